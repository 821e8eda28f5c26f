/*
 * Drives a two-panel wizard that collects a database source and output options, then hands them to
 * a SQLMetalTool instance to run generation. The integer field step is the shared state. Option
 * and save handlers set it to a code, lblNext_LinkClicked validates the input for that code and
 * builds the _source argument text, and NextStep then shows a panel or starts DBML, code or map
 * generation. pStep keeps the code from before the last transition so the previous-step link can
 * restore it. Connection failures and preview notices go out as text lines through the tool's
 * _newline delegate, which a host can subscribe to through OutputLineEvent.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;

namespace SQLMetalOSUICtrl
{
    public partial class SQLMetalOSUICtrl : UserControl
    {
        /// <summary>
        /// Created once in the constructor and not replaced in this file; generation, help, version
        /// and status requests and every output line go through it.
        /// </summary>
        private SQLMetalTool _sqlmetaltool;
        /// <summary>
        /// Wizard state code: 10 shows the first panel, 70, 80 and 100 mean the data source,
        /// connection string or input file choice, 90 means the second panel follows a passed
        /// server connection, 110, 120 and 130 mean a dbml, code or map output was chosen, and one
        /// more than those three asks for a preview.
        /// </summary>
        private int step;
        /// <summary>
        /// Code saved before the last move, restored by the previous-step link.
        /// </summary>
        private int pStep;
        /// <summary>
        /// SQLMetal source argument text (a quoted file path, or /conn, or /server and /database
        /// with optional credentials), built in lblNext_LinkClicked and passed unchanged to every
        /// Generate call.
        /// </summary>
        private string _source;

        #region Connection delegates
        /// <summary>
        /// Forwards subscriptions to the tool's _newline delegate instead of keeping its own list,
        /// so handlers receive the connection errors and preview notices this control writes there.
        /// </summary>
        public event OutputPipeLine OutputLineEvent
        {
            add
            {
                // A subscription made while the tool is null is dropped without error; the
                // constructor creates the tool, so this only affects calls made before that point.
                if (_sqlmetaltool != null)
                    _sqlmetaltool._newline += value;
            }
            remove
            {
                if (_sqlmetaltool != null)
                    _sqlmetaltool._newline -= value;
            }
        }

        #endregion


        public SQLMetalOSUICtrl()
        {
            InitializeComponent();
            // Step 10 makes NextStep bring the first panel forward; this runs before the tool
            // exists, which works because case 10 never touches it.
            step = 10;
            NextStep();
            _sqlmetaltool = new SQLMetalTool();
            // Checking optIN raises optIN_CheckedChanged, which sets step and pStep to 100 and
            // enables only the input file controls, so the wizard starts in input file mode.
            optIN.Checked = true;
            ConfigToolTipText();
            // Shrinks the control from its designer size of 734 x 636 to 538 x 300, which fits one
            // 532 x 269 panel at (4, 3) plus the link row near y 276.
            this.Width = 538;
            this.Height = 300;
            lblVersion.Text = _sqlmetaltool.Version;
        }

        #region Step 1
        private void ConfigToolTipText()
        {
            // Delays are in milliseconds: a tip appears after 1 second and stays 5 seconds, and
            // moving between labels reshows after half a second. ShowAlways lets tips appear even
            // when the parent form is inactive.
            ttt_Dinamic.AutoPopDelay = 5000;
            ttt_Dinamic.InitialDelay = 1000;
            ttt_Dinamic.ReshowDelay = 500;
            ttt_Dinamic.ShowAlways = true;
            ttt_Dinamic.IsBalloon = true;

            // Tips are attached to the caption labels, not the input controls, so hovering a
            // caption shows its help text from resources.
            ttt_Dinamic.SetToolTip(lblServer, Properties.Resources.txtServer);
            ttt_Dinamic.SetToolTip(lblCatalog, Properties.Resources.txtDataBase);
            ttt_Dinamic.SetToolTip(lblConnStr, Properties.Resources.txtConnStr);
            ttt_Dinamic.SetToolTip(lblPassword, Properties.Resources.txtPwd);
            ttt_Dinamic.SetToolTip(lblTimeOut, Properties.Resources.txtTimeout);
            ttt_Dinamic.SetToolTip(lblUser, Properties.Resources.txtUser);
            ttt_Dinamic.SetToolTip(lblInputFile,Properties.Resources.txtInput);
            ttt_Dinamic.SetToolTip(lblMap, Properties.Resources.txtMap);
            ttt_Dinamic.SetToolTip(lblDbml, Properties.Resources.txtDbml);
            ttt_Dinamic.SetToolTip(lblCode, Properties.Resources.txtCode);
            ttt_Dinamic.SetToolTip(lblLanguage, Properties.Resources.txtLanguage);
            ttt_Dinamic.SetToolTip(lblNamespace, Properties.Resources.txtNamespace);
            ttt_Dinamic.SetToolTip(lblContext, Properties.Resources.txtContext);
            ttt_Dinamic.SetToolTip(lblEntityBase, Properties.Resources.txtEntityBase);
            ttt_Dinamic.SetToolTip(lblPluralize, Properties.Resources.txtPluralize);
            ttt_Dinamic.SetToolTip(lblSerializacion, Properties.Resources.txtSerialization);
        }

        /// <summary>
        /// Makes the dbml path the only enabled path box, then sets step 110 so the next link
        /// generates a dbml file.
        /// </summary>
        private void btnSaveDbml_Click(object sender, EventArgs e)
        {
            txtPathDbml.Enabled = true;
            txtPathMap.Enabled = false;
            txtPathCode.Enabled = false;
            // Both copy txtPathCode.Enabled, which was just set to false, so the map button and
            // language group end up disabled.
            btnSaveMap.Enabled = txtPathCode.Enabled;
            gbLanguage.Enabled = txtPathCode.Enabled;

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = "dbml";
                dialog.Filter = "dbml file (*.dbml)|*.dbml";

                // The result of ShowDialog is not checked; the path box takes whatever FileName
                // holds, and the next link proceeds only for a non-empty path.
                dialog.ShowDialog(this.Parent);
                txtPathDbml.Text = dialog.FileName;
            }

            // Remembers the earlier code, for example 90, for the previous-step link.
            pStep = step;
            step = 110;
            // Preview becomes usable only once step is 110, 120 or 130, because
            // lblPreview_LinkClicked adds 1 to step.
            lblPreview.Enabled = true;
        }

        /// <summary>
        /// Enables the code path box, the map button and the language group, and sets step 120 so
        /// the next link generates source code.
        /// </summary>
        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            txtPathDbml.Enabled = false;
            txtPathCode.Enabled = true;
            btnSaveMap.Enabled = txtPathCode.Enabled;
            gbLanguage.Enabled = txtPathCode.Enabled;

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = "cs";
                dialog.Filter = "Visual C# code file (*.cs)|*.cs|Visual Basic .NET code file (*.vb)|*.vb";

                dialog.ShowDialog(this.Parent);

                txtPathCode.Text = dialog.FileName;
            }

            // Any path not ending in cs, including an empty one from a cancelled dialog, selects
            // Visual Basic. When the index changes, cbLanguages_SelectedIndexChanged runs and may
            // rewrite the extension in txtPathCode.
            if (txtPathCode.Text.EndsWith("cs"))
                cbLanguages.SelectedIndex = 0;
            else
                cbLanguages.SelectedIndex = 1;

            pStep = step;
            step = 120;
            lblPreview.Enabled = true;
        }

        /// <summary>
        /// GenerateMap receives both txtPathMap and txtPathCode, so both boxes and the language
        /// group are enabled; step 130 lets the next link proceed without checking either path.
        /// </summary>
        private void btnSaveMap_Click(object sender, EventArgs e)
        {
            txtPathDbml.Enabled = false;
            txtPathMap.Enabled = true;
            txtPathCode.Enabled = true;
            gbLanguage.Enabled = txtPathCode.Enabled;

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = "cs";
                dialog.Filter = "Map file (*.map)|*.map";

                dialog.ShowDialog(this.Parent);

                txtPathMap.Text = dialog.FileName;
            }

            pStep = step;
            step = 130;
            lblPreview.Enabled = true;
        }

        /// <summary>
        /// Keeps the code path's extension in line with the selected language. For example,
        /// Model.cs becomes Model.vb when index 1 is chosen, while index 0 or -1 turns a .vb path
        /// back to .cs.
        /// </summary>
        private void cbLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbTmp = sender as ComboBox;
            if (cbTmp.SelectedIndex == 1)
                txtPathCode.Text = ReplaceExtension(txtPathCode.Text, "cs", "vb");
            else
                txtPathCode.Text = ReplaceExtension(txtPathCode.Text, "vb", "cs");
        }

        /// <summary>
        /// Swaps the ending only when the path ends with a dot followed by from: Model.cs with cs
        /// to vb keeps the first 6 characters, Model., and appends vb. The match is case-sensitive,
        /// so Model.CS and empty paths come back unchanged.
        /// </summary>
        private static string ReplaceExtension(string path, string from, string to)
        {
            if (path.EndsWith("." + from))
                return path.Substring(0, path.Length - from.Length) + to;
            return path;
        }

        /// <summary>
        /// Runs both for the radio button losing the check and for the one gaining it, so it
        /// branches on optDS.Checked and optCS.Checked rather than on sender. Each branch enables
        /// one source group and disables the others, and every run resets step and pStep to 100.
        /// </summary>
        private void optIN_CheckedChanged(object sender, EventArgs e)
        {
            pStep = 100;
            step = 100;

            if (optDS.Checked)
            {
                lblConnStr.Enabled = false;
                txtCstr.Enabled = false;
                btnGenerateConnString.Enabled = false;
                lblInputFile.Enabled = false;
                txtInputFile.Enabled = false;
                btnInputFile.Enabled = false;
                cbCatalog.Enabled = true;
                cbServers.Enabled = true;
                lblServer.Enabled = true;
                lblCatalog.Enabled = true;
                txtUser.Enabled = true;
                lblUser.Enabled = true;
                txtPassword.Enabled = true;
                lblPassword.Enabled = true;
                lblTimeOut.Enabled = true;
                txtTimeOut.Enabled = true;
                chkSDFPwd.Enabled = false;
            }
            else if (optCS.Checked)
            {
                lblConnStr.Enabled = true;
                txtCstr.Enabled = true;
                btnGenerateConnString.Enabled = true;
                lblInputFile.Enabled = false;
                txtInputFile.Enabled = false;
                btnInputFile.Enabled = false;
                cbCatalog.Enabled = false;
                cbServers.Enabled = false;
                lblServer.Enabled = false;
                lblCatalog.Enabled = false;
                txtUser.Enabled = false;
                lblUser.Enabled = false;
                txtPassword.Enabled = false;
                lblPassword.Enabled = false;
                lblTimeOut.Enabled = false;
                txtTimeOut.Enabled = false;
                chkSDFPwd.Enabled = false;
            }
            else
            {
                lblConnStr.Enabled = false;
                txtCstr.Enabled = false;
                btnGenerateConnString.Enabled = false;
                lblInputFile.Enabled = true;
                txtInputFile.Enabled = true;
                btnInputFile.Enabled = true;
                cbCatalog.Enabled = false;
                cbServers.Enabled = false;
                lblServer.Enabled = false;
                lblCatalog.Enabled = false;
                txtUser.Enabled = false;
                lblUser.Enabled = false;
                txtPassword.Enabled = false;
                lblPassword.Enabled = false;
                lblTimeOut.Enabled = false;
                txtTimeOut.Enabled = false;
                // Only the input file choice can carry an .sdf password.
                chkSDFPwd.Enabled = true;
            }
        }
        
        private void btnInputFile_Click(object sender, EventArgs e)
        {
            // The shared openFileDialog accepts .sdf, .mdf and .dbml inputs; the chosen path is
            // later quoted as the source argument.
            openFileDialog.DefaultExt = "sdf";
            openFileDialog.Filter = "SQL Server Compact Edition database files(*.sdf)|*.sdf|SQL Server Express Edition database files(*.mdf)|*.mdf|Dbml intermediate files(*.dbml)|*.dbml";

            openFileDialog.ShowDialog(this.Parent);
            // The dialog result is ignored; the box takes FileName as it stands once the dialog
            // closes.
            txtInputFile.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Only records step 80 and moves the old code to pStep; enabling controls is left to the
        /// optIN and optDS handlers, which test optCS.Checked.
        /// </summary>
        private void optCS_CheckedChanged(object sender, EventArgs e)
        {
            pStep = step;
            step = 80;
        }

        /// <summary>
        /// Opens a property grid on a builder preset to the local server, a fixed catalog name and
        /// integrated security. Grid edits change the builder itself, and its ConnectionString is
        /// copied to txtCstr however the dialog was closed.
        /// </summary>
        private void btnGenerateConnString_Click(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb["Data Source"] = "(local)";
            csb["Initial Catalog"] = "AdventureWorks";
            csb["User"] = "";
            csb["Password"] = "";
            csb["integrated Security"] = true;

            frmResults f = new frmResults();
            f.propertyGrid1.SelectedObject = csb;
            f.ShowDialog(this.Parent);
            
            txtCstr.Text = csb.ConnectionString;
        }

        /// <summary>
        /// Does the same enabling as optIN_CheckedChanged but leaves chkSDFPwd untouched; step
        /// becomes 70 and the earlier code moves to pStep.
        /// </summary>
        private void optDS_CheckedChanged(object sender, EventArgs e)
        {
            pStep = step;
            step = 70;

            if (optDS.Checked)
            {
                lblConnStr.Enabled = false;
                txtCstr.Enabled = false;
                btnGenerateConnString.Enabled = false;
                lblInputFile.Enabled = false;
                txtInputFile.Enabled = false;
                btnInputFile.Enabled = false;
                cbCatalog.Enabled = true;
                cbServers.Enabled = true;
                lblServer.Enabled = true;
                lblCatalog.Enabled = true;
                txtUser.Enabled = true;
                lblUser.Enabled = true;
                txtPassword.Enabled = true;
                lblPassword.Enabled = true;
                lblTimeOut.Enabled = true;
                txtTimeOut.Enabled = true;
            }
            else if (optCS.Checked)
            {
                lblConnStr.Enabled = true;
                txtCstr.Enabled = true;
                btnGenerateConnString.Enabled = true;
                lblInputFile.Enabled = false;
                txtInputFile.Enabled = false;
                btnInputFile.Enabled = false;
                cbCatalog.Enabled = false;
                cbServers.Enabled = false;
                lblServer.Enabled = false;
                lblCatalog.Enabled = false;
                txtUser.Enabled = false;
                lblUser.Enabled = false;
                txtPassword.Enabled = false;
                lblPassword.Enabled = false;
                lblTimeOut.Enabled = false;
                txtTimeOut.Enabled = false;
            }
            else
            {
                lblConnStr.Enabled = false;
                txtCstr.Enabled = false;
                btnGenerateConnString.Enabled = false;
                lblInputFile.Enabled = true;
                txtInputFile.Enabled = true;
                btnInputFile.Enabled = true;
                cbCatalog.Enabled = false;
                cbServers.Enabled = false;
                lblServer.Enabled = false;
                lblCatalog.Enabled = false;
                txtUser.Enabled = false;
                lblUser.Enabled = false;
                txtPassword.Enabled = false;
                lblPassword.Enabled = false;
                lblTimeOut.Enabled = false;
                txtTimeOut.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Validates input for the current step and builds _source when leaving the first panel,
        /// then calls NextStep only when the check passes; codes without a case, such as 90, do
        /// nothing.
        /// </summary>
        private void lblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool AvaliableNext = false;
            switch (step)
            {
                // An empty path only moves focus to the box, yet _source is still rebuilt; step
                // stays 100, which NextStep also treats as showing the second panel.
                case 100: //by Input File
                    if (txtInputFile.Text.Length == 0)
                        txtInputFile.Focus();
                    else
                        AvaliableNext = true;

                    // Each user value passes through SQLMetalTool.EscapeArgument before being
                    // wrapped in double quotes.
                    _source = "\"" + SQLMetalTool.EscapeArgument(txtInputFile.Text) + "\"";
                    // The password is appended only while the checkbox is ticked, whatever
                    // txtSDFPwd holds.
                    if (chkSDFPwd.Checked)
                        _source += " /password:\"" + SQLMetalTool.EscapeArgument(txtSDFPwd.Text) + "\"";
                    break;
                case 80: //by Conn String
                    // A connection that fails to open stops here with step unchanged;
                    // ConnectionTester has already written the error to the output lines.
                    if (!ConnectionTester(txtCstr.Text))
                        return;

                    _source = "/conn:\"" + SQLMetalTool.EscapeArgument(txtCstr.Text) + "\"";
                    pStep = step;
                    step = 90;
                    AvaliableNext = true;
                    break;
                case 70: //by DB Source
                    if (!ConnectionTester(cbServers.Text, cbCatalog.Text, txtUser.Text, txtPassword.Text))
                        return;

                    _source = "/server:\"" + SQLMetalTool.EscapeArgument(cbServers.Text) + "\" /database:\"" + SQLMetalTool.EscapeArgument(cbCatalog.Text) + "\"";
                    // Credentials are added only when both user and password are non-empty, the
                    // same rule ConnectionTester uses to turn off integrated security.
                    if (txtUser.Text.Length > 0 && txtPassword.Text.Length > 0)
                        _source += " /user:\"" + SQLMetalTool.EscapeArgument(txtUser.Text) + "\" /password:\"" + SQLMetalTool.EscapeArgument(txtPassword.Text) + "\"";
                    pStep = step;
                    step = 90;
                    AvaliableNext = true;
                    break;
                // Output cases only require a non-empty path; NextStep then asks for confirmation
                // before generating.
                case 110:
                    if (txtPathDbml.Text.Length > 0)
                        AvaliableNext = true;
                     break;
                case 111: //Preview
                    if (txtPathDbml.Text.Length > 0)
                        AvaliableNext = true;
                    break;
                case 120:
                    if (txtPathCode.Text.Length > 0)
                        AvaliableNext = true;
                    break;
                // Map output has no path check here.
                case 130:
                    AvaliableNext = true;
                    break;
                case 121://Preview
                    if (txtPathCode.Text.Length > 0)
                        AvaliableNext = true;
                    break;
                // Map preview only reports through the output lines that it is not available, and
                // NextStep is not called.
                case 131:
                    if (MessageBox.Show("SQLMetal.exe is going to show you a preview...", "SQLMetal.exe", MessageBoxButtons.OK) == DialogResult.OK)
                        _sqlmetaltool._newline("At this version,this option preview is not allowed. Try next step... ");
                    break;
            }
            if (AvaliableNext)
                NextStep();
        }

        /// <summary>
        /// Runs the action for the current step under a wait cursor: 10 shows the first panel, and
        /// 90 and 100 show the second. 110, 120 and 130 confirm with Yes or No and then generate,
        /// while 111 and 121 run the same generation with an empty output path as a preview.
        /// </summary>
        private void NextStep()
        {
            this.Cursor = Cursors.WaitCursor;
            switch (step)
            {
                case 10:
                    ShowOnlyPanel(step1);
                    break;
                case 90:
                case 100:
                    ShowOnlyPanel(step2);
                    break;
                case 110:
                    // Generation runs only on Yes; No leaves step at 110, so the next link can be
                    // clicked again.
                    if (MessageBox.Show("The process is going to start up, are you sure?", "SQLMetal.exe", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        _sqlmetaltool.GenerateDBML(_source, txtPathDbml.Text);
                    break;
                case 111:
                    // A message box with only an OK button returns OK however it is dismissed, so
                    // the preview always runs.
                    if (MessageBox.Show("SQLMetal.exe is going to show you a preview...", "SQLMetal.exe", MessageBoxButtons.OK) == DialogResult.OK)
                        _sqlmetaltool.GenerateDBML(_source,string.Empty);
                    break;
                case 120:
                    if (MessageBox.Show("The process is going to start up, are you sure?", "SQLMetal.exe", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        _sqlmetaltool.GenerateCode(_source, txtPathCode.Text, txtNamespace.Text);
                       break;
                case 121://Preview
                    if (MessageBox.Show("SQLMetal.exe is going to show you a preview...", "SQLMetal.exe", MessageBoxButtons.OK) == DialogResult.OK)
                         _sqlmetaltool.GenerateCode(_source, string.Empty, txtNamespace.Text);
                    break;
                case 130:
                    if (MessageBox.Show("The process is going to start up, are you sure?", "SQLMetal.exe", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        _sqlmetaltool.GenerateMap(_source, txtPathMap.Text, txtPathCode.Text, txtNamespace.Text);
                    break;
                case 131:
                    if (MessageBox.Show("SQLMetal.exe is going to show you a preview...", "SQLMetal.exe", MessageBoxButtons.OK) == DialogResult.OK)
                        _sqlmetaltool._newline("At this version,this option preview is not allowed. Try next step... ");
                    break;
            }
            // Every call, including the start-up call from the constructor, enables the
            // previous-step link.
            lblPreviuos.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves the panel to the shared spot at (4, 3) and brings it to the front; the other panel
        /// is not hidden, but both are 532 x 269, so the front one covers it.
        /// </summary>
        private void ShowOnlyPanel(Panel panel)
        {
            panel.Location = new Point(4, 3);
            panel.Visible = true;
            panel.BringToFront();
        }

        /// <summary>
        /// Adds 1 to step so NextStep runs the preview case (110 to 111, 120 to 121, 130 to 131),
        /// then restores it so the next link still performs the real generation.
        /// </summary>
        private void lblPreview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            step ++;
            NextStep();
            step--;
        }

        /// <summary>
        /// Shows the first panel through step 10, then sets step to the code saved in pStep. For
        /// example, after a dbml path was chosen at step 90, pStep is 90 and step returns to 90.
        /// </summary>
        private void lblPreviuos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            step = 10;
            NextStep();
            step = pStep;
            // Cleared after NextStep, which re-enables this link itself.
            lblPreviuos.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        private void lblVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _sqlmetaltool.GetSqlMetalInformation();
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _sqlmetaltool.GetHelp();
        }
        /// <summary>
        /// Reports whether a connection opens with the given string. A malformed string throws in
        /// the SqlConnection constructor and is caught by the general handler, and every failure
        /// message goes to the tool's output lines.
        /// </summary>
        public bool ConnectionTester(string connectionString)
        {
            DbConnection cnn = null;
            bool retVal = false;

            try
            {
                cnn = new SqlConnection(connectionString);
                cnn.Open();

                retVal = true;
            }
            catch (DbException dbEx)
            {
                // Database errors are matched here before the general Exception handler.
                _sqlmetaltool._newline(dbEx.Message);
            }
            catch (Exception Ex)
            {
                _sqlmetaltool._newline(Ex.Message);
            }
            finally
            {
                // Disposing also closes the connection if Open succeeded, so a test never leaves
                // it open.
                if (cnn != null)
                    cnn.Dispose();
                cnn = null;
            }
            return retVal;

        }

        /// <summary>
        /// Builds a connection string from the separate fields and tests it. For example, user sa
        /// with an empty password falls back to integrated security, and the user name is dropped.
        /// </summary>
        public bool ConnectionTester(string server, string database, string user, string password)
        {
            // validate the source connection string
            SqlConnectionStringBuilder cnsb = new SqlConnectionStringBuilder();
            cnsb["Data Source"] = server;
            cnsb["Initial Catalog"] = database;

            if (user.Length > 0 && password.Length > 0)
            {
                cnsb["Integrated security"] = false;
                cnsb["User"] = user;
                cnsb["Password"] = password;
            }
            else
                cnsb["Integrated security"] = true;

            return ConnectionTester(cnsb.ConnectionString);
        }

        /// <summary>
        /// Queries the tool's status once the control has loaded.
        /// </summary>
        private void SQLMetalOSUICtrl_Load(object sender, EventArgs e)
        {
            _sqlmetaltool.GetStatus();
        }

        /// <summary>
        /// Shows the .sdf password box only while the checkbox is ticked, and clears it on untick
        /// so re-ticking starts with an empty box.
        /// </summary>
        private void chkSDFPwd_CheckedChanged(object sender, EventArgs e)
        {
            txtSDFPwd.Visible = chkSDFPwd.Checked;
            if (!txtSDFPwd.Visible)
                txtSDFPwd.Text = string.Empty;
        }
    }
}
