using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SQLMetalOSUICtrl.Tests
{
    public class InputFileTests
    {
        [Fact]
        public void NextStepNeedsAnInputFile()
        {
            using (ControlHost host = new ControlHost())
            {
                Assert.True(host.Find<RadioButton>("optIN").Checked);

                host.Click("lblNext");
                Assert.True(host.Find<TextBox>("txtInputFile").Focused);
                Assert.False(host.Find<Panel>("step2").Visible);

                string input = Path.Combine(host.Folder, "Northwind.dbml");
                File.Copy("data/Northwind.dbml", input);
                host.Click("btnInputFile", ControlHost.Choose(input, "Open"));
                Assert.Equal(input, host.Find<TextBox>("txtInputFile").Text);

                host.Click("lblNext");
                Assert.True(host.Find<Panel>("step2").Visible);
            }
        }
    }
}
