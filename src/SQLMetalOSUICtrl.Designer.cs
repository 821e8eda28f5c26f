using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SQLMetalOSUICtrl
{
    public partial class SQLMetalOSUICtrl : UserControl
    {
        private IContainer components;
        private GroupBox gpOptions;
        private ComboBox cbServers;
        private LinkLabel lblServer;
        private BindingSource bindingSource1;
        private ComboBox cbCatalog;
        private LinkLabel lblCatalog;
        private TextBox txtUser;
        private LinkLabel lblPassword;
        private LinkLabel lblUser;
        private TextBox txtPassword;
        private TextBox txtTimeOut;
        private LinkLabel lblTimeOut;
        private GroupBox gbExtract;
        private CheckBox chkFunctions;
        private CheckBox chkViews;
        private CheckBox chkSP;
        private GroupBox gbOutFiles;
        private Button btnSaveMap;
        private TextBox txtPathMap;
        private LinkLabel lblMap;
        private Button btnSaveCode;
        private TextBox txtPathCode;
        private LinkLabel lblCode;
        private Button btnSaveDbml;
        private TextBox txtPathDbml;
        private LinkLabel lblDbml;
        private RadioButton optDS;
        private RadioButton optCS;
        private Button btnGenerateConnString;
        private TextBox txtCstr;
        private LinkLabel lblConnStr;
        private GroupBox gbLanguage;
        private ComboBox cbLanguages;
        private LinkLabel lblLanguage;
        private TextBox txtNamespace;
        private LinkLabel lblNamespace;
        private LinkLabel lblVersion;
        private ToolTip ttt_Dinamic;
        private RadioButton optIN;
        private Button btnInputFile;
        private TextBox txtInputFile;
        private LinkLabel lblInputFile;
        private Panel step1;
        private Panel step2;
        private LinkLabel lblNext;
        private LinkLabel linkLabel1;
        private LinkLabel lblPreview;
        private LinkLabel lblPreviuos;
        private TextBox textBox1;
        private LinkLabel lblContext;
        private ComboBox comboBox1;
        private LinkLabel lblPluralize;
        private TextBox textBox2;
        private LinkLabel lblEntityBase;
        private ComboBox comboBox2;
        private LinkLabel lblSerializacion;
        internal OpenFileDialog openFileDialog;
        private CheckBox chkSDFPwd;
        private TextBox txtSDFPwd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLMetalOSUICtrl));
            this.gpOptions = new System.Windows.Forms.GroupBox();
            this.gbExtract = new System.Windows.Forms.GroupBox();
            this.chkFunctions = new System.Windows.Forms.CheckBox();
            this.chkViews = new System.Windows.Forms.CheckBox();
            this.chkSP = new System.Windows.Forms.CheckBox();
            this.optIN = new System.Windows.Forms.RadioButton();
            this.btnInputFile = new System.Windows.Forms.Button();
            this.txtInputFile = new System.Windows.Forms.TextBox();
            this.lblInputFile = new System.Windows.Forms.LinkLabel();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.lblTimeOut = new System.Windows.Forms.LinkLabel();
            this.optDS = new System.Windows.Forms.RadioButton();
            this.optCS = new System.Windows.Forms.RadioButton();
            this.btnGenerateConnString = new System.Windows.Forms.Button();
            this.txtCstr = new System.Windows.Forms.TextBox();
            this.lblConnStr = new System.Windows.Forms.LinkLabel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.LinkLabel();
            this.lblUser = new System.Windows.Forms.LinkLabel();
            this.cbCatalog = new System.Windows.Forms.ComboBox();
            this.lblCatalog = new System.Windows.Forms.LinkLabel();
            this.cbServers = new System.Windows.Forms.ComboBox();
            this.lblServer = new System.Windows.Forms.LinkLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gbOutFiles = new System.Windows.Forms.GroupBox();
            this.btnSaveMap = new System.Windows.Forms.Button();
            this.txtPathMap = new System.Windows.Forms.TextBox();
            this.lblMap = new System.Windows.Forms.LinkLabel();
            this.btnSaveCode = new System.Windows.Forms.Button();
            this.txtPathCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.LinkLabel();
            this.btnSaveDbml = new System.Windows.Forms.Button();
            this.txtPathDbml = new System.Windows.Forms.TextBox();
            this.lblDbml = new System.Windows.Forms.LinkLabel();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.lblSerializacion = new System.Windows.Forms.LinkLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblPluralize = new System.Windows.Forms.LinkLabel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblEntityBase = new System.Windows.Forms.LinkLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblContext = new System.Windows.Forms.LinkLabel();
            this.txtNamespace = new System.Windows.Forms.TextBox();
            this.lblNamespace = new System.Windows.Forms.LinkLabel();
            this.cbLanguages = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.LinkLabel();
            this.ttt_Dinamic = new System.Windows.Forms.ToolTip(this.components);
            this.step1 = new System.Windows.Forms.Panel();
            this.step2 = new System.Windows.Forms.Panel();
            this.lblNext = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.lblPreview = new System.Windows.Forms.LinkLabel();
            this.lblPreviuos = new System.Windows.Forms.LinkLabel();
            this.chkSDFPwd = new System.Windows.Forms.CheckBox();
            this.txtSDFPwd = new System.Windows.Forms.TextBox();
            this.gpOptions.SuspendLayout();
            this.gbExtract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.gbOutFiles.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            this.step1.SuspendLayout();
            this.step2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpOptions
            // 
            this.gpOptions.Controls.Add(this.txtSDFPwd);
            this.gpOptions.Controls.Add(this.chkSDFPwd);
            this.gpOptions.Controls.Add(this.gbExtract);
            this.gpOptions.Controls.Add(this.optIN);
            this.gpOptions.Controls.Add(this.btnInputFile);
            this.gpOptions.Controls.Add(this.txtInputFile);
            this.gpOptions.Controls.Add(this.lblInputFile);
            this.gpOptions.Controls.Add(this.txtTimeOut);
            this.gpOptions.Controls.Add(this.lblTimeOut);
            this.gpOptions.Controls.Add(this.optDS);
            this.gpOptions.Controls.Add(this.optCS);
            this.gpOptions.Controls.Add(this.btnGenerateConnString);
            this.gpOptions.Controls.Add(this.txtCstr);
            this.gpOptions.Controls.Add(this.lblConnStr);
            this.gpOptions.Controls.Add(this.txtPassword);
            this.gpOptions.Controls.Add(this.txtUser);
            this.gpOptions.Controls.Add(this.lblPassword);
            this.gpOptions.Controls.Add(this.lblUser);
            this.gpOptions.Controls.Add(this.cbCatalog);
            this.gpOptions.Controls.Add(this.lblCatalog);
            this.gpOptions.Controls.Add(this.cbServers);
            this.gpOptions.Controls.Add(this.lblServer);
            this.gpOptions.Location = new System.Drawing.Point(3, 5);
            this.gpOptions.Name = "gpOptions";
            this.gpOptions.Size = new System.Drawing.Size(526, 264);
            this.gpOptions.TabIndex = 0;
            this.gpOptions.TabStop = false;
            this.gpOptions.Text = "Source DataBase options";
            // 
            // gbExtract
            // 
            this.gbExtract.Controls.Add(this.chkFunctions);
            this.gbExtract.Controls.Add(this.chkViews);
            this.gbExtract.Controls.Add(this.chkSP);
            this.gbExtract.Location = new System.Drawing.Point(158, 118);
            this.gbExtract.Name = "gbExtract";
            this.gbExtract.Size = new System.Drawing.Size(359, 32);
            this.gbExtract.TabIndex = 3;
            this.gbExtract.TabStop = false;
            this.gbExtract.Visible = false;
            // 
            // chkFunctions
            // 
            this.chkFunctions.AutoSize = true;
            this.chkFunctions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFunctions.ForeColor = System.Drawing.Color.Blue;
            this.chkFunctions.Location = new System.Drawing.Point(96, 9);
            this.chkFunctions.Name = "chkFunctions";
            this.chkFunctions.Size = new System.Drawing.Size(103, 20);
            this.chkFunctions.TabIndex = 8;
            this.chkFunctions.Text = "Extract functions";
            this.chkFunctions.UseVisualStyleBackColor = true;
            // 
            // chkViews
            // 
            this.chkViews.AutoSize = true;
            this.chkViews.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkViews.ForeColor = System.Drawing.Color.Blue;
            this.chkViews.Location = new System.Drawing.Point(5, 9);
            this.chkViews.Name = "chkViews";
            this.chkViews.Size = new System.Drawing.Size(89, 20);
            this.chkViews.TabIndex = 7;
            this.chkViews.Text = "Extract Views";
            this.chkViews.UseVisualStyleBackColor = true;
            // 
            // chkSP
            // 
            this.chkSP.AutoSize = true;
            this.chkSP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSP.Font = new System.Drawing.Font("Nina", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSP.ForeColor = System.Drawing.Color.Blue;
            this.chkSP.Location = new System.Drawing.Point(200, 9);
            this.chkSP.Name = "chkSP";
            this.chkSP.Size = new System.Drawing.Size(150, 20);
            this.chkSP.TabIndex = 9;
            this.chkSP.Text = "Extract Stored Procedures";
            this.chkSP.UseVisualStyleBackColor = true;
            // 
            // optIN
            // 
            this.optIN.Appearance = System.Windows.Forms.Appearance.Button;
            this.optIN.AutoEllipsis = true;
            this.optIN.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.optIN.Image = global::SQLMetalOSUICtrl.Properties.Resources.file;
            this.optIN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optIN.Location = new System.Drawing.Point(15, 191);
            this.optIN.Name = "optIN";
            this.optIN.Size = new System.Drawing.Size(137, 26);
            this.optIN.TabIndex = 18;
            this.optIN.Text = "by Input File (.sdf)";
            this.optIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optIN.UseVisualStyleBackColor = true;
            this.optIN.CheckedChanged += new System.EventHandler(this.optIN_CheckedChanged);
            // 
            // btnInputFile
            // 
            this.btnInputFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInputFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInputFile.Image = global::SQLMetalOSUICtrl.Properties.Resources.folder_files;
            this.btnInputFile.Location = new System.Drawing.Point(497, 223);
            this.btnInputFile.Name = "btnInputFile";
            this.btnInputFile.Size = new System.Drawing.Size(20, 23);
            this.btnInputFile.TabIndex = 17;
            this.btnInputFile.UseVisualStyleBackColor = true;
            this.btnInputFile.Click += new System.EventHandler(this.btnInputFile_Click);
            // 
            // txtInputFile
            // 
            this.txtInputFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInputFile.Location = new System.Drawing.Point(58, 223);
            this.txtInputFile.Name = "txtInputFile";
            this.txtInputFile.Size = new System.Drawing.Size(433, 23);
            this.txtInputFile.TabIndex = 15;
            // 
            // lblInputFile
            // 
            this.lblInputFile.AutoSize = true;
            this.lblInputFile.Location = new System.Drawing.Point(12, 223);
            this.lblInputFile.Name = "lblInputFile";
            this.lblInputFile.Size = new System.Drawing.Size(39, 16);
            this.lblInputFile.TabIndex = 16;
            this.lblInputFile.TabStop = true;
            this.lblInputFile.Text = "Value:";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeOut.Location = new System.Drawing.Point(462, 22);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(53, 23);
            this.txtTimeOut.TabIndex = 6;
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Location = new System.Drawing.Point(416, 24);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(46, 16);
            this.lblTimeOut.TabIndex = 7;
            this.lblTimeOut.TabStop = true;
            this.lblTimeOut.Text = "timeout:";
            // 
            // optDS
            // 
            this.optDS.Appearance = System.Windows.Forms.Appearance.Button;
            this.optDS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.optDS.Image = global::SQLMetalOSUICtrl.Properties.Resources.user;
            this.optDS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optDS.Location = new System.Drawing.Point(15, 25);
            this.optDS.Name = "optDS";
            this.optDS.Size = new System.Drawing.Size(137, 26);
            this.optDS.TabIndex = 14;
            this.optDS.Text = "by Data Source";
            this.optDS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optDS.UseVisualStyleBackColor = true;
            this.optDS.CheckedChanged += new System.EventHandler(this.optDS_CheckedChanged);
            // 
            // optCS
            // 
            this.optCS.Appearance = System.Windows.Forms.Appearance.Button;
            this.optCS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.optCS.Image = global::SQLMetalOSUICtrl.Properties.Resources.reply;
            this.optCS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.optCS.Location = new System.Drawing.Point(15, 124);
            this.optCS.Name = "optCS";
            this.optCS.Size = new System.Drawing.Size(137, 26);
            this.optCS.TabIndex = 13;
            this.optCS.Text = "by Connection String";
            this.optCS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optCS.UseVisualStyleBackColor = true;
            this.optCS.CheckedChanged += new System.EventHandler(this.optCS_CheckedChanged);
            // 
            // btnGenerateConnString
            // 
            this.btnGenerateConnString.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenerateConnString.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGenerateConnString.Image = global::SQLMetalOSUICtrl.Properties.Resources.application;
            this.btnGenerateConnString.Location = new System.Drawing.Point(497, 156);
            this.btnGenerateConnString.Name = "btnGenerateConnString";
            this.btnGenerateConnString.Size = new System.Drawing.Size(20, 23);
            this.btnGenerateConnString.TabIndex = 12;
            this.btnGenerateConnString.UseVisualStyleBackColor = true;
            this.btnGenerateConnString.Click += new System.EventHandler(this.btnGenerateConnString_Click);
            // 
            // txtCstr
            // 
            this.txtCstr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCstr.Location = new System.Drawing.Point(58, 156);
            this.txtCstr.Name = "txtCstr";
            this.txtCstr.Size = new System.Drawing.Size(433, 23);
            this.txtCstr.TabIndex = 5;
            // 
            // lblConnStr
            // 
            this.lblConnStr.AutoSize = true;
            this.lblConnStr.Location = new System.Drawing.Point(12, 156);
            this.lblConnStr.Name = "lblConnStr";
            this.lblConnStr.Size = new System.Drawing.Size(39, 16);
            this.lblConnStr.TabIndex = 10;
            this.lblConnStr.TabStop = true;
            this.lblConnStr.Text = "Value:";
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(333, 95);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(184, 23);
            this.txtPassword.TabIndex = 4;
            // 
            // txtUser
            // 
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.Location = new System.Drawing.Point(60, 94);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(201, 23);
            this.txtUser.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(269, 95);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(58, 16);
            this.lblPassword.TabIndex = 5;
            this.lblPassword.TabStop = true;
            this.lblPassword.Text = "Password:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(14, 95);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(34, 16);
            this.lblUser.TabIndex = 4;
            this.lblUser.TabStop = true;
            this.lblUser.Text = "User:";
            // 
            // cbCatalog
            // 
            this.cbCatalog.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCatalog.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.RecentlyUsedList;
            this.cbCatalog.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbCatalog.FormattingEnabled = true;
            this.cbCatalog.Location = new System.Drawing.Point(315, 58);
            this.cbCatalog.Name = "cbCatalog";
            this.cbCatalog.Size = new System.Drawing.Size(202, 24);
            this.cbCatalog.TabIndex = 2;
            // 
            // lblCatalog
            // 
            this.lblCatalog.AutoSize = true;
            this.lblCatalog.Location = new System.Drawing.Point(269, 59);
            this.lblCatalog.Name = "lblCatalog";
            this.lblCatalog.Size = new System.Drawing.Size(48, 16);
            this.lblCatalog.TabIndex = 2;
            this.lblCatalog.TabStop = true;
            this.lblCatalog.Text = "Catalog:";
            // 
            // cbServers
            // 
            this.cbServers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbServers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.RecentlyUsedList;
            this.cbServers.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbServers.FormattingEnabled = true;
            this.cbServers.Location = new System.Drawing.Point(60, 57);
            this.cbServers.Name = "cbServers";
            this.cbServers.Size = new System.Drawing.Size(202, 24);
            this.cbServers.TabIndex = 1;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(14, 58);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(44, 16);
            this.lblServer.TabIndex = 0;
            this.lblServer.TabStop = true;
            this.lblServer.Text = "Server:";
            // 
            // gbOutFiles
            // 
            this.gbOutFiles.Controls.Add(this.btnSaveMap);
            this.gbOutFiles.Controls.Add(this.txtPathMap);
            this.gbOutFiles.Controls.Add(this.lblMap);
            this.gbOutFiles.Controls.Add(this.btnSaveCode);
            this.gbOutFiles.Controls.Add(this.txtPathCode);
            this.gbOutFiles.Controls.Add(this.lblCode);
            this.gbOutFiles.Controls.Add(this.btnSaveDbml);
            this.gbOutFiles.Controls.Add(this.txtPathDbml);
            this.gbOutFiles.Controls.Add(this.lblDbml);
            this.gbOutFiles.Location = new System.Drawing.Point(3, 4);
            this.gbOutFiles.Name = "gbOutFiles";
            this.gbOutFiles.Size = new System.Drawing.Size(526, 112);
            this.gbOutFiles.TabIndex = 4;
            this.gbOutFiles.TabStop = false;
            this.gbOutFiles.Text = "Output files";
            // 
            // btnSaveMap
            // 
            this.btnSaveMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveMap.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveMap.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveMap.Image")));
            this.btnSaveMap.Location = new System.Drawing.Point(499, 80);
            this.btnSaveMap.Name = "btnSaveMap";
            this.btnSaveMap.Size = new System.Drawing.Size(18, 23);
            this.btnSaveMap.TabIndex = 15;
            this.btnSaveMap.UseVisualStyleBackColor = true;
            this.btnSaveMap.Click += new System.EventHandler(this.btnSaveMap_Click);
            // 
            // txtPathMap
            // 
            this.txtPathMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPathMap.Enabled = false;
            this.txtPathMap.Location = new System.Drawing.Point(60, 80);
            this.txtPathMap.Name = "txtPathMap";
            this.txtPathMap.Size = new System.Drawing.Size(433, 23);
            this.txtPathMap.TabIndex = 14;
            // 
            // lblMap
            // 
            this.lblMap.AutoSize = true;
            this.lblMap.Location = new System.Drawing.Point(14, 80);
            this.lblMap.Name = "lblMap";
            this.lblMap.Size = new System.Drawing.Size(32, 16);
            this.lblMap.TabIndex = 16;
            this.lblMap.TabStop = true;
            this.lblMap.Text = "map:";
            // 
            // btnSaveCode
            // 
            this.btnSaveCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveCode.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveCode.Image")));
            this.btnSaveCode.Location = new System.Drawing.Point(499, 51);
            this.btnSaveCode.Name = "btnSaveCode";
            this.btnSaveCode.Size = new System.Drawing.Size(18, 23);
            this.btnSaveCode.TabIndex = 13;
            this.btnSaveCode.UseVisualStyleBackColor = true;
            this.btnSaveCode.Click += new System.EventHandler(this.btnSaveCode_Click);
            // 
            // txtPathCode
            // 
            this.txtPathCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPathCode.Enabled = false;
            this.txtPathCode.Location = new System.Drawing.Point(60, 51);
            this.txtPathCode.Name = "txtPathCode";
            this.txtPathCode.Size = new System.Drawing.Size(433, 23);
            this.txtPathCode.TabIndex = 12;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(14, 51);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(35, 16);
            this.lblCode.TabIndex = 13;
            this.lblCode.TabStop = true;
            this.lblCode.Text = "code:";
            // 
            // btnSaveDbml
            // 
            this.btnSaveDbml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveDbml.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveDbml.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDbml.Image")));
            this.btnSaveDbml.Location = new System.Drawing.Point(499, 22);
            this.btnSaveDbml.Name = "btnSaveDbml";
            this.btnSaveDbml.Size = new System.Drawing.Size(18, 23);
            this.btnSaveDbml.TabIndex = 11;
            this.btnSaveDbml.UseVisualStyleBackColor = true;
            this.btnSaveDbml.Click += new System.EventHandler(this.btnSaveDbml_Click);
            // 
            // txtPathDbml
            // 
            this.txtPathDbml.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPathDbml.Enabled = false;
            this.txtPathDbml.Location = new System.Drawing.Point(60, 22);
            this.txtPathDbml.Name = "txtPathDbml";
            this.txtPathDbml.Size = new System.Drawing.Size(433, 23);
            this.txtPathDbml.TabIndex = 10;
            // 
            // lblDbml
            // 
            this.lblDbml.AutoSize = true;
            this.lblDbml.Location = new System.Drawing.Point(14, 22);
            this.lblDbml.Name = "lblDbml";
            this.lblDbml.Size = new System.Drawing.Size(34, 16);
            this.lblDbml.TabIndex = 10;
            this.lblDbml.TabStop = true;
            this.lblDbml.Text = "dbml:";
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.comboBox2);
            this.gbLanguage.Controls.Add(this.lblSerializacion);
            this.gbLanguage.Controls.Add(this.comboBox1);
            this.gbLanguage.Controls.Add(this.lblPluralize);
            this.gbLanguage.Controls.Add(this.textBox2);
            this.gbLanguage.Controls.Add(this.lblEntityBase);
            this.gbLanguage.Controls.Add(this.textBox1);
            this.gbLanguage.Controls.Add(this.lblContext);
            this.gbLanguage.Controls.Add(this.txtNamespace);
            this.gbLanguage.Controls.Add(this.lblNamespace);
            this.gbLanguage.Controls.Add(this.cbLanguages);
            this.gbLanguage.Controls.Add(this.lblLanguage);
            this.gbLanguage.Enabled = false;
            this.gbLanguage.Location = new System.Drawing.Point(3, 122);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(525, 141);
            this.gbLanguage.TabIndex = 5;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = "language options";
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.RecentlyUsedList;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "None (default)",
            "Unidirectional"});
            this.comboBox2.Location = new System.Drawing.Point(368, 99);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(149, 24);
            this.comboBox2.TabIndex = 16;
            // 
            // lblSerializacion
            // 
            this.lblSerializacion.AutoSize = true;
            this.lblSerializacion.Location = new System.Drawing.Point(294, 99);
            this.lblSerializacion.Name = "lblSerializacion";
            this.lblSerializacion.Size = new System.Drawing.Size(67, 16);
            this.lblSerializacion.TabIndex = 15;
            this.lblSerializacion.TabStop = true;
            this.lblSerializacion.Text = "serialization:";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.RecentlyUsedList;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Pluralize",
            "Singularize"});
            this.comboBox1.Location = new System.Drawing.Point(368, 69);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(149, 24);
            this.comboBox1.TabIndex = 14;
            // 
            // lblPluralize
            // 
            this.lblPluralize.AutoSize = true;
            this.lblPluralize.Location = new System.Drawing.Point(294, 69);
            this.lblPluralize.Name = "lblPluralize";
            this.lblPluralize.Size = new System.Drawing.Size(51, 16);
            this.lblPluralize.TabIndex = 13;
            this.lblPluralize.TabStop = true;
            this.lblPluralize.Text = "pluralize:";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(80, 93);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(196, 23);
            this.textBox2.TabIndex = 12;
            // 
            // lblEntityBase
            // 
            this.lblEntityBase.AutoSize = true;
            this.lblEntityBase.Location = new System.Drawing.Point(8, 95);
            this.lblEntityBase.Name = "lblEntityBase";
            this.lblEntityBase.Size = new System.Drawing.Size(61, 16);
            this.lblEntityBase.TabIndex = 11;
            this.lblEntityBase.TabStop = true;
            this.lblEntityBase.Text = "entitybase:";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(80, 64);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(196, 23);
            this.textBox1.TabIndex = 10;
            // 
            // lblContext
            // 
            this.lblContext.AutoSize = true;
            this.lblContext.Location = new System.Drawing.Point(8, 66);
            this.lblContext.Name = "lblContext";
            this.lblContext.Size = new System.Drawing.Size(47, 16);
            this.lblContext.TabIndex = 9;
            this.lblContext.TabStop = true;
            this.lblContext.Text = "context:";
            // 
            // txtNamespace
            // 
            this.txtNamespace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNamespace.Location = new System.Drawing.Point(80, 35);
            this.txtNamespace.Name = "txtNamespace";
            this.txtNamespace.Size = new System.Drawing.Size(196, 23);
            this.txtNamespace.TabIndex = 8;
            // 
            // lblNamespace
            // 
            this.lblNamespace.AutoSize = true;
            this.lblNamespace.Location = new System.Drawing.Point(8, 37);
            this.lblNamespace.Name = "lblNamespace";
            this.lblNamespace.Size = new System.Drawing.Size(66, 16);
            this.lblNamespace.TabIndex = 7;
            this.lblNamespace.TabStop = true;
            this.lblNamespace.Text = "namespace:";
            // 
            // cbLanguages
            // 
            this.cbLanguages.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.RecentlyUsedList;
            this.cbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLanguages.FormattingEnabled = true;
            this.cbLanguages.Items.AddRange(new object[] {
            "Visual C#",
            "Visual Basic .NET"});
            this.cbLanguages.Location = new System.Drawing.Point(368, 37);
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Size = new System.Drawing.Size(149, 24);
            this.cbLanguages.TabIndex = 3;
            this.cbLanguages.SelectedIndexChanged += new System.EventHandler(this.cbLanguages_SelectedIndexChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(294, 37);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(56, 16);
            this.lblLanguage.TabIndex = 2;
            this.lblLanguage.TabStop = true;
            this.lblLanguage.Text = "language:";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(4, 274);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVersion.Size = new System.Drawing.Size(42, 13);
            this.lblVersion.TabIndex = 6;
            this.lblVersion.TabStop = true;
            this.lblVersion.Text = "Version";
            this.lblVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblVersion_LinkClicked);
            // 
            // step1
            // 
            this.step1.Controls.Add(this.gpOptions);
            this.step1.Location = new System.Drawing.Point(40, 6);
            this.step1.Name = "step1";
            this.step1.Size = new System.Drawing.Size(532, 269);
            this.step1.TabIndex = 7;
            this.step1.Visible = false;
            // 
            // step2
            // 
            this.step2.Controls.Add(this.gbLanguage);
            this.step2.Controls.Add(this.gbOutFiles);
            this.step2.Location = new System.Drawing.Point(58, 315);
            this.step2.Name = "step2";
            this.step2.Size = new System.Drawing.Size(532, 269);
            this.step2.TabIndex = 8;
            this.step2.Visible = false;
            // 
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.Location = new System.Drawing.Point(476, 276);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(53, 16);
            this.lblNext.TabIndex = 9;
            this.lblNext.TabStop = true;
            this.lblNext.Text = "&next step";
            this.lblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNext_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(396, 278);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.linkLabel1.Size = new System.Drawing.Size(12, 13);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "?";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Enabled = false;
            this.lblPreview.Location = new System.Drawing.Point(352, 276);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(46, 16);
            this.lblPreview.TabIndex = 11;
            this.lblPreview.TabStop = true;
            this.lblPreview.Text = "&preview";
            this.lblPreview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblPreview_LinkClicked);
            // 
            // lblPreviuos
            // 
            this.lblPreviuos.AutoSize = true;
            this.lblPreviuos.Enabled = false;
            this.lblPreviuos.Location = new System.Drawing.Point(406, 276);
            this.lblPreviuos.Name = "lblPreviuos";
            this.lblPreviuos.Size = new System.Drawing.Size(73, 16);
            this.lblPreviuos.TabIndex = 12;
            this.lblPreviuos.TabStop = true;
            this.lblPreviuos.Text = "previous step";
            this.lblPreviuos.Visible = false;
            this.lblPreviuos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblPreviuos_LinkClicked);
            // 
            // chkSDFPwd
            // 
            this.chkSDFPwd.AutoSize = true;
            this.chkSDFPwd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSDFPwd.ForeColor = System.Drawing.Color.Blue;
            this.chkSDFPwd.Location = new System.Drawing.Point(163, 194);
            this.chkSDFPwd.Name = "chkSDFPwd";
            this.chkSDFPwd.Size = new System.Drawing.Size(121, 20);
            this.chkSDFPwd.TabIndex = 19;
            this.chkSDFPwd.Text = "Contains password?";
            this.chkSDFPwd.UseVisualStyleBackColor = true;
            this.chkSDFPwd.CheckedChanged += new System.EventHandler(this.chkSDFPwd_CheckedChanged);
            // 
            // txtSDFPwd
            // 
            this.txtSDFPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSDFPwd.Location = new System.Drawing.Point(290, 191);
            this.txtSDFPwd.Name = "txtSDFPwd";
            this.txtSDFPwd.PasswordChar = '$';
            this.txtSDFPwd.Size = new System.Drawing.Size(201, 23);
            this.txtSDFPwd.TabIndex = 20;
            this.txtSDFPwd.Visible = false;
            // 
            // SQLMetalOSUICtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblPreviuos);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.step2);
            this.Controls.Add(this.step1);
            this.Controls.Add(this.lblVersion);
            this.Font = new System.Drawing.Font("Nina", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SQLMetalOSUICtrl";
            this.Size = new System.Drawing.Size(734, 636);
            this.Load += new System.EventHandler(this.SQLMetalOSUICtrl_Load);
            this.gpOptions.ResumeLayout(false);
            this.gpOptions.PerformLayout();
            this.gbExtract.ResumeLayout(false);
            this.gbExtract.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.gbOutFiles.ResumeLayout(false);
            this.gbOutFiles.PerformLayout();
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            this.step1.ResumeLayout(false);
            this.step2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
