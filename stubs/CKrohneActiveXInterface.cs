// Stand-in for DtmMainLib.GUI.CKrohneActiveXInterface of the outside library DtmMainLib, which no
// registry serves: the base control that a frame hosts.
namespace DtmMainLib.GUI
{
    public class CKrohneActiveXInterface : System.Windows.Forms.UserControl
    {
    }
}
