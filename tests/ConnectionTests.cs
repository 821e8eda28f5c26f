/*
 * Runs the control's two connection routes, a connection string from the builder dialog and
 * separate server, catalog and login fields, against a SqlServer.exe process. The xUnit class
 * fixture starts that process once for every test in ConnectionTests and kills it when they are
 * done. Each route is checked the same way: a wrong password keeps step 2 hidden and logs the
 * login failure, and the right one shows step 2. Generating after that hands the connection
 * options to SQLMetal.exe, whose error message repeats them. The last test calls the control's
 * public ConnectionTester overloads directly.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace SQLMetalOSUICtrl.Tests
{
    // The SQL Server stand-in on a free port, for the login scott/tiger to Northwind.
    public sealed class SqlServerStandIn : IDisposable
    {
        public readonly string Server;
        readonly Process _process;

        public SqlServerStandIn()
        {
            // Binding port 0 makes the system pick a free loopback port, which the listener
            // reports and then releases so SqlServer.exe can bind it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // SqlClient takes the port after a comma, so port 51234 gives the data source
            // "localhost,51234".
            Server = "localhost," + port;

            // The arguments are the port, the login, its password and the one database that the
            // process serves.
            ProcessStartInfo start = new ProcessStartInfo(ControlHost.Beside("SqlServer.exe"), port + " scott tiger Northwind");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            _process = Process.Start(start);
            // Reading one line blocks until the process writes its first line, so no test connects
            // before then.
            _process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _process.Kill();
            _process.Dispose();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one SqlServerStandIn for all tests of this class and pass it
    /// to each instance's constructor.
    /// </summary>
    public class ConnectionTests : IClassFixture<SqlServerStandIn>
    {
        readonly SqlServerStandIn _server;

        public ConnectionTests(SqlServerStandIn server)
        {
            _server = server;
        }

        [Fact]
        public void ByConnectionStringFromTheBuilderDialog()
        {
            using (ControlHost host = new ControlHost())
            {
                host.Click("optCS");
                host.Click("btnGenerateConnString", dialog =>
                {
                    // The dialog opened by btnGenerateConnString holds propertyGrid1, whose
                    // selected object carries the connection string keywords as properties.
                    PropertyGrid grid = (PropertyGrid)dialog.Controls.Find("propertyGrid1", true).Single();
                    // The grid rows of the builder's keywords, edited as a user does.
                    PropertyDescriptorCollection rows = TypeDescriptor.GetProperties(grid.SelectedObject);
                    rows["Data Source"].SetValue(grid.SelectedObject, _server.Server);
                    rows["Initial Catalog"].SetValue(grid.SelectedObject, "Northwind");
                    rows["Integrated Security"].SetValue(grid.SelectedObject, false);
                    rows["User ID"].SetValue(grid.SelectedObject, "scott");
                    rows["Password"].SetValue(grid.SelectedObject, "wrong");
                    // Closing the dialog puts the built string into txtCstr, which the assertions
                    // below parse back.
                    dialog.Close();
                });
                TextBox value = host.Find<TextBox>("txtCstr");
                SqlConnectionStringBuilder built = new SqlConnectionStringBuilder(value.Text);
                Assert.Equal(_server.Server, built.DataSource);
                Assert.Equal("scott", built.UserID);

                host.Click("lblNext");
                Assert.False(host.Find<Panel>("step2").Visible);
                // With the wrong password the control stays on step 1 and logs the server's login
                // failure.
                Assert.Contains("Login failed for user 'scott'.", host.AllOutput);

                // Only the password part of the string changes, so the second Next tries the same
                // server with "tiger".
                value.Text = value.Text.Replace("wrong", "tiger");
                host.Click("lblNext");
                Assert.True(host.Find<Panel>("step2").Visible);

                host.Click("btnSaveDbml", ControlHost.Choose(Path.Combine(host.Folder, "Northwind.dbml"), "Save"));
                host.Click("lblNext", ControlHost.Press("Yes"));
                // SQLMetal.exe gets the whole string as one /conn: option and repeats it in its
                // error, ending in a colon.
                Assert.Contains("can't read the database of /conn:" + value.Text + ":", host.AllOutput);
            }
        }

        [Fact]
        public void ByDataSourceWithASqlLogin()
        {
            using (ControlHost host = new ControlHost())
            {
                host.Click("optDS");
                host.Find<ComboBox>("cbServers").Text = _server.Server;
                host.Find<ComboBox>("cbCatalog").Text = "Northwind";
                host.Find<TextBox>("txtUser").Text = "scott";

                // No password: integrated security, which never sends the SQL login.
                host.Click("lblNext");
                Assert.False(host.Find<Panel>("step2").Visible);
                // Output[0] is the start-up line, so the failed attempt adds exactly one line, and
                // it is not a SQL login failure.
                Assert.Equal(2, host.Output.Count);
                Assert.DoesNotContain("Login failed", host.AllOutput);

                host.Find<TextBox>("txtPassword").Text = "wrong";
                host.Click("lblNext");
                Assert.False(host.Find<Panel>("step2").Visible);
                Assert.Contains("Login failed for user 'scott'.", host.AllOutput);

                host.Find<TextBox>("txtPassword").Text = "tiger";
                host.Click("lblNext");
                Assert.True(host.Find<Panel>("step2").Visible);

                host.Click("btnSaveDbml", ControlHost.Choose(Path.Combine(host.Folder, "Northwind.dbml"), "Save"));
                host.Click("lblNext", ControlHost.Press("Yes"));
                // The options come back in the order /server, /database, /user; the password shows
                // up only as "(with its password)".
                Assert.Contains("can't read the database of /server:" + _server.Server + " /database:Northwind /user:scott (with its password):", host.AllOutput);
            }
        }

        [Fact]
        public void PublicConnectionTesters()
        {
            using (ControlHost host = new ControlHost())
            {
                // The four-argument overload builds the connection from server, catalog, user and
                // password.
                Assert.True(host.Control.ConnectionTester(_server.Server, "Northwind", "scott", "tiger"));
                Assert.False(host.Control.ConnectionTester("Data Source=" + _server.Server + ";Initial Catalog=pubs;User ID=scott;Password=tiger;ConnectRetryCount=0"));
                // The server accepts the login, but it serves only Northwind, so opening pubs
                // fails and the message reaches the output.
                Assert.Contains("Cannot open database \"pubs\" requested by the login. The login failed.", host.AllOutput);
            }
        }
    }
}
