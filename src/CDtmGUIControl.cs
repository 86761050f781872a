using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using IKS.DTM.FDT.Runtime;
using System.Runtime.InteropServices;
using System.Reflection;
using DtmMainLib.GUI;
using Microsoft.VisualBasic;

namespace ha5beb01_1_00
{
    /// <summary>
    /// The class GUID, interface GUID and event GUID here must match the Guid attributes and the
    /// ClassId, InterfaceId and EventsId constants below; COM clients bind to these values.
    /// </summary>
    [ComClass(CDtmGUIControl.ClassId, CDtmGUIControl.InterfaceId, CDtmGUIControl.EventsId)]
    [ComVisible(true), Guid(CDtmGUIControl.ClassId), ClassInterface(ClassInterfaceType.None), ProgId(CDtmGUIControl.ProgIdId)]
    public class CDtmGUIControl : DtmMainLib.GUI.CKrohneActiveXInterface, CDtmGUIControl._CDtmGUIControl
    {
        #region COM Registration Function(s)
        // These routines perform the additional COM registration needed by FDT Container Apps.
        //
        // Only touch these Routines if you know what you are doing!
        //
        [ComRegisterFunction()]
        public static void RegisterFunction(Type t)
        {
            // Registration as a HART device runs during COM registration of the assembly; the
            // matching unregister call removes it again.
            CRTRegisterServices.Register(t, CRTRegisterServices.RTCommProtocolId.Hart);
        }

        [ComUnregisterFunction()]
        public static void UnregisterFunction(Type t)
        {
            CRTRegisterServices.Unregister(t);
        }
        #endregion COM Registration Function(s)


        #region COM Specific Interface Class ID
        //These  definitions only define the COM specific interfacing
        //GUID definitions of the COM Object
        //only touch these if you really know what you are doing!
        public const string ClassId = "2974D637-2D12-44ff-8E08-B87078119365";
        public const string InterfaceId = "7718C8B3-670E-4030-A546-80E7CE1F2CC2";
        public const string EventsId = "8C06EEAF-3BF3-4865-A74D-BC0982AC2EBD";
        public const string ProgIdId = "ha5bea01_1_00.CDtmGUIControl";

        #endregion COM Specific Interface Class ID
    
	
        /// <summary>
        /// This GUID equals InterfaceId and must stay in step with it and with the ComClass
        /// attribute.
        /// </summary>
        [ComVisible(true), Guid(InterfaceId)]
        public interface _CDtmGUIControl
        {
            /// <summary>
            /// The DispId on the property and on its getter must agree so late-bound callers reach
            /// the same member.
            /// </summary>
            [DispId(1)]
            string AssemblyName { [DispId(1)] get; }
        }

        private System.ComponentModel.IContainer components;

        public CDtmGUIControl() : base()
        {
            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit dispose, not from the finalizer
            // path.
            if( disposing )
            {
               if ( components != null )
                {
                    components.Dispose();
                }
            }
            // The base class is always disposed, whether or not disposing is true.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Fixed size of 776 by 640 pixels is what the host receives for this control.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Name = "CDtmGUIControl";
            this.Size = new System.Drawing.Size(776, 640);
        }

        public string AssemblyName
        {
            get
            {
                // Returns the full display name of this assembly, including name, version, culture
                // and public key token.
                return Assembly.GetExecutingAssembly().ToString();
            }
        }

    }

}
