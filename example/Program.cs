// Stands in for the FDT frame application that loads this DTM: it registers the DTM, creates it
// and its control by ProgId as a frame does through COM, and hosts the control in a window.
using System;
using System.Windows.Forms;
using ha5beb01_1_00;
using Microsoft.VisualBasic;

static class Program
{
    [STAThread]
    static void Main()
    {
        CDtmGUIControl.RegisterFunction(typeof(CDtmGUIControl));

        CDtmMain dtm = (CDtmMain)Interaction.CreateObject("ha5bea01_1_00.CDtmMain");
        ((CDtmMain._CDtmMain)dtm).AboutDialog();
        dtm.RTContext = new object();
        ((CDtmMain._CDtmMain)dtm).AboutDialog();

        Control control = (Control)Interaction.CreateObject("ha5bea01_1_00.CDtmGUIControl");
        Form window = new Form();
        window.Text = ((CDtmGUIControl._CDtmGUIControl)control).AssemblyName;
        window.ClientSize = control.Size;
        window.Controls.Add(control);
        Application.Run(window);

        control.Dispose();
        CDtmGUIControl.UnregisterFunction(typeof(CDtmGUIControl));
    }
}
