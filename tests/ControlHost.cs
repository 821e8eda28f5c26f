using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SQLMetalOSUICtrl.Tests
{
    // The control in a form, joined to its output as the example host joins it, and a user's hands on it.
    internal sealed class ControlHost : IDisposable
    {
        /// <summary>
        /// Tests share Application.OpenForms and the current directory, which is why the assembly
        /// runs them one at a time.
        /// </summary>
        public readonly Form Form = new Form();
        public readonly SQLMetalOSUICtrl Control = new SQLMetalOSUICtrl();
        public readonly List<string> Output = new List<string>();
        /// <summary>
        /// A fresh temporary folder per host, deleted with everything in it on Dispose.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        // A file of the test output folder: the file dialogs change the current directory.
        public static string Beside(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        static ControlHost()
        {
            // Mono's settings provider doesn't read a test assembly's .config: set SQLMetalPath here instead.
            Type settings = typeof(SQLMetalOSUICtrl).Assembly.GetType("SQLMetalOSUICtrl.Properties.Settings");
            ((ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null))["SQLMetalPath"] = Beside("SQLMetal.exe");
        }

        public ControlHost()
        {
            Directory.CreateDirectory(Folder);
            Control.AutoSize = true;
            Control.OutputLineEvent += Output.Add;
            Form.Controls.Add(Control);
            // Showing the form and pumping messages lets the control load and write its start line
            // before a test acts.
            Form.Show();
            Application.DoEvents();
        }

        public string AllOutput
        {
            get { return string.Join("\n", Output); }
        }

        public T Find<T>(string name) where T : Control
        {
            // The name must match exactly one control anywhere in the control's tree.
            return (T)Control.Controls.Find(name, true).Single();
        }

        public void Click(string name)
        {
            Control control = Find<Control>(name);
            LinkLabel link = control as LinkLabel;
            // OnClick is protected, so it is called by reflection. A LinkLabel raises LinkClicked
            // only from OnLinkClicked, given its first link.
            if (link == null)
                control.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            else
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // Lets messages posted by the handler run before the test checks.
            Application.DoEvents();
        }

        // Clicks the named control and answers the modal dialog that it opens.
        public void Click(string name, Action<Form> answer)
        {
            bool answered = false;
            // A modal dialog blocks Click inside its own message loop. This Windows Forms timer
            // still ticks there, finds the dialog and answers it. It is stopped first so the
            // answer is given only once.
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Modal);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    answered = true;
                    answer(dialog);
                };
                timer.Start();
                Click(name);
            }
            // Without a modal form during Click, no tick answers, and the test fails here.
            Assert.True(answered, name + " opened no dialog");
        }

        public static Action<Form> Press(string button)
        {
            return dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        // Types a file name into a file dialog and presses its Save or Open button.
        public static Action<Form> Choose(string path, string button)
        {
            return dialog =>
            {
                // The file name box is taken to be the only drop-down ComboBox among the dialog's
                // direct controls.
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(button)(dialog);
            };
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
