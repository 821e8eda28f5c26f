/*
 * Drives step 2 of the control from the data/Northwind.dbml beside the tests. Each test chooses
 * output files through the save dialogs, runs generation by answering Yes, and checks what
 * SQLMetal.exe writes and what it reports to the control's output. AtStep2 builds each host and
 * moves it past step 1. Disposing the host deletes its temporary folder.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SQLMetalOSUICtrl.Tests
{
    public class OutputTests
    {
        /// <summary>
        /// The caller owns the returned host and must dispose it.
        /// </summary>
        static ControlHost AtStep2()
        {
            ControlHost host = new ControlHost();
            // Typing the path skips the Open dialog; Next then shows step 2 because the file
            // exists.
            host.Find<TextBox>("txtInputFile").Text = ControlHost.Beside("data/Northwind.dbml");
            host.Click("lblNext");
            return host;
        }

        [Fact]
        public void GeneratesDbml()
        {
            using (ControlHost host = AtStep2())
            {
                string dbml = Path.Combine(host.Folder, "Northwind.dbml");
                host.Click("btnSaveDbml", ControlHost.Choose(dbml, "Save"));
                host.Click("lblNext", ControlHost.Press("Yes"));

                Assert.Contains("Wrote " + dbml, host.AllOutput);
                // In this column the member name OrderedOn differs from the column name OrderDate,
                // and the DBML keeps both.
                Assert.Contains("<Column Name=\"OrderDate\" Member=\"OrderedOn\" Type=\"System.DateTime\"", File.ReadAllText(dbml));
            }
        }

        [Fact]
        public void GeneratesCodeInTheLanguageOfItsExtension()
        {
            using (ControlHost host = AtStep2())
            {
                ComboBox languages = host.Find<ComboBox>("cbLanguages");
                TextBox code = host.Find<TextBox>("txtPathCode");
                host.Find<TextBox>("txtNamespace").Text = "Northwind.Data";
                host.Click("btnSaveCode", ControlHost.Choose(Path.Combine(host.Folder, "Northwind.vb"), "Save"));
                // Choosing a .vb file in the save dialog switches cbLanguages to its second entry.
                Assert.Equal(1, languages.SelectedIndex);
                host.Click("lblNext", ControlHost.Press("Yes"));

                string visualBasic = File.ReadAllText(Path.Combine(host.Folder, "Northwind.vb"));
                Assert.Contains("Namespace Northwind.Data", visualBasic);
                Assert.Contains("<Column(Name:=\"OrderID\", IsPrimaryKey:=True, CanBeNull:=False)> _", visualBasic);
                // The DateTime column can be null, so its property type is wrapped in
                // System.Nullable.
                Assert.Contains("Public Property OrderedOn As System.Nullable(Of System.DateTime)", visualBasic);

                languages.SelectedIndex = 0;
                // Switching the language back rewrites only the extension of the chosen code path,
                // from .vb to .cs.
                Assert.Equal(Path.Combine(host.Folder, "Northwind.cs"), code.Text);
                host.Click("lblNext", ControlHost.Press("Yes"));

                string csharp = File.ReadAllText(Path.Combine(host.Folder, "Northwind.cs"));
                Assert.Contains("namespace Northwind.Data", csharp);
                Assert.Contains("[Table(Name=\"dbo.Orders\")]", csharp);
                Assert.Contains("[Column(Name=\"OrderID\", IsPrimaryKey=true, CanBeNull=false)]", csharp);
                Assert.Contains("public System.Nullable<System.DateTime> OrderedOn { get; set; }", csharp);

                languages.SelectedIndex = 1;
                // Switching again restores .vb, so the path follows the language both ways.
                Assert.Equal(Path.Combine(host.Folder, "Northwind.vb"), code.Text);
            }
        }

        [Fact]
        public void GeneratesMapAndCode()
        {
            using (ControlHost host = AtStep2())
            {
                string code = Path.Combine(host.Folder, "Northwind.cs");
                string map = Path.Combine(host.Folder, "Northwind.map");
                host.Find<TextBox>("txtNamespace").Text = "Northwind.Data";
                host.Click("btnSaveCode", ControlHost.Choose(code, "Save"));
                host.Click("btnSaveMap", ControlHost.Choose(map, "Save"));
                // With a map file chosen, the code is generated without mapping attributes, which
                // the last assertion checks.
                host.Click("lblNext", ControlHost.Press("Yes"));

                Assert.Contains("Wrote " + map, host.AllOutput);
                // The map keeps only the name and member of a column, so OrderDate maps to
                // OrderedOn.
                Assert.Contains("<Column Name=\"OrderDate\" Member=\"OrderedOn\" />", File.ReadAllText(map));
                Assert.Contains("public partial class Order", File.ReadAllText(code));
                Assert.DoesNotContain("[Table", File.ReadAllText(code));
            }
        }

        [Fact]
        public void PreviewGoesToTheOutput()
        {
            using (ControlHost host = AtStep2())
            {
                host.Click("btnSaveDbml", ControlHost.Choose(Path.Combine(host.Folder, "Northwind.dbml"), "Save"));
                // Preview ends in a message box answered with OK, and the generated DBML goes to
                // the output instead of the chosen file.
                host.Click("lblPreview", ControlHost.Press("OK"));
                Assert.Contains("<Database Name=\"Northwind\"", host.AllOutput);

                host.Find<TextBox>("txtNamespace").Text = "Northwind.Data";
                host.Click("btnSaveCode", ControlHost.Choose(Path.Combine(host.Folder, "Northwind.cs"), "Save"));
                host.Click("lblPreview", ControlHost.Press("OK"));
                Assert.Contains("namespace Northwind.Data", host.AllOutput);

                host.Click("btnSaveMap", ControlHost.Choose(Path.Combine(host.Folder, "Northwind.map"), "Save"));
                host.Click("lblPreview", ControlHost.Press("OK"));
                // The map is not previewed; only this message is logged.
                Assert.Contains("At this version,this option preview is not allowed.", host.AllOutput);
                // None of the three previews wrote a file into the folder.
                Assert.Empty(Directory.GetFiles(host.Folder));
            }
        }

        [Fact]
        public void HelpAndVersionAfterAGenerationRunNothingAgain()
        {
            using (ControlHost host = AtStep2())
            {
                string dbml = Path.Combine(host.Folder, "Northwind.dbml");
                host.Click("btnSaveDbml", ControlHost.Choose(dbml, "Save"));
                host.Click("lblNext", ControlHost.Press("Yes"));
                // Deleting the output and clearing the log lets the assertions below tell whether
                // help or version ran generation again.
                File.Delete(dbml);
                host.Output.Clear();

                host.Click("linkLabel1");
                Assert.Contains("Usage: SQLMetal [options] <input file>", host.AllOutput);
                host.Click("lblVersion");
                // Help added one entry, so Output[1] is the version run, its three banner lines
                // joined by CRLF in a single entry.
                Assert.Equal("SQLMetal stand-in\r\nversion 1.0\r\nA replacement of SQLMetal.exe that generates code and mapping from .dbml files", host.Output[1]);
                Assert.False(File.Exists(dbml));
            }
        }
    }
}
