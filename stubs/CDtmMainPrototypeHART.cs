// Stand-in for DtmMainLib.DtmMain.CDtmMainPrototypeHART of the outside library DtmMainLib, which no
// registry serves: the abstract base of a HART DTM, with only the members that this DTM uses.
namespace DtmMainLib.DtmMain
{
    public abstract class CDtmMainPrototypeHART
    {
        protected CDtmMainPrototypeHART(string installationPath, bool option)
        {
            InstallationPath = installationPath;
        }

        /// <summary>The folder where the DTM's files lie.</summary>
        public string InstallationPath { get; private set; }

        /// <summary>The runtime context that the frame hands the DTM; null until it does.</summary>
        public object RTContext { get; set; }

        public abstract void AboutDialog();
    }
}
