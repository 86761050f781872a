/*
 * Exposes a HART device DTM to COM clients. The constructor hands the base class the folder that
 * contains this assembly. AboutDialog shows the assembly's version in a message box when a runtime
 * context is present.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using DtmMainLib.DtmMain;
using IKS.DTM.FDT.Runtime;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;


// *************************************************************************
// 
//    Implementation for the DTM "CDtmMain" COM class, 
//    centrally representing a DTM in the DTM COM interface.
// 
// *************************************************************************
namespace ha5beb01_1_00
{
    [Guid(CDtmMain.ClassId)]
    [ComClass(CDtmMain.ClassId, CDtmMain.InterfaceId, CDtmMain.EventsId)]
    [ComVisible(true), ProgId(CDtmMain.ProgIdId), ClassInterface(ClassInterfaceType.None)]
    public class CDtmMain : CDtmMainPrototypeHART, CDtmMain._CDtmMain
    {
        #region COM Specific Interface Class ID
        // Class ID
        public const string ClassId = "74640045-6C8F-40ec-AA86-EBAC2C0E06D1";
        public const string InterfaceId = "458C6F2F-5F58-4d2b-8F9C-767D57A1AE29";
        public const string EventsId = "AAE5EB93-AEC8-4550-8DD9-EE204136FD7D";
        public const string ProgIdId = "ha5bea01_1_00.CDtmMain";
        #endregion

        /// <summary>
        /// GetInstallationPath must be static because it runs as a base constructor argument,
        /// before this instance exists.
        /// </summary>
        public CDtmMain()
            : base(GetInstallationPath(), false)
        {
        }

        public override void AboutDialog()
        {
            string aInfo = "IKS DTM Version: ";

            // Without a runtime context, the message shows only the prefix and no version.
            if (this.RTContext != null)
            {
                Version vi = System.Reflection.Assembly.GetAssembly(this.GetType()).GetName().Version;
                if (vi != null)
                {
                    aInfo += string.Format("{0}.{1}.{2}.{3}", vi.Major, vi.Minor, vi.Build, vi.Revision);
                }
                else
                {
                    aInfo += "not yet accessible";
                }
            }

            MessageBox.Show(aInfo, "About IKS DTM");
        }

        #region ==================== [flatten wrapper implementation base-classes] ====================

        private static string GetInstallationPath()
        {
            // CodeBase is a file URI, so it is parsed and LocalPath turns it into a file system
            // path before the directory is taken.
            Uri codeBase = new Uri(MethodBase.GetCurrentMethod().DeclaringType.Assembly.CodeBase);
            return Path.GetDirectoryName(codeBase.LocalPath);
        }

        #endregion

        #region _CDtmMain
        [ComVisible(true), Guid(InterfaceId)]
        public interface _CDtmMain
        {
            /// <summary>
            /// Late-bound COM callers invoke AboutDialog through dispatch ID 1, so changing this ID
            /// breaks those calls.
            /// </summary>
            [DispId(1)]
            void AboutDialog();
        }
        #endregion

    }
}
