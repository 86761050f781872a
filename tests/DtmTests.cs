/*
 * Tests the DTM and its control the way a frame uses them, creating both by ProgId. The tests
 * check the About box text before and after a runtime context is set, the registry key written and
 * then removed, the control's name, size and AssemblyName, and the installation folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ha5beb01_1_00;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;

public class DtmTests
{
    // Calls AboutDialog as a frame does and returns the caption and text of the message box it opens.
    static string[] About(CDtmMain dtm)
    {
        string[] shown = null;
        // A Windows Forms timer ticks on this thread only while AboutDialog's modal message loop
        // runs, so it can read and close the box that would otherwise block the call.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form box in Application.OpenForms)
            {
                // The message text is read by reflection from the box's non-public instance field
                // msgbox_text.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                shown = new[] { box.Text, (string)text.GetValue(box) };
                timer.Stop();
                box.Close();
                return;
            }
        };
        timer.Start();
        ((CDtmMain._CDtmMain)dtm).AboutDialog();
        return shown;
    }

    [Fact]
    public void AboutShowsTheVersionOnlyOnceARuntimeContextIsThere()
    {
        CDtmMain dtm = (CDtmMain)Interaction.CreateObject("ha5bea01_1_00.CDtmMain");
        // Without RTContext the version part is empty.
        Assert.Equal(new[] { "About IKS DTM", "IKS DTM Version: " }, About(dtm));
        dtm.RTContext = new object();
        Assert.Equal(new[] { "About IKS DTM", "IKS DTM Version: 1.0.0.0" }, About(dtm));
    }

    [Fact]
    public void RegistrationIsWrittenAndRemoved()
    {
        // This is the key that KeyName builds: CLSID followed by the type's GUID in braces.
        string key = @"CLSID\{2974d637-2d12-44ff-8e08-b87078119365}";
        try
        {
            CDtmGUIControl.RegisterFunction(typeof(CDtmGUIControl));
            using (RegistryKey written = Registry.ClassesRoot.OpenSubKey(key))
            {
                Assert.Equal("ha5bea01_1_00.CDtmGUIControl", written.GetValue("ProgID"));
                Assert.Equal("Hart", written.GetValue("Protocol"));
            }
        }
        finally
        {
            // Runs in finally so the key is removed even when an assertion fails.
            CDtmGUIControl.UnregisterFunction(typeof(CDtmGUIControl));
        }
        Assert.Null(Registry.ClassesRoot.OpenSubKey(key));
    }

    [Fact]
    public void TheControlHasItsNameAndSize()
    {
        using (Control control = (Control)Interaction.CreateObject("ha5bea01_1_00.CDtmGUIControl"))
        {
            Assert.Equal("CDtmGUIControl", control.Name);
            Assert.Equal(new System.Drawing.Size(776, 640), control.Size);
        }
    }

    [Fact]
    public void AssemblyNameIsTheFullNameOfTheDtmsAssembly()
    {
        using (CDtmGUIControl control = new CDtmGUIControl())
        {
            Assert.Equal(typeof(CDtmMain).Assembly.FullName, ((CDtmGUIControl._CDtmGUIControl)control).AssemblyName);
        }
    }

    [Fact]
    public void TheInstallationFolderIsTheLibrarysFolder()
    {
        // BaseDirectory ends with a separator and InstallationPath does not, so the separator is
        // trimmed before comparing.
        Assert.Equal(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar), new CDtmMain().InstallationPath);
    }
}
