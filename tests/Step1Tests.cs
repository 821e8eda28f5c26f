/*
 * Checks the control's first step: the panels, images and tooltips it starts with, and the
 * start-up line it logs. It also checks that Next stays on step 1 until an input file is given,
 * and that an .sdf password reaches SQLMetal.exe as an option of its own.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SQLMetalOSUICtrl.Tests
{
    public class Step1Tests
    {
        [Fact]
        public void LoadsStep1AndReportsItsStatus()
        {
            using (ControlHost host = new ControlHost())
            {
                Assert.True(host.Find<Panel>("step1").Visible);
                Assert.False(host.Find<Panel>("step2").Visible);
                Assert.NotNull(host.Find<RadioButton>("optIN").Image);
                Assert.NotNull(host.Find<Button>("btnSaveDbml").Image);
                // The tooltips live in the private field ttt_Dinamic, so reflection reads them.
                ToolTip tips = (ToolTip)typeof(SQLMetalOSUICtrl).GetField("ttt_Dinamic", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host.Control);
                Assert.Equal("Server", tips.GetToolTip(host.Find<Control>("lblServer")));
                Assert.Equal("Code へのパス を (/code:\"Your File Path\")", tips.GetToolTip(host.Find<Control>("lblCode")));

                string version = typeof(SQLMetalOSUICtrl).Assembly.GetName().Version.ToString();
                Assert.Equal(version, host.Find<LinkLabel>("lblVersion").Text);
                // Output[0] holds the start-up line, carrying the same assembly version that
                // lblVersion shows.
                Assert.StartsWith("SQL Metal Open Source User Interface v." + version + " \r\nstarted succesfully at ", host.Output[0]);
            }
        }

        [Fact]
        public void NextStepNeedsAnInputFile()
        {
            using (ControlHost host = new ControlHost())
            {
                Assert.True(host.Find<RadioButton>("optIN").Checked);

                host.Click("lblNext");
                // Next with no input file keeps step 1 and moves the focus to the empty file box.
                Assert.True(host.Find<TextBox>("txtInputFile").Focused);
                Assert.False(host.Find<Panel>("step2").Visible);

                string input = Path.Combine(host.Folder, "Northwind.dbml");
                // The copy gives the Open dialog a file that exists in the test's own folder.
                File.Copy(ControlHost.Beside("data/Northwind.dbml"), input);
                host.Click("btnInputFile", ControlHost.Choose(input, "Open"));
                Assert.Equal(input, host.Find<TextBox>("txtInputFile").Text);

                host.Click("lblNext");
                Assert.True(host.Find<Panel>("step2").Visible);
            }
        }

        [Fact]
        public void SdfPasswordReachesSQLMetalAsItsOwnOption()
        {
            using (ControlHost host = new ControlHost())
            {
                string sdf = Path.Combine(host.Folder, "Northwind.sdf");
                File.WriteAllText(sdf, string.Empty);
                host.Find<CheckBox>("chkSDFPwd").Checked = true;
                host.Find<TextBox>("txtSDFPwd").Text = "secret";
                host.Click("lblNext");
                host.Click("lblNext");
                Assert.False(host.Find<Panel>("step2").Visible);
                // Without an input file the password alone doesn't get past step 1, and the file
                // box stays empty.
                Assert.Equal(string.Empty, host.Find<TextBox>("txtInputFile").Text);

                host.Find<TextBox>("txtInputFile").Text = sdf;
                host.Click("lblNext");
                host.Click("lblNext");
                Assert.Equal(sdf, host.Find<TextBox>("txtInputFile").Text);
                host.Click("btnSaveDbml", ControlHost.Choose(Path.Combine(host.Folder, "Northwind.dbml"), "Save"));
                host.Click("lblNext", ControlHost.Press("Yes"));

                // SQLMetal.exe rejects the .sdf, and the phrase "(with its password)" appears only
                // when it received a /password option.
                Assert.Contains("can't read the database file '" + sdf + "' (with its password)", host.AllOutput);
            }
        }
    }
}
