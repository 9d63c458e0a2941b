/*
 * Runs a tabbed license administration panel over a SQL Server Compact database, with the
 * MXLicense field license doing key handling, license building and validation. Setup creates,
 * saves and loads the signing keys. SQL lists stored licenses and opens them in Make Key or Browse
 * Key. Make Key builds a license from a product row and stores it in a file and a Licenses row,
 * and Generate reruns that build in bulk mode. License validates pasted or opened text, and Loaded
 * searches products by GUID or bind code. Tab changes reset the target tab, so handlers fill
 * fields only after switching.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using App.Configuration;
using BRINOFEN.Eltalix.CALVOVEX;

namespace App.Browser
{
    public class LicenseManagerPanel : UserControl
    {
        /// <summary>
        /// Result code of license.ValidateLicense that the browse and validate handlers treat as a
        /// valid license; any other code is shown through license.ErrorDescription instead.
        /// </summary>
        private const int ValidLicense = 7;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared MXLicense that holds the keys and the license being made or checked. The make,
        /// save, view and validate handlers all read and overwrite its properties, so what one
        /// action leaves in it is the input of the next; btnSaveSDB_Click, for example, saves
        /// whatever the last make produced.
        /// </summary>
        private MXLicense license;
        /// <summary>
        /// License of this tool's own edition. Feature 0 is searched for "Full" and "Trial",
        /// feature 1 is parsed as the trial cap on stored licenses, and its KEY is compared with
        /// validated licenses to hide their content.
        /// </summary>
        private MXLicense productLicense;
        /// <summary>
        /// Optional; every catch checks it for null before writing, so the panel works without
        /// SetLogger ever being called.
        /// </summary>
        public FileLogger logger;
        /// <summary>
        /// True only while btnGenerateBulk_Click runs btnMakeLicense_Click, switching that method
        /// from one license to a batch of UPD.Value licenses.
        /// </summary>
        private bool bulkMode;

        /// <summary>
        /// Both licenses are dereferenced right away, so neither may be null.
        /// </summary>
        public LicenseManagerPanel(MXLicense license, MXLicense productLicense)
        {
            InitializeComponent();
            PanelFatherOfAll.Dock = DockStyle.Fill;
            PanelFatherOfAll.Visible = true;
            this.license = license;
            this.productLicense = productLicense;
            // Shows whatever keys the license already holds; the boxes stay empty until keys are
            // generated or loaded.
            RTPrivateKey.Text = this.license.PrivateKey;
            RTPublicKey.Text = this.license.PublicKey;
            bulkMode = false;
            // Bulk generation stays available only when the first product feature contains "Full".
            // An edition with no features also disables it, and testing Count first avoids
            // indexing an empty list.
            if (this.productLicense.ProductFeatures.Count == 0 || !this.productLicense.ProductFeatures[0].ToString().Contains("Full"))
            {
                button2.Enabled = false;
            }
        }

        /// <summary>
        /// Can be called at any time after construction; logging starts with the next caught error.
        /// </summary>
        public void SetLogger(FileLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Disposes the designer container that owns the context menu and the tooltips, then the
        /// base control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. The order of the tabControl.Controls.Add calls sets the page indexes
        /// that tabControl_SelectedIndexChanged and the menu handlers rely on: 0 Setup, 1 SQL, 2
        /// Make Key, 3 Browse Key, 4 License, 5 Generate, 6 Loaded. Reordering pages here changes
        /// which reset runs for which page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelFatherOfAll = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.RTPrivateKey = new System.Windows.Forms.RichTextBox();
            this.RTPublicKey = new System.Windows.Forms.RichTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ll_2 = new System.Windows.Forms.Label();
            this.ll_1 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSetup = new System.Windows.Forms.TabPage();
            this.tabSql = new System.Windows.Forms.TabPage();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.ContextMenuForBrowsing = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.makeSoftwareKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSoftwareKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSoftwareKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabSoftwareKey = new System.Windows.Forms.TabPage();
            this.MainSplitContainerBody = new System.Windows.Forms.SplitContainer();
            this.MainSplitContainerHead = new System.Windows.Forms.SplitContainer();
            this.CheckBoxOverwriteDatabase = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.DateTimePickerExpires = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RBTemporaryKey = new System.Windows.Forms.RadioButton();
            this.RBDemoKey = new System.Windows.Forms.RadioButton();
            this.RBRegularKey = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TextBoxGuid = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.TextBoxBindCode = new System.Windows.Forms.TextBox();
            this.COMB3 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.COMB2 = new System.Windows.Forms.ComboBox();
            this.TextBoxCustomerCode = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.DGV2 = new System.Windows.Forms.DataGridView();
            this.DGV1 = new System.Windows.Forms.DataGridView();
            this.RTLExpandedLicenseData = new System.Windows.Forms.RichTextBox();
            this.tabGBrowse = new System.Windows.Forms.TabPage();
            this.MainSplitContainerHeadBrowse = new System.Windows.Forms.SplitContainer();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelValidationCaption = new System.Windows.Forms.Label();
            this.labelValidation = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.CheckBoxExpires2 = new System.Windows.Forms.CheckBox();
            this.DateTimePickerExpires2 = new System.Windows.Forms.DateTimePicker();
            this.Label22 = new System.Windows.Forms.Label();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.TextBox37 = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.textBoxBindCode2 = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.TB36 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxCustomerName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TextBoxGuid2 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxLicenseCode = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.MainSplitContainerBodyBrowse = new System.Windows.Forms.SplitContainer();
            this.RTLicenseText2 = new System.Windows.Forms.RichTextBox();
            this.DGVBrowse = new System.Windows.Forms.DataGridView();
            this.ADPDGV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMXPRSadmin = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.RTBLicenseText = new System.Windows.Forms.RichTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabGenerate = new System.Windows.Forms.TabPage();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.RTBGeneratedLicenses = new System.Windows.Forms.RichTextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.RTBInfo = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.UPD = new System.Windows.Forms.NumericUpDown();
            this.tablePurge = new System.Windows.Forms.TabPage();
            this.panel20 = new System.Windows.Forms.Panel();
            this.SplitContainerTablePurge = new System.Windows.Forms.SplitContainer();
            this.DataGridViewMain = new System.Windows.Forms.DataGridView();
            this.DataGridViewTablePurge = new System.Windows.Forms.DataGridView();
            this.panel14 = new System.Windows.Forms.Panel();
            this.TBguid = new System.Windows.Forms.TextBox();
            this.tbbind = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.saveLicenseDialog = new System.Windows.Forms.SaveFileDialog();
            this.openLicenseDialog = new System.Windows.Forms.OpenFileDialog();
            this.reportTableAdapter = new App.Caching.ReportTableAdapter();
            this.recordTableAdapter = new App.Caching.RecordTableAdapter();
            this.recordTableAdapter2 = new App.Caching.RecordTableAdapter2();
            this.TTHELP = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.paste4bindCode = new System.Windows.Forms.Button();
            this.paste4GUID = new System.Windows.Forms.Button();
            this.LBLCurrentProcess = new System.Windows.Forms.Label();
            this.BTNLoadKeys = new ActionButton();
            this.NB2 = new ActionButton();
            this.NB1 = new ActionButton();
            this.NB3 = new ActionButton();
            this.TBHIDDENINFO = new ActionButton();
            this.BTNS = new ActionButton();
            this.BTNO = new ActionButton();
            this.button6 = new ActionButton();
            this.button5 = new ActionButton();
            this.button4 = new ActionButton();
            this.button3 = new ActionButton();
            this.button2 = new ActionButton();
            this.button1 = new ActionButton();
            this.button8 = new ActionButton();
            this.BTNVD2 = new ActionButton();
            this.button21 = new System.Windows.Forms.Button();
            this.TTHELP2 = new System.Windows.Forms.ToolTip(this.components);
            this.BTNCopyGuid = new System.Windows.Forms.Button();
            this.PanelFatherOfAll.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabSetup.SuspendLayout();
            this.tabSql.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.ContextMenuForBrowsing.SuspendLayout();
            this.tabSoftwareKey.SuspendLayout();
            this.MainSplitContainerBody.Panel1.SuspendLayout();
            this.MainSplitContainerBody.Panel2.SuspendLayout();
            this.MainSplitContainerBody.SuspendLayout();
            this.MainSplitContainerHead.Panel1.SuspendLayout();
            this.MainSplitContainerHead.Panel2.SuspendLayout();
            this.MainSplitContainerHead.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).BeginInit();
            this.tabGBrowse.SuspendLayout();
            this.MainSplitContainerHeadBrowse.Panel1.SuspendLayout();
            this.MainSplitContainerHeadBrowse.Panel2.SuspendLayout();
            this.MainSplitContainerHeadBrowse.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.MainSplitContainerBodyBrowse.Panel1.SuspendLayout();
            this.MainSplitContainerBodyBrowse.Panel2.SuspendLayout();
            this.MainSplitContainerBodyBrowse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVBrowse)).BeginInit();
            this.tabMXPRSadmin.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabGenerate.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UPD)).BeginInit();
            this.tablePurge.SuspendLayout();
            this.panel20.SuspendLayout();
            this.SplitContainerTablePurge.Panel1.SuspendLayout();
            this.SplitContainerTablePurge.Panel2.SuspendLayout();
            this.SplitContainerTablePurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewTablePurge)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelFatherOfAll
            // 
            this.PanelFatherOfAll.BackColor = System.Drawing.Color.Lavender;
            this.PanelFatherOfAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelFatherOfAll.Controls.Add(this.LBLCurrentProcess);
            this.PanelFatherOfAll.Controls.Add(this.panel13);
            this.PanelFatherOfAll.Controls.Add(this.panel3);
            this.PanelFatherOfAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFatherOfAll.Location = new System.Drawing.Point(3, 3);
            this.PanelFatherOfAll.Name = "PanelFatherOfAll";
            this.PanelFatherOfAll.Size = new System.Drawing.Size(786, 568);
            this.PanelFatherOfAll.TabIndex = 0;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.BTNLoadKeys);
            this.panel13.Controls.Add(this.NB2);
            this.panel13.Controls.Add(this.NB1);
            this.panel13.Controls.Add(this.NB3);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(0, 492);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(784, 74);
            this.panel13.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(784, 226);
            this.panel3.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(107, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(677, 226);
            this.panel7.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.RTPrivateKey);
            this.panel9.Controls.Add(this.RTPublicKey);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 8, 8, 8);
            this.panel9.Size = new System.Drawing.Size(677, 226);
            this.panel9.TabIndex = 0;
            // 
            // RTPrivateKey
            // 
            this.RTPrivateKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RTPrivateKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.RTPrivateKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTPrivateKey.Location = new System.Drawing.Point(0, 8);
            this.RTPrivateKey.Name = "RTPrivateKey";
            this.RTPrivateKey.ReadOnly = true;
            this.RTPrivateKey.Size = new System.Drawing.Size(669, 97);
            this.RTPrivateKey.TabIndex = 1;
            this.RTPrivateKey.Text = "";
            // 
            // RTPublicKey
            // 
            this.RTPublicKey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RTPublicKey.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RTPublicKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RTPublicKey.Location = new System.Drawing.Point(0, 121);
            this.RTPublicKey.Name = "RTPublicKey";
            this.RTPublicKey.ReadOnly = true;
            this.RTPublicKey.Size = new System.Drawing.Size(669, 97);
            this.RTPublicKey.TabIndex = 5;
            this.RTPublicKey.Text = "";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pictureBox2);
            this.panel8.Controls.Add(this.pictureBox1);
            this.panel8.Controls.Add(this.ll_2);
            this.panel8.Controls.Add(this.ll_1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(107, 226);
            this.panel8.TabIndex = 0;
            // 
            // ll_2
            // 
            this.ll_2.AutoSize = true;
            this.ll_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ll_2.Location = new System.Drawing.Point(40, 27);
            this.ll_2.Name = "ll_2";
            this.ll_2.Size = new System.Drawing.Size(62, 13);
            this.ll_2.TabIndex = 0;
            this.ll_2.Text = "Private Key";
            // 
            // ll_1
            // 
            this.ll_1.AutoSize = true;
            this.ll_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ll_1.Location = new System.Drawing.Point(47, 137);
            this.ll_1.Name = "ll_1";
            this.ll_1.Size = new System.Drawing.Size(55, 13);
            this.ll_1.TabIndex = 4;
            this.ll_1.Text = "Public Key";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSetup);
            this.tabControl.Controls.Add(this.tabSql);
            this.tabControl.Controls.Add(this.tabSoftwareKey);
            this.tabControl.Controls.Add(this.tabGBrowse);
            this.tabControl.Controls.Add(this.tabMXPRSadmin);
            this.tabControl.Controls.Add(this.tabGenerate);
            this.tabControl.Controls.Add(this.tablePurge);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(800, 600);
            this.tabControl.TabIndex = 1;
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            this.tabControl.Enter += new System.EventHandler(this.tabControl_Enter);
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabSetup
            // 
            this.tabSetup.Controls.Add(this.PanelFatherOfAll);
            this.tabSetup.Location = new System.Drawing.Point(4, 22);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetup.Size = new System.Drawing.Size(792, 574);
            this.tabSetup.TabIndex = 0;
            this.tabSetup.Text = "Setup";
            this.tabSetup.UseVisualStyleBackColor = true;
            // 
            // tabSql
            // 
            this.tabSql.Controls.Add(this.DGV);
            this.tabSql.Location = new System.Drawing.Point(4, 22);
            this.tabSql.Name = "tabSql";
            this.tabSql.Size = new System.Drawing.Size(792, 574);
            this.tabSql.TabIndex = 4;
            this.tabSql.Text = "SQL";
            this.tabSql.UseVisualStyleBackColor = true;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            this.DGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV.BackgroundColor = System.Drawing.Color.Lavender;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.ContextMenuStrip = this.ContextMenuForBrowsing;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(0, 0);
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
            this.DGV.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.Size = new System.Drawing.Size(792, 574);
            this.DGV.TabIndex = 0;
            this.DGV.DoubleClick += new System.EventHandler(this.DGV_DoubleClick);
            // 
            // ContextMenuForBrowsing
            // 
            this.ContextMenuForBrowsing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeSoftwareKeyToolStripMenuItem,
            this.deleteSoftwareKeyToolStripMenuItem,
            this.viewSoftwareKeyToolStripMenuItem});
            this.ContextMenuForBrowsing.Name = "ContextMenuForBrowsing";
            this.ContextMenuForBrowsing.Size = new System.Drawing.Size(170, 70);
            // 
            // makeSoftwareKeyToolStripMenuItem
            // 
            this.makeSoftwareKeyToolStripMenuItem.Name = "makeSoftwareKeyToolStripMenuItem";
            this.makeSoftwareKeyToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.makeSoftwareKeyToolStripMenuItem.Text = "Make Software Key";
            this.makeSoftwareKeyToolStripMenuItem.Click += new System.EventHandler(this.makeSoftwareKeyToolStripMenuItem_Click);
            // 
            // deleteSoftwareKeyToolStripMenuItem
            // 
            this.deleteSoftwareKeyToolStripMenuItem.Name = "deleteSoftwareKeyToolStripMenuItem";
            this.deleteSoftwareKeyToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.deleteSoftwareKeyToolStripMenuItem.Text = "Delete Software Key";
            this.deleteSoftwareKeyToolStripMenuItem.Click += new System.EventHandler(this.deleteSoftwareKeyToolStripMenuItem_Click);
            // 
            // viewSoftwareKeyToolStripMenuItem
            // 
            this.viewSoftwareKeyToolStripMenuItem.Name = "viewSoftwareKeyToolStripMenuItem";
            this.viewSoftwareKeyToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.viewSoftwareKeyToolStripMenuItem.Text = "View Software Key";
            this.viewSoftwareKeyToolStripMenuItem.Click += new System.EventHandler(this.viewSoftwareKeyToolStripMenuItem_Click);
            // 
            // tabSoftwareKey
            // 
            this.tabSoftwareKey.Controls.Add(this.MainSplitContainerBody);
            this.tabSoftwareKey.Location = new System.Drawing.Point(4, 22);
            this.tabSoftwareKey.Name = "tabSoftwareKey";
            this.tabSoftwareKey.Size = new System.Drawing.Size(792, 574);
            this.tabSoftwareKey.TabIndex = 3;
            this.tabSoftwareKey.Text = "Make Key";
            this.tabSoftwareKey.UseVisualStyleBackColor = true;
            // 
            // MainSplitContainerBody
            // 
            this.MainSplitContainerBody.BackColor = System.Drawing.Color.Lavender;
            this.MainSplitContainerBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitContainerBody.Location = new System.Drawing.Point(0, 0);
            this.MainSplitContainerBody.Name = "MainSplitContainerBody";
            this.MainSplitContainerBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MainSplitContainerBody.Panel1
            // 
            this.MainSplitContainerBody.Panel1.Controls.Add(this.MainSplitContainerHead);
            // 
            // MainSplitContainerBody.Panel2
            // 
            this.MainSplitContainerBody.Panel2.Controls.Add(this.RTLExpandedLicenseData);
            this.MainSplitContainerBody.Size = new System.Drawing.Size(792, 574);
            this.MainSplitContainerBody.SplitterDistance = 399;
            this.MainSplitContainerBody.TabIndex = 11;
            // 
            // MainSplitContainerHead
            // 
            this.MainSplitContainerHead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainSplitContainerHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitContainerHead.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MainSplitContainerHead.Location = new System.Drawing.Point(0, 0);
            this.MainSplitContainerHead.Name = "MainSplitContainerHead";
            // 
            // MainSplitContainerHead.Panel1
            // 
            this.MainSplitContainerHead.Panel1.Controls.Add(this.CheckBoxOverwriteDatabase);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.label38);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.DateTimePickerExpires);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.panel1);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.groupBox1);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.label16);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.label17);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.TextBoxGuid);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.label18);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.label19);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.TextBoxBindCode);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.COMB3);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.label15);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.COMB2);
            this.MainSplitContainerHead.Panel1.Controls.Add(this.TextBoxCustomerCode);
            // 
            // MainSplitContainerHead.Panel2
            // 
            this.MainSplitContainerHead.Panel2.Controls.Add(this.panel5);
            this.MainSplitContainerHead.Size = new System.Drawing.Size(792, 399);
            this.MainSplitContainerHead.SplitterDistance = 358;
            this.MainSplitContainerHead.TabIndex = 14;
            // 
            // CheckBoxOverwriteDatabase
            // 
            this.CheckBoxOverwriteDatabase.AutoSize = true;
            this.CheckBoxOverwriteDatabase.Checked = true;
            this.CheckBoxOverwriteDatabase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxOverwriteDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckBoxOverwriteDatabase.Location = new System.Drawing.Point(15, 241);
            this.CheckBoxOverwriteDatabase.Name = "CheckBoxOverwriteDatabase";
            this.CheckBoxOverwriteDatabase.Size = new System.Drawing.Size(61, 17);
            this.CheckBoxOverwriteDatabase.TabIndex = 18;
            this.CheckBoxOverwriteDatabase.Text = "Count";
            this.CheckBoxOverwriteDatabase.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(12, 271);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(81, 13);
            this.label38.TabIndex = 17;
            this.label38.Text = "hidden expiration";
            // 
            // DateTimePickerExpires
            // 
            this.DateTimePickerExpires.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTimePickerExpires.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTimePickerExpires.Location = new System.Drawing.Point(133, 265);
            this.DateTimePickerExpires.Name = "DateTimePickerExpires";
            this.DateTimePickerExpires.Size = new System.Drawing.Size(203, 21);
            this.DateTimePickerExpires.TabIndex = 16;
            this.DateTimePickerExpires.Value = new System.DateTime(2099, 12, 31, 20, 59, 0, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TBHIDDENINFO);
            this.panel1.Controls.Add(this.BTNS);
            this.panel1.Controls.Add(this.BTNO);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 333);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 64);
            this.panel1.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RBTemporaryKey);
            this.groupBox1.Controls.Add(this.RBDemoKey);
            this.groupBox1.Controls.Add(this.RBRegularKey);
            this.groupBox1.Location = new System.Drawing.Point(166, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 80);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Type";
            // 
            // RBTemporaryKey
            // 
            this.RBTemporaryKey.AutoSize = true;
            this.RBTemporaryKey.Location = new System.Drawing.Point(20, 54);
            this.RBTemporaryKey.Name = "RBTemporaryKey";
            this.RBTemporaryKey.Size = new System.Drawing.Size(88, 17);
            this.RBTemporaryKey.TabIndex = 2;
            this.RBTemporaryKey.Text = "temporary";
            this.RBTemporaryKey.UseVisualStyleBackColor = true;
            this.RBTemporaryKey.CheckedChanged += new System.EventHandler(this.RBTemporaryKey_CheckedChanged);
            // 
            // RBDemoKey
            // 
            this.RBDemoKey.AutoSize = true;
            this.RBDemoKey.Location = new System.Drawing.Point(20, 37);
            this.RBDemoKey.Name = "RBDemoKey";
            this.RBDemoKey.Size = new System.Drawing.Size(145, 17);
            this.RBDemoKey.TabIndex = 1;
            this.RBDemoKey.Text = "time restricted demo";
            this.RBDemoKey.UseVisualStyleBackColor = true;
            this.RBDemoKey.CheckedChanged += new System.EventHandler(this.RBDemoKey_CheckedChanged);
            // 
            // RBRegularKey
            // 
            this.RBRegularKey.AutoSize = true;
            this.RBRegularKey.Checked = true;
            this.RBRegularKey.Location = new System.Drawing.Point(20, 20);
            this.RBRegularKey.Name = "RBRegularKey";
            this.RBRegularKey.Size = new System.Drawing.Size(122, 17);
            this.RBRegularKey.TabIndex = 0;
            this.RBRegularKey.TabStop = true;
            this.RBRegularKey.Text = "regular software key";
            this.RBRegularKey.UseVisualStyleBackColor = true;
            this.RBRegularKey.CheckedChanged += new System.EventHandler(this.RBRegularKey_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(12, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(147, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "software product size";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(12, 122);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(84, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "hardware code";
            // 
            // TextBoxGuid
            // 
            this.TextBoxGuid.Location = new System.Drawing.Point(166, 11);
            this.TextBoxGuid.Name = "TextBoxGuid";
            this.TextBoxGuid.ReadOnly = true;
            this.TextBoxGuid.Size = new System.Drawing.Size(170, 20);
            this.TextBoxGuid.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(12, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "product";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(12, 157);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "bind code";
            // 
            // TextBoxBindCode
            // 
            this.TextBoxBindCode.Enabled = false;
            this.TextBoxBindCode.Location = new System.Drawing.Point(166, 153);
            this.TextBoxBindCode.Name = "TextBoxBindCode";
            this.TextBoxBindCode.Size = new System.Drawing.Size(170, 20);
            this.TextBoxBindCode.TabIndex = 10;
            // 
            // COMB3
            // 
            this.COMB3.FormattingEnabled = true;
            this.COMB3.Location = new System.Drawing.Point(166, 82);
            this.COMB3.Name = "COMB3";
            this.COMB3.Size = new System.Drawing.Size(170, 21);
            this.COMB3.TabIndex = 5;
            this.COMB3.SelectedIndexChanged += new System.EventHandler(this.COMB3_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(12, 86);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "customer";
            // 
            // COMB2
            // 
            this.COMB2.FormattingEnabled = true;
            this.COMB2.Location = new System.Drawing.Point(166, 46);
            this.COMB2.Name = "COMB2";
            this.COMB2.Size = new System.Drawing.Size(170, 21);
            this.COMB2.TabIndex = 3;
            this.COMB2.SelectedIndexChanged += new System.EventHandler(this.COMB2_SelectedIndexChanged);
            // 
            // TextBoxCustomerCode
            // 
            this.TextBoxCustomerCode.Enabled = false;
            this.TextBoxCustomerCode.Location = new System.Drawing.Point(166, 118);
            this.TextBoxCustomerCode.Name = "TextBoxCustomerCode";
            this.TextBoxCustomerCode.Size = new System.Drawing.Size(170, 20);
            this.TextBoxCustomerCode.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.DGV2);
            this.panel5.Controls.Add(this.DGV1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(428, 397);
            this.panel5.TabIndex = 13;
            // 
            // DGV2
            // 
            this.DGV2.AllowUserToAddRows = false;
            this.DGV2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            this.DGV2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DGV2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV2.BackgroundColor = System.Drawing.Color.Lavender;
            this.DGV2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV2.Location = new System.Drawing.Point(0, 75);
            this.DGV2.Name = "DGV2";
            this.DGV2.ReadOnly = true;
            this.DGV2.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Azure;
            this.DGV2.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV2.Size = new System.Drawing.Size(428, 322);
            this.DGV2.TabIndex = 1;
            // 
            // DGV1
            // 
            this.DGV1.AllowUserToAddRows = false;
            this.DGV1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            this.DGV1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DGV1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV1.BackgroundColor = System.Drawing.Color.Lavender;
            this.DGV1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGV1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV1.Dock = System.Windows.Forms.DockStyle.Top;
            this.DGV1.Location = new System.Drawing.Point(0, 0);
            this.DGV1.Name = "DGV1";
            this.DGV1.ReadOnly = true;
            this.DGV1.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Azure;
            this.DGV1.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.DGV1.Size = new System.Drawing.Size(428, 75);
            this.DGV1.TabIndex = 0;
            // 
            // RTLExpandedLicenseData
            // 
            this.RTLExpandedLicenseData.BackColor = System.Drawing.Color.Lavender;
            this.RTLExpandedLicenseData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTLExpandedLicenseData.Location = new System.Drawing.Point(0, 0);
            this.RTLExpandedLicenseData.Name = "RTLExpandedLicenseData";
            this.RTLExpandedLicenseData.ReadOnly = true;
            this.RTLExpandedLicenseData.Size = new System.Drawing.Size(792, 171);
            this.RTLExpandedLicenseData.TabIndex = 0;
            this.RTLExpandedLicenseData.Text = "";
            // 
            // tabGBrowse
            // 
            this.tabGBrowse.Controls.Add(this.MainSplitContainerHeadBrowse);
            this.tabGBrowse.Location = new System.Drawing.Point(4, 22);
            this.tabGBrowse.Name = "tabGBrowse";
            this.tabGBrowse.Size = new System.Drawing.Size(792, 574);
            this.tabGBrowse.TabIndex = 1;
            this.tabGBrowse.Text = "Browse Key";
            this.tabGBrowse.UseVisualStyleBackColor = true;
            // 
            // MainSplitContainerHeadBrowse
            // 
            this.MainSplitContainerHeadBrowse.BackColor = System.Drawing.Color.Lavender;
            this.MainSplitContainerHeadBrowse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainSplitContainerHeadBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitContainerHeadBrowse.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MainSplitContainerHeadBrowse.Location = new System.Drawing.Point(0, 0);
            this.MainSplitContainerHeadBrowse.Name = "MainSplitContainerHeadBrowse";
            // 
            // MainSplitContainerHeadBrowse.Panel1
            // 
            this.MainSplitContainerHeadBrowse.Panel1.Controls.Add(this.panel15);
            this.MainSplitContainerHeadBrowse.Panel1.Controls.Add(this.panel16);
            // 
            // MainSplitContainerHeadBrowse.Panel2
            // 
            this.MainSplitContainerHeadBrowse.Panel2.BackColor = System.Drawing.Color.Lavender;
            this.MainSplitContainerHeadBrowse.Panel2.Controls.Add(this.MainSplitContainerBodyBrowse);
            this.MainSplitContainerHeadBrowse.Size = new System.Drawing.Size(792, 574);
            this.MainSplitContainerHeadBrowse.SplitterDistance = 409;
            this.MainSplitContainerHeadBrowse.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.labelValidationCaption);
            this.panel15.Controls.Add(this.labelValidation);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel15.Location = new System.Drawing.Point(0, 536);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(407, 36);
            this.panel15.TabIndex = 1;
            // 
            // labelValidationCaption
            // 
            this.labelValidationCaption.AutoSize = true;
            this.labelValidationCaption.Location = new System.Drawing.Point(34, 11);
            this.labelValidationCaption.Name = "labelValidationCaption";
            this.labelValidationCaption.Size = new System.Drawing.Size(92, 13);
            this.labelValidationCaption.TabIndex = 44;
            this.labelValidationCaption.Text = "validation";
            // 
            // labelValidation
            // 
            this.labelValidation.AutoSize = true;
            this.labelValidation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelValidation.Location = new System.Drawing.Point(136, 9);
            this.labelValidation.Name = "labelValidation";
            this.labelValidation.Size = new System.Drawing.Size(54, 16);
            this.labelValidation.TabIndex = 43;
            this.labelValidation.Text = "";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.BTNCopyGuid);
            this.panel16.Controls.Add(this.button21);
            this.panel16.Controls.Add(this.CheckBoxExpires2);
            this.panel16.Controls.Add(this.DateTimePickerExpires2);
            this.panel16.Controls.Add(this.Label22);
            this.panel16.Controls.Add(this.textBox45);
            this.panel16.Controls.Add(this.Label21);
            this.panel16.Controls.Add(this.TextBox37);
            this.panel16.Controls.Add(this.Label14);
            this.panel16.Controls.Add(this.textBoxBindCode2);
            this.panel16.Controls.Add(this.Label13);
            this.panel16.Controls.Add(this.TB36);
            this.panel16.Controls.Add(this.label12);
            this.panel16.Controls.Add(this.textBoxCustomerName);
            this.panel16.Controls.Add(this.label23);
            this.panel16.Controls.Add(this.TextBoxGuid2);
            this.panel16.Controls.Add(this.label24);
            this.panel16.Controls.Add(this.textBox2);
            this.panel16.Controls.Add(this.label25);
            this.panel16.Controls.Add(this.textBox1);
            this.panel16.Controls.Add(this.label27);
            this.panel16.Controls.Add(this.textBoxLicenseCode);
            this.panel16.Controls.Add(this.label28);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(407, 572);
            this.panel16.TabIndex = 0;
            // 
            // CheckBoxExpires2
            // 
            this.CheckBoxExpires2.AutoSize = true;
            this.CheckBoxExpires2.Location = new System.Drawing.Point(343, 263);
            this.CheckBoxExpires2.Name = "CheckBoxExpires2";
            this.CheckBoxExpires2.Size = new System.Drawing.Size(15, 14);
            this.CheckBoxExpires2.TabIndex = 44;
            this.CheckBoxExpires2.UseVisualStyleBackColor = true;
            // 
            // DateTimePickerExpires2
            // 
            this.DateTimePickerExpires2.Enabled = false;
            this.DateTimePickerExpires2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTimePickerExpires2.Location = new System.Drawing.Point(140, 260);
            this.DateTimePickerExpires2.Name = "DateTimePickerExpires2";
            this.DateTimePickerExpires2.Size = new System.Drawing.Size(197, 20);
            this.DateTimePickerExpires2.TabIndex = 42;
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label22.Location = new System.Drawing.Point(32, 264);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(42, 13);
            this.Label22.TabIndex = 41;
            this.Label22.Text = "expiry";
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(140, 231);
            this.textBox45.Name = "textBox45";
            this.textBox45.ReadOnly = true;
            this.textBox45.Size = new System.Drawing.Size(218, 20);
            this.textBox45.TabIndex = 40;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label21.Location = new System.Drawing.Point(32, 234);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(65, 13);
            this.Label21.TabIndex = 39;
            this.Label21.Text = "attribute 2";
            // 
            // TextBox37
            // 
            this.TextBox37.Location = new System.Drawing.Point(140, 205);
            this.TextBox37.Name = "TextBox37";
            this.TextBox37.ReadOnly = true;
            this.TextBox37.Size = new System.Drawing.Size(218, 20);
            this.TextBox37.TabIndex = 38;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(32, 208);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(32, 13);
            this.Label14.TabIndex = 37;
            this.Label14.Text = "bind";
            // 
            // textBoxBindCode2
            // 
            this.textBoxBindCode2.Location = new System.Drawing.Point(140, 179);
            this.textBoxBindCode2.Name = "textBoxBindCode2";
            this.textBoxBindCode2.ReadOnly = true;
            this.textBoxBindCode2.Size = new System.Drawing.Size(218, 20);
            this.textBoxBindCode2.TabIndex = 36;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(32, 182);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(69, 13);
            this.Label13.TabIndex = 35;
            this.Label13.Text = "expires on";
            // 
            // TB36
            // 
            this.TB36.Location = new System.Drawing.Point(140, 153);
            this.TB36.Name = "TB36";
            this.TB36.ReadOnly = true;
            this.TB36.Size = new System.Drawing.Size(218, 20);
            this.TB36.TabIndex = 34;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(32, 156);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "hit constant";
            // 
            // textBoxCustomerName
            // 
            this.textBoxCustomerName.Location = new System.Drawing.Point(140, 127);
            this.textBoxCustomerName.Name = "textBoxCustomerName";
            this.textBoxCustomerName.ReadOnly = true;
            this.textBoxCustomerName.Size = new System.Drawing.Size(218, 20);
            this.textBoxCustomerName.TabIndex = 32;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(32, 130);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 31;
            this.label23.Text = "customer";
            // 
            // TextBoxGuid2
            // 
            this.TextBoxGuid2.Location = new System.Drawing.Point(140, 101);
            this.TextBoxGuid2.Name = "TextBoxGuid2";
            this.TextBoxGuid2.ReadOnly = true;
            this.TextBoxGuid2.Size = new System.Drawing.Size(218, 20);
            this.TextBoxGuid2.TabIndex = 30;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(32, 104);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 13);
            this.label24.TabIndex = 29;
            this.label24.Text = "version";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(140, 75);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(218, 20);
            this.textBox2.TabIndex = 28;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(32, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 27;
            this.label25.Text = "description";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(140, 49);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(218, 20);
            this.textBox1.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(32, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 13);
            this.label27.TabIndex = 25;
            this.label27.Text = "product";
            // 
            // textBoxLicenseCode
            // 
            this.textBoxLicenseCode.Location = new System.Drawing.Point(140, 23);
            this.textBoxLicenseCode.Name = "textBoxLicenseCode";
            this.textBoxLicenseCode.ReadOnly = true;
            this.textBoxLicenseCode.Size = new System.Drawing.Size(218, 20);
            this.textBoxLicenseCode.TabIndex = 24;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(32, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(61, 13);
            this.label28.TabIndex = 23;
            this.label28.Text = "license file";
            // 
            // MainSplitContainerBodyBrowse
            // 
            this.MainSplitContainerBodyBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitContainerBodyBrowse.Location = new System.Drawing.Point(0, 0);
            this.MainSplitContainerBodyBrowse.Name = "MainSplitContainerBodyBrowse";
            this.MainSplitContainerBodyBrowse.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MainSplitContainerBodyBrowse.Panel1
            // 
            this.MainSplitContainerBodyBrowse.Panel1.Controls.Add(this.RTLicenseText2);
            // 
            // MainSplitContainerBodyBrowse.Panel2
            // 
            this.MainSplitContainerBodyBrowse.Panel2.Controls.Add(this.DGVBrowse);
            this.MainSplitContainerBodyBrowse.Size = new System.Drawing.Size(377, 572);
            this.MainSplitContainerBodyBrowse.SplitterDistance = 286;
            this.MainSplitContainerBodyBrowse.TabIndex = 0;
            // 
            // RTLicenseText2
            // 
            this.RTLicenseText2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RTLicenseText2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTLicenseText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTLicenseText2.Location = new System.Drawing.Point(0, 0);
            this.RTLicenseText2.Name = "RTLicenseText2";
            this.RTLicenseText2.ReadOnly = true;
            this.RTLicenseText2.Size = new System.Drawing.Size(377, 286);
            this.RTLicenseText2.TabIndex = 0;
            this.RTLicenseText2.Text = "";
            // 
            // DGVBrowse
            // 
            this.DGVBrowse.AllowUserToAddRows = false;
            this.DGVBrowse.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            this.DGVBrowse.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.DGVBrowse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVBrowse.BackgroundColor = System.Drawing.Color.Lavender;
            this.DGVBrowse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGVBrowse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVBrowse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ADPDGV});
            this.DGVBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVBrowse.Location = new System.Drawing.Point(0, 0);
            this.DGVBrowse.Name = "DGVBrowse";
            this.DGVBrowse.ReadOnly = true;
            this.DGVBrowse.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Azure;
            this.DGVBrowse.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.DGVBrowse.Size = new System.Drawing.Size(377, 282);
            this.DGVBrowse.TabIndex = 0;
            // 
            // ADPDGV
            // 
            this.ADPDGV.HeaderText = "key";
            this.ADPDGV.Name = "ADPDGV";
            this.ADPDGV.ReadOnly = true;
            // 
            // tabMXPRSadmin
            // 
            this.tabMXPRSadmin.BackColor = System.Drawing.Color.PowderBlue;
            this.tabMXPRSadmin.Controls.Add(this.panel10);
            this.tabMXPRSadmin.Controls.Add(this.panel12);
            this.tabMXPRSadmin.Location = new System.Drawing.Point(4, 22);
            this.tabMXPRSadmin.Name = "tabMXPRSadmin";
            this.tabMXPRSadmin.Size = new System.Drawing.Size(792, 574);
            this.tabMXPRSadmin.TabIndex = 5;
            this.tabMXPRSadmin.Text = "License";
            this.tabMXPRSadmin.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.RTBLicenseText);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(617, 574);
            this.panel10.TabIndex = 1;
            // 
            // RTBLicenseText
            // 
            this.RTBLicenseText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RTBLicenseText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTBLicenseText.Location = new System.Drawing.Point(0, 0);
            this.RTBLicenseText.Name = "RTBLicenseText";
            this.RTBLicenseText.Size = new System.Drawing.Size(617, 574);
            this.RTBLicenseText.TabIndex = 0;
            this.RTBLicenseText.Text = "";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Lavender;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.button6);
            this.panel12.Controls.Add(this.button5);
            this.panel12.Controls.Add(this.button4);
            this.panel12.Controls.Add(this.button3);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Location = new System.Drawing.Point(617, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(175, 574);
            this.panel12.TabIndex = 0;
            // 
            // tabGenerate
            // 
            this.tabGenerate.Controls.Add(this.panel17);
            this.tabGenerate.Controls.Add(this.panel11);
            this.tabGenerate.Location = new System.Drawing.Point(4, 22);
            this.tabGenerate.Name = "tabGenerate";
            this.tabGenerate.Size = new System.Drawing.Size(792, 574);
            this.tabGenerate.TabIndex = 2;
            this.tabGenerate.Text = "Generate";
            this.tabGenerate.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(619, 574);
            this.panel17.TabIndex = 0;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.toolStripContainer1);
            this.panel18.Controls.Add(this.RTBGeneratedLicenses);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(619, 574);
            this.panel18.TabIndex = 1;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.progressBar);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(619, 23);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 551);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(619, 23);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(619, 23);
            this.progressBar.TabIndex = 2;
            // 
            // RTBGeneratedLicenses
            // 
            this.RTBGeneratedLicenses.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RTBGeneratedLicenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTBGeneratedLicenses.Location = new System.Drawing.Point(0, 0);
            this.RTBGeneratedLicenses.Name = "RTBGeneratedLicenses";
            this.RTBGeneratedLicenses.Size = new System.Drawing.Size(619, 574);
            this.RTBGeneratedLicenses.TabIndex = 0;
            this.RTBGeneratedLicenses.Text = "";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Lavender;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.panel19);
            this.panel11.Controls.Add(this.RTBInfo);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.UPD);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(619, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(173, 574);
            this.panel11.TabIndex = 1;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.button2);
            this.panel19.Controls.Add(this.button1);
            this.panel19.Controls.Add(this.button8);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 422);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(171, 150);
            this.panel19.TabIndex = 28;
            // 
            // RTBInfo
            // 
            this.RTBInfo.BackColor = System.Drawing.Color.Lavender;
            this.RTBInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTBInfo.Location = new System.Drawing.Point(14, 13);
            this.RTBInfo.Name = "RTBInfo";
            this.RTBInfo.ReadOnly = true;
            this.RTBInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.RTBInfo.Size = new System.Drawing.Size(145, 87);
            this.RTBInfo.TabIndex = 27;
            this.RTBInfo.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "having size";
            // 
            // UPD
            // 
            this.UPD.Location = new System.Drawing.Point(83, 108);
            this.UPD.Name = "UPD";
            this.UPD.Size = new System.Drawing.Size(70, 20);
            this.UPD.TabIndex = 26;
            // 
            // tablePurge
            // 
            this.tablePurge.Controls.Add(this.panel20);
            this.tablePurge.Location = new System.Drawing.Point(4, 22);
            this.tablePurge.Name = "tablePurge";
            this.tablePurge.Size = new System.Drawing.Size(792, 574);
            this.tablePurge.TabIndex = 6;
            this.tablePurge.Text = "Loaded";
            this.tablePurge.UseVisualStyleBackColor = true;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Lavender;
            this.panel20.Controls.Add(this.SplitContainerTablePurge);
            this.panel20.Controls.Add(this.panel14);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(792, 574);
            this.panel20.TabIndex = 0;
            // 
            // SplitContainerTablePurge
            // 
            this.SplitContainerTablePurge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainerTablePurge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerTablePurge.Location = new System.Drawing.Point(0, 95);
            this.SplitContainerTablePurge.Name = "SplitContainerTablePurge";
            // 
            // SplitContainerTablePurge.Panel1
            // 
            this.SplitContainerTablePurge.Panel1.Controls.Add(this.DataGridViewMain);
            // 
            // SplitContainerTablePurge.Panel2
            // 
            this.SplitContainerTablePurge.Panel2.Controls.Add(this.DataGridViewTablePurge);
            this.SplitContainerTablePurge.Size = new System.Drawing.Size(792, 479);
            this.SplitContainerTablePurge.SplitterDistance = 365;
            this.SplitContainerTablePurge.TabIndex = 1;
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.AllowUserToAddRows = false;
            this.DataGridViewMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            this.DataGridViewMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.DataGridViewMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewMain.BackgroundColor = System.Drawing.Color.Lavender;
            this.DataGridViewMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridViewMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewMain.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewMain.Name = "DataGridViewMain";
            this.DataGridViewMain.ReadOnly = true;
            this.DataGridViewMain.RowHeadersVisible = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Azure;
            this.DataGridViewMain.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.DataGridViewMain.Size = new System.Drawing.Size(363, 477);
            this.DataGridViewMain.TabIndex = 1;
            this.DataGridViewMain.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMain_CellContentDoubleClick);
            this.DataGridViewMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMain_CellClick);
            this.DataGridViewMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMain_CellContentClick);
            // 
            // DataGridViewTablePurge
            // 
            this.DataGridViewTablePurge.AllowUserToAddRows = false;
            this.DataGridViewTablePurge.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PapayaWhip;
            this.DataGridViewTablePurge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.DataGridViewTablePurge.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGridViewTablePurge.BackgroundColor = System.Drawing.Color.Lavender;
            this.DataGridViewTablePurge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridViewTablePurge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewTablePurge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewTablePurge.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewTablePurge.Name = "DataGridViewTablePurge";
            this.DataGridViewTablePurge.ReadOnly = true;
            this.DataGridViewTablePurge.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Azure;
            this.DataGridViewTablePurge.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.DataGridViewTablePurge.Size = new System.Drawing.Size(421, 477);
            this.DataGridViewTablePurge.TabIndex = 2;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.paste4bindCode);
            this.panel14.Controls.Add(this.paste4GUID);
            this.panel14.Controls.Add(this.BTNVD2);
            this.panel14.Controls.Add(this.TBguid);
            this.panel14.Controls.Add(this.tbbind);
            this.panel14.Controls.Add(this.label42);
            this.panel14.Controls.Add(this.label41);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(792, 95);
            this.panel14.TabIndex = 0;
            // 
            // TBguid
            // 
            this.TBguid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBguid.Location = new System.Drawing.Point(172, 57);
            this.TBguid.Name = "TBguid";
            this.TBguid.Size = new System.Drawing.Size(276, 21);
            this.TBguid.TabIndex = 3;
            // 
            // tbbind
            // 
            this.tbbind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbbind.Location = new System.Drawing.Point(172, 21);
            this.tbbind.Name = "tbbind";
            this.tbbind.Size = new System.Drawing.Size(276, 21);
            this.tbbind.TabIndex = 2;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(16, 57);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(128, 13);
            this.label42.TabIndex = 1;
            this.label42.Text = "software license (GUID)";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(16, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(135, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "hardware identifier (bind)";
            // 
            // saveLicenseDialog
            // 
            this.saveLicenseDialog.Filter = "database files (*.sdf)|*.sdf";
            // 
            // openLicenseDialog
            // 
            this.openLicenseDialog.FileName = "restoreDB";
            // 
            // reportTableAdapter
            // 
            this.reportTableAdapter.ClearBeforeFill = true;
            // 
            // recordTableAdapter
            // 
            this.recordTableAdapter.ClearBeforeFill = true;
            // 
            // recordTableAdapter2
            // 
            this.recordTableAdapter2.ClearBeforeFill = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MX.LMS.Properties.Resources.encrypted;
            this.pictureBox2.Location = new System.Drawing.Point(10, 130);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 29);
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MX.LMS.Properties.Resources.encrypted;
            this.pictureBox1.Location = new System.Drawing.Point(10, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 29);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // paste4bindCode
            // 
            this.paste4bindCode.Image = global::MX.LMS.Properties.Resources.PasteSmall;
            this.paste4bindCode.Location = new System.Drawing.Point(454, 21);
            this.paste4bindCode.Name = "paste4bindCode";
            this.paste4bindCode.Size = new System.Drawing.Size(40, 22);
            this.paste4bindCode.TabIndex = 6;
            this.TTHELP.SetToolTip(this.paste4bindCode, "Paste bind code from clipboard.");
            this.paste4bindCode.UseVisualStyleBackColor = true;
            this.paste4bindCode.Click += new System.EventHandler(this.paste4bindCode_Click);
            // 
            // paste4GUID
            // 
            this.paste4GUID.Image = global::MX.LMS.Properties.Resources.PasteSmall;
            this.paste4GUID.Location = new System.Drawing.Point(454, 57);
            this.paste4GUID.Name = "paste4GUID";
            this.paste4GUID.Size = new System.Drawing.Size(40, 22);
            this.paste4GUID.TabIndex = 5;
            this.TTHELP.SetToolTip(this.paste4GUID, "Paste GUID from clipboard.");
            this.paste4GUID.UseVisualStyleBackColor = true;
            this.paste4GUID.Click += new System.EventHandler(this.paste4GUID_Click);
            // 
            // LBLCurrentProcess
            // 
            this.LBLCurrentProcess.AutoSize = true;
            this.LBLCurrentProcess.ForeColor = System.Drawing.Color.LightSlateGray;
            this.LBLCurrentProcess.Location = new System.Drawing.Point(104, 229);
            this.LBLCurrentProcess.Name = "LBLCurrentProcess";
            this.LBLCurrentProcess.Size = new System.Drawing.Size(342, 13);
            this.LBLCurrentProcess.TabIndex = 2;
            this.LBLCurrentProcess.Text = "((.))";
            // 
            // BTNLoadKeys
            // 
            this.BTNLoadKeys.BackColor = System.Drawing.Color.Transparent;
            this.BTNLoadKeys.BaseColor = System.Drawing.Color.Lime;
            this.BTNLoadKeys.ButtonText = "load keys";
            this.BTNLoadKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNLoadKeys.Image = global::MX.LMS.Properties.Resources.Save;
            this.BTNLoadKeys.Location = new System.Drawing.Point(266, 19);
            this.BTNLoadKeys.Name = "BTNLoadKeys";
            this.BTNLoadKeys.Size = new System.Drawing.Size(123, 38);
            this.BTNLoadKeys.TabIndex = 9;
            this.BTNLoadKeys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNLoadKeys.Click += new System.EventHandler(this.btnLoadKeys_Click);
            // 
            // NB2
            // 
            this.NB2.BackColor = System.Drawing.Color.Transparent;
            this.NB2.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.NB2.ButtonText = "generate public key";
            this.NB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NB2.Image = global::MX.LMS.Properties.Resources.decrypted;
            this.NB2.Location = new System.Drawing.Point(138, 19);
            this.NB2.Name = "NB2";
            this.NB2.Size = new System.Drawing.Size(123, 38);
            this.NB2.TabIndex = 8;
            this.NB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NB2.Click += new System.EventHandler(this.btnGeneratePublicKey_Click);
            // 
            // NB1
            // 
            this.NB1.BackColor = System.Drawing.Color.Transparent;
            this.NB1.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.NB1.ButtonText = "generate private key";
            this.NB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NB1.Image = global::MX.LMS.Properties.Resources.encrypted;
            this.NB1.Location = new System.Drawing.Point(10, 19);
            this.NB1.Name = "NB1";
            this.NB1.Size = new System.Drawing.Size(123, 38);
            this.NB1.TabIndex = 6;
            this.NB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NB1.Click += new System.EventHandler(this.btnGeneratePrivateKey_Click);
            // 
            // NB3
            // 
            this.NB3.BackColor = System.Drawing.Color.Transparent;
            this.NB3.BaseColor = System.Drawing.Color.Red;
            this.NB3.ButtonText = "save secret keys";
            this.NB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NB3.Image = global::MX.LMS.Properties.Resources.Save;
            this.NB3.Location = new System.Drawing.Point(394, 19);
            this.NB3.Name = "NB3";
            this.NB3.Size = new System.Drawing.Size(123, 38);
            this.NB3.TabIndex = 7;
            this.NB3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NB3.Click += new System.EventHandler(this.btnSaveKeys_Click);
            // 
            // TBHIDDENINFO
            // 
            this.TBHIDDENINFO.BackColor = System.Drawing.Color.Transparent;
            this.TBHIDDENINFO.BaseColor = System.Drawing.Color.Turquoise;
            this.TBHIDDENINFO.ButtonText = "preview";
            this.TBHIDDENINFO.Image = global::MX.LMS.Properties.Resources.stop;
            this.TBHIDDENINFO.Location = new System.Drawing.Point(213, 16);
            this.TBHIDDENINFO.Name = "TBHIDDENINFO";
            this.TBHIDDENINFO.Size = new System.Drawing.Size(88, 38);
            this.TBHIDDENINFO.TabIndex = 13;
            this.TBHIDDENINFO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBHIDDENINFO.Click += new System.EventHandler(this.TBHIDDENINFO_Click);
            // 
            // BTNS
            // 
            this.BTNS.BackColor = System.Drawing.Color.Transparent;
            this.BTNS.BaseColor = System.Drawing.Color.Red;
            this.BTNS.ButtonText = "save license";
            this.BTNS.Image = global::MX.LMS.Properties.Resources.Save;
            this.BTNS.Location = new System.Drawing.Point(121, 16);
            this.BTNS.Name = "BTNS";
            this.BTNS.Size = new System.Drawing.Size(88, 38);
            this.BTNS.TabIndex = 12;
            this.BTNS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNS.Click += new System.EventHandler(this.btnSaveSDB_Click);
            // 
            // BTNO
            // 
            this.BTNO.BackColor = System.Drawing.Color.Transparent;
            this.BTNO.BaseColor = System.Drawing.Color.MidnightBlue;
            this.BTNO.ButtonText = "make license";
            this.BTNO.Image = global::MX.LMS.Properties.Resources.contact_new;
            this.BTNO.Location = new System.Drawing.Point(29, 16);
            this.BTNO.Name = "BTNO";
            this.BTNO.Size = new System.Drawing.Size(88, 38);
            this.BTNO.TabIndex = 11;
            this.BTNO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNO.Click += new System.EventHandler(this.btnMakeLicense_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.button6.ButtonText = "copy to clipboard";
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Image = global::MX.LMS.Properties.Resources.editcopy;
            this.button6.Location = new System.Drawing.Point(26, 151);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(123, 38);
            this.button6.TabIndex = 16;
            this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button6.Click += new System.EventHandler(this.btnCopyLicenseText_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.button5.ButtonText = "open file";
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Image = global::MX.LMS.Properties.Resources.Save;
            this.button5.Location = new System.Drawing.Point(26, 59);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(123, 38);
            this.button5.TabIndex = 15;
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.Click += new System.EventHandler(this.btnOpenLicenseFile_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.button4.ButtonText = "paste from clipboard";
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Image = global::MX.LMS.Properties.Resources.editpaste;
            this.button4.Location = new System.Drawing.Point(26, 105);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(123, 38);
            this.button4.TabIndex = 14;
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.Click += new System.EventHandler(this.btnPasteLicenseText_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.button3.ButtonText = "validate";
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Image = global::MX.LMS.Properties.Resources.contact_new;
            this.button3.Location = new System.Drawing.Point(26, 13);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(123, 38);
            this.button3.TabIndex = 13;
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.Click += new System.EventHandler(this.btnValidateLicenseText_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.button2.ButtonText = "make software key from database";
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = global::MX.LMS.Properties.Resources.Feature;
            this.button2.Location = new System.Drawing.Point(27, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(123, 38);
            this.button2.TabIndex = 22;
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Click += new System.EventHandler(this.btnGenerateBulk_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.button1.ButtonText = "copy to clipboard";
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::MX.LMS.Properties.Resources.editcopy;
            this.button1.Location = new System.Drawing.Point(27, 102);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 38);
            this.button1.TabIndex = 24;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Click += new System.EventHandler(this.btnCopyGenerated_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Transparent;
            this.button8.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.button8.ButtonText = "paste from clipboard";
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Image = global::MX.LMS.Properties.Resources.editpaste;
            this.button8.Location = new System.Drawing.Point(27, 56);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(123, 38);
            this.button8.TabIndex = 23;
            this.button8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button8.Click += new System.EventHandler(this.btnPasteGenerated_Click);
            // 
            // BTNVD2
            // 
            this.BTNVD2.BackColor = System.Drawing.Color.Transparent;
            this.BTNVD2.BaseColor = System.Drawing.Color.DeepSkyBlue;
            this.BTNVD2.ButtonText = "search";
            this.BTNVD2.Image = global::MX.LMS.Properties.Resources.Product24;
            this.BTNVD2.Location = new System.Drawing.Point(507, 21);
            this.BTNVD2.Name = "BTNVD2";
            this.BTNVD2.Size = new System.Drawing.Size(86, 56);
            this.BTNVD2.TabIndex = 4;
            this.BTNVD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTNVD2.Click += new System.EventHandler(this.btnSearchLoaded_Click);
            // 
            // button21
            // 
            this.button21.Image = global::MX.LMS.Properties.Resources.CopySmall;
            this.button21.Location = new System.Drawing.Point(360, 231);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(40, 22);
            this.button21.TabIndex = 45;
            this.TTHELP2.SetToolTip(this.button21, "Copy binary code to clipboard.");
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // BTNCopyGuid
            // 
            this.BTNCopyGuid.Image = global::MX.LMS.Properties.Resources.CopySmall;
            this.BTNCopyGuid.Location = new System.Drawing.Point(360, 205);
            this.BTNCopyGuid.Name = "BTNCopyGuid";
            this.BTNCopyGuid.Size = new System.Drawing.Size(40, 22);
            this.BTNCopyGuid.TabIndex = 46;
            this.TTHELP2.SetToolTip(this.BTNCopyGuid, "Copy bind code to clipboard.");
            this.BTNCopyGuid.UseVisualStyleBackColor = true;
            this.BTNCopyGuid.Click += new System.EventHandler(this.BTNCopyGuid_Click);
            // 
            // LicenseManagerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "LicenseManagerPanel";
            this.Size = new System.Drawing.Size(800, 600);
            this.PanelFatherOfAll.ResumeLayout(false);
            this.PanelFatherOfAll.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabSetup.ResumeLayout(false);
            this.tabSql.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ContextMenuForBrowsing.ResumeLayout(false);
            this.tabSoftwareKey.ResumeLayout(false);
            this.MainSplitContainerBody.Panel1.ResumeLayout(false);
            this.MainSplitContainerBody.Panel2.ResumeLayout(false);
            this.MainSplitContainerBody.ResumeLayout(false);
            this.MainSplitContainerHead.Panel1.ResumeLayout(false);
            this.MainSplitContainerHead.Panel1.PerformLayout();
            this.MainSplitContainerHead.Panel2.ResumeLayout(false);
            this.MainSplitContainerHead.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV1)).EndInit();
            this.tabGBrowse.ResumeLayout(false);
            this.MainSplitContainerHeadBrowse.Panel1.ResumeLayout(false);
            this.MainSplitContainerHeadBrowse.Panel2.ResumeLayout(false);
            this.MainSplitContainerHeadBrowse.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.MainSplitContainerBodyBrowse.Panel1.ResumeLayout(false);
            this.MainSplitContainerBodyBrowse.Panel2.ResumeLayout(false);
            this.MainSplitContainerBodyBrowse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVBrowse)).EndInit();
            this.tabMXPRSadmin.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.tabGenerate.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UPD)).EndInit();
            this.tablePurge.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.SplitContainerTablePurge.Panel1.ResumeLayout(false);
            this.SplitContainerTablePurge.Panel2.ResumeLayout(false);
            this.SplitContainerTablePurge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewTablePurge)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region properties
        private System.Windows.Forms.Panel PanelFatherOfAll;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label ll_1;
        private System.Windows.Forms.RichTextBox RTPrivateKey;
        private System.Windows.Forms.Label ll_2;
        private System.Windows.Forms.RichTextBox RTPublicKey;
        private ActionButton NB1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private ActionButton NB3;
        private ActionButton NB2;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabSetup;
        private System.Windows.Forms.TabPage tabGBrowse;
        private System.Windows.Forms.TabPage tabGenerate;
        private System.Windows.Forms.TabPage tabSoftwareKey;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tabSql;
        /// <summary>
        /// SQL tab grid bound by LoadLicenseRecords; delete and view read its hidden column 0 as
        /// the Licenses ID and column 5 as the file name.
        /// </summary>
        private System.Windows.Forms.DataGridView DGV;
        private ActionButton BTNLoadKeys;
        private App.Caching.ReportTableAdapter reportTableAdapter;
        private System.Windows.Forms.ContextMenuStrip ContextMenuForBrowsing;
        private System.Windows.Forms.ToolStripMenuItem makeSoftwareKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSoftwareKeyToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Customer list. Items have the form Name [ID:n], and several handlers cut the ID back out
        /// of the text.
        /// </summary>
        private System.Windows.Forms.ComboBox COMB3;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Product list in the same Name [ID:n] form as COMB3.
        /// </summary>
        private System.Windows.Forms.ComboBox COMB2;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Receives the ID of the Licenses row inserted by btnSaveSDB_Click.
        /// </summary>
        private System.Windows.Forms.TextBox TextBoxGuid;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton RBTemporaryKey;
        private System.Windows.Forms.RadioButton RBDemoKey;
        private System.Windows.Forms.RadioButton RBRegularKey;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TextBoxCustomerCode;
        private System.Windows.Forms.SplitContainer MainSplitContainerBody;
        private System.Windows.Forms.TextBox TextBoxBindCode;
        private ActionButton BTNO;
        /// <summary>
        /// Filled only by a successful single make; btnSaveSDB_Click refuses to save while it is
        /// empty.
        /// </summary>
        private System.Windows.Forms.RichTextBox RTLExpandedLicenseData;
        private App.Caching.RecordTableAdapter recordTableAdapter;
        private ActionButton BTNS;
        private System.Windows.Forms.SplitContainer MainSplitContainerHead;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Holds the selected product row. Make and save read its cells by position: 0 the product
        /// ID, 4 the GUID, 5 the key and 6 the expiration.
        /// </summary>
        private System.Windows.Forms.DataGridView DGV1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Product attributes; column 2 of each row is inserted into the license.
        /// </summary>
        private System.Windows.Forms.DataGridView DGV2;
        private App.Caching.RecordTableAdapter2 recordTableAdapter2;
        private System.Windows.Forms.SaveFileDialog saveLicenseDialog;
        private System.Windows.Forms.ToolStripMenuItem viewSoftwareKeyToolStripMenuItem;
        private System.Windows.Forms.SplitContainer MainSplitContainerHeadBrowse;
        private System.Windows.Forms.RichTextBox RTLicenseText2;
        private System.Windows.Forms.SplitContainer MainSplitContainerBodyBrowse;
        /// <summary>
        /// Unbound grid with the single ADPDGV column, filled row by row with license features.
        /// </summary>
        private System.Windows.Forms.DataGridView DGVBrowse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADPDGV;
        private System.Windows.Forms.TabPage tabMXPRSadmin;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RichTextBox RTBLicenseText;
        private System.Windows.Forms.Panel panel12;
        private ActionButton button3;
        private ActionButton button5;
        private ActionButton button4;
        private ActionButton button6;
        private System.Windows.Forms.OpenFileDialog openLicenseDialog;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label labelValidation;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.CheckBox CheckBoxExpires2;
        private System.Windows.Forms.DateTimePicker DateTimePickerExpires2;
        private System.Windows.Forms.Label Label22;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.Label Label21;
        private System.Windows.Forms.TextBox TextBox37;
        private System.Windows.Forms.Label Label14;
        private System.Windows.Forms.TextBox textBoxBindCode2;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.TextBox TB36;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxCustomerName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox TextBoxGuid2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxLicenseCode;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelValidationCaption;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.RichTextBox RTBGeneratedLicenses;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel19;
        private ActionButton button2;
        private ActionButton button1;
        private ActionButton button8;
        private System.Windows.Forms.RichTextBox RTBInfo;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Number of licenses a bulk run makes; zero stops the run.
        /// </summary>
        private System.Windows.Forms.NumericUpDown UPD;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TabPage tablePurge;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label41;
        private ActionButton BTNVD2;
        private System.Windows.Forms.TextBox TBguid;
        private System.Windows.Forms.TextBox tbbind;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.SplitContainer SplitContainerTablePurge;
        /// <summary>
        /// Products found by btnSearchLoaded_Click; clicking a row loads that product's licenses
        /// into DataGridViewTablePurge.
        /// </summary>
        private System.Windows.Forms.DataGridView DataGridViewMain;
        private System.Windows.Forms.DataGridView DataGridViewTablePurge;
        /// <summary>
        /// Captioned Count. When checked, make uses DateTimePickerExpires as the expiration,
        /// overriding the product row.
        /// </summary>
        private System.Windows.Forms.CheckBox CheckBoxOverwriteDatabase;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DateTimePicker DateTimePickerExpires;
        private System.Windows.Forms.Button paste4bindCode;
        private System.Windows.Forms.Button paste4GUID;
        private System.Windows.Forms.ToolTip TTHELP;
        private ActionButton TBHIDDENINFO;
        private System.Windows.Forms.Label LBLCurrentProcess;
        private System.Windows.Forms.Button BTNCopyGuid;
        private System.Windows.Forms.ToolTip TTHELP2;
        private System.Windows.Forms.Button button21;
        #endregion

        #region Logic
        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL literal; O'Neil
        /// becomes O''Neil. Null passes through and concatenates as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Shared by make and delete, which both check the same trial limit.
        /// </summary>
        private void ShowLimitReachedMessage()
        {
            MessageBox.Show("The license limit of this edition is reached: no license can be made or deleted.", "License limit", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Empties the Browse Key fields before a license is shown there.
        /// </summary>
        private void ClearBrowseFields()
        {
            textBox1.Text = "";
            textBoxLicenseCode.Text = "";
            textBox2.Text = "";
            TextBoxGuid2.Text = "";
            textBoxCustomerName.Text = "";
            TB36.Text = "";
            TextBox37.Text = "";
            textBoxBindCode2.Text = "";
            textBox45.Text = "";
            DateTimePickerExpires2.Text = "";
            RTLicenseText2.Clear();
            CheckBoxExpires2.Checked = false;
            try
            {
                // Removes from index 0 a fixed number of times, because the collection shrinks
                // with each removal. Grid errors are swallowed so that clearing never stops the
                // caller.
                int count = DGVBrowse.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    DGVBrowse.Rows.Remove(DGVBrowse.Rows[0]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns Make Key to a blank regular key and reloads both lists from the database.
        /// </summary>
        private void ResetMakeKey()
        {
            // Text is emptied before SelectedIndex, so the SelectedIndexChanged handlers that fire
            // see empty text and return without querying.
            COMB2.Text = "";
            COMB2.SelectedIndex = -1;
            COMB3.Text = "";
            COMB3.SelectedIndex = -1;
            TextBoxCustomerCode.Text = "";
            TextBoxBindCode.Text = "";
            RTLExpandedLicenseData.Clear();
            // Counts are taken before the loops because each removal shrinks Rows.
            int productRows = DGV1.Rows.Count;
            int attributeRows = DGV2.Rows.Count;
            for (int i = 0; i < productRows; i++)
            {
                DGV1.Rows.Remove(DGV1.Rows[0]);
            }
            for (int i = 0; i < attributeRows; i++)
            {
                DGV2.Rows.Remove(DGV2.Rows[0]);
            }
            // Checking RBRegularKey runs its handler, which disables both code boxes.
            RBRegularKey.Checked = true;
            LoadProducts();
            LoadCustomers();
        }

        /// <summary>
        /// Returns true when the Licenses table holds more rows than the cap in product feature 1,
        /// or when counting fails. With a cap of 50, 50 rows give false and 51 give true. Any
        /// error, including a feature 1 that is missing or not an integer, counts as reached, so a
        /// trial edition is blocked rather than left unlimited.
        /// </summary>
        private bool IsLicenseLimitReached()
        {
            int count = 0;
            bool limitReached = true;
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                SqlCeDataReader reader;
                SqlCeCommand command = new SqlCeCommand();
                command.CommandText = "SELECT COUNT(*) FROM Licenses";
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                connection.Open();
                reader = command.ExecuteReader();
                if (reader != null)
                {
                    reader.Read();
                    count = (int)reader[0];
                    if (count <= int.Parse(productLicense.ProductFeatures[1].ToString()))
                    {
                        limitReached = false;
                    }
                    else
                    {
                        limitReached = true;
                    }
                }
            }
            catch (Exception ex)
            {
                limitReached = true;
                MessageBox.Show(ex.Message);
                if (logger != null)
                {
                    logger.WriteEntry("Counting licenses: " + ex.Message);
                }
            }
            finally
            {
                // Runs on both paths, so the connection is closed even after a failed query.
                connection.Close();
            }
            return limitReached;
        }

        /// <summary>
        /// Fills COMB2 with every product as Name [ID:n], sorted by name; later handlers parse the
        /// ID suffix.
        /// </summary>
        private void LoadProducts()
        {
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                SqlCeDataReader reader;
                SqlCeCommand command = new SqlCeCommand();
                command.CommandText = "SELECT ID, Name FROM Products ORDER BY Name";
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                connection.Open();
                reader = command.ExecuteReader();
                if (reader != null)
                {
                    // The list is cleared only once the query has run, so an exception from
                    // ExecuteReader keeps the old items.
                    COMB2.Items.Clear();
                    while (reader.Read())
                    {
                        COMB2.Items.Add(reader[1].ToString() + " [ID:" + reader[0].ToString() + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (logger != null)
                {
                    logger.WriteEntry("Loading products: " + ex.Message);
                }
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Same as LoadProducts, but for COMB3 and the Customers table.
        /// </summary>
        private void LoadCustomers()
        {
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                SqlCeDataReader reader;
                SqlCeCommand command = new SqlCeCommand();
                command.CommandText = "SELECT ID, Name FROM Customers ORDER BY Name";
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                connection.Open();
                reader = command.ExecuteReader();
                if (reader != null)
                {
                    COMB3.Items.Clear();
                    while (reader.Read())
                    {
                        COMB3.Items.Add(reader[1].ToString() + " [ID:" + reader[0].ToString() + "]");
                    }
                }
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading customers: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Binds the SQL tab grid to all licenses. The inner join drops licenses whose product row
        /// is missing, while the left join keeps licenses without a customer and shows an empty
        /// Customer for them.
        /// </summary>
        private void LoadLicenseRecords()
        {
            string query = "SELECT L.ID, L.ProductID, L.CustomerID, P.Name AS Product, C.Name AS Customer, L.FileName, L.Code ";
            query += "FROM Licenses L INNER JOIN Products P ON L.ProductID = P.ID ";
            query += "LEFT OUTER JOIN Customers C ON L.CustomerID = C.ID ";
            query += "ORDER BY L.ID";
            try
            {
                SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
                SqlCeCommand command = new SqlCeCommand(query, connection);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                adapter.SelectCommand = command;
                DataTable table = new DataTable();
                table.Locale = CultureInfo.InvariantCulture;
                // Fill opens and closes the connection itself, so there is no explicit Open or
                // Close here.
                adapter.Fill(table);
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = table;
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);
                DGV.DataSource = bindingSource;
                // The three ID columns are hidden but stay at positions 0 to 2, and delete and
                // view read position 0.
                DGV.Columns[0].Visible = false;
                DGV.Columns[1].Visible = false;
                DGV.Columns[2].Visible = false;
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading licenses: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the private key in license. The new key stays in memory until btnSaveKeys_Click
        /// writes it.
        /// </summary>
        private void btnGeneratePrivateKey_Click(object sender, EventArgs e)
        {
            license.GeneratePrivateKey();
            RTPrivateKey.Text = license.PrivateKey;
        }

        /// <summary>
        /// Shows the public key that license.GeneratePublicKey leaves in license.PublicKey.
        /// </summary>
        private void btnGeneratePublicKey_Click(object sender, EventArgs e)
        {
            license.GeneratePublicKey();
            RTPublicKey.Text = license.PublicKey;
        }

        private void btnSaveKeys_Click(object sender, EventArgs e)
        {
            // Asks first because saving overwrites the keys already in the key file.
            if (MessageBox.Show("Save the private and the public key to the key file, replacing the keys saved there?", "Save keys", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
            {
                return;
            }
            // SaveLicenseKeys codes: 0 saved, 1 no key file set, 2 keys missing, and any other
            // value a write failure.
            switch (license.SaveLicenseKeys())
            {
                case 0:
                    MessageBox.Show("The keys were saved to the key file.", "Save keys", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 1:
                    MessageBox.Show("No key file is set.", "Save keys", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case 2:
                    MessageBox.Show("Generate the private and the public key first.", "Save keys", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                default:
                    MessageBox.Show("The keys could not be written to the key file.", "Save keys", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

        private void btnLoadKeys_Click(object sender, EventArgs e)
        {
            // LoadLicenseKeys codes: 0 loaded, after which both boxes show the new keys; 1 no key
            // file. Any other code falls through to the read failure message.
            switch (license.LoadLicenseKeys())
            {
                case 0:
                    MessageBox.Show("The keys were loaded from the key file.", "Load keys", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RTPrivateKey.Text = license.PrivateKey;
                    RTPublicKey.Text = license.PublicKey;
                    return;
                case 1:
                    MessageBox.Show("No key file is set.", "Load keys", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
            }
            MessageBox.Show("The key file could not be read.", "Load keys", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Runs whenever the selected page changes, including changes made in code, so handlers
        /// that set SelectedIndex trigger these resets. Setup (0), Generate (5) and Loaded (6) keep
        /// their state.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl.SelectedIndex)
            {
                case 1:
                    LoadLicenseRecords();
                    break;
                case 2:
                    ResetMakeKey();
                    break;
                case 3:
                    ClearBrowseFields();
                    break;
                case 4:
                    RTBLicenseText.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Loads the chosen product into DGV1 and its attributes into DGV2. The ID is cut from the
        /// Name [ID:n] text. For "Widget [ID:12]", IndexOf gives 7, start is 11 and length is
        /// 14-11-1 = 2, giving "12". The Convert.ToInt32 round trip makes the value spliced into
        /// SQL numeric, and text without a number throws into the catch.
        /// </summary>
        private void COMB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string productId = "";
            int start = 0;
            int length = 0;
            try
            {
                // Empty text occurs when ResetMakeKey clears the list; returning avoids a failed
                // parse.
                if (COMB2.Text.Length <= 0)
                {
                    return;
                }
                productId = COMB2.Text;
                start = productId.IndexOf("[ID:") + 4;
                length = COMB2.Text.Length - start - 1;
                productId = Convert.ToInt32(COMB2.Text.Substring(start, length)).ToString();
                SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
                SqlCeCommand productCommand = new SqlCeCommand("SELECT * FROM Products WHERE ID = " + productId, connection);
                SqlCeDataAdapter productAdapter = new SqlCeDataAdapter();
                productAdapter.SelectCommand = productCommand;
                DataTable productTable = new DataTable();
                productTable.Locale = CultureInfo.InvariantCulture;
                productAdapter.Fill(productTable);
                BindingSource productSource = new BindingSource();
                productSource.DataSource = productTable;
                DataSet productSet = new DataSet();
                productSet.Tables.Add(productTable);
                SqlCeCommand attributeCommand = new SqlCeCommand("SELECT * FROM ProductAttributes WHERE ProductID = " + productId, connection);
                SqlCeDataAdapter attributeAdapter = new SqlCeDataAdapter();
                attributeAdapter.SelectCommand = attributeCommand;
                DataTable attributeTable = new DataTable();
                attributeTable.Locale = CultureInfo.InvariantCulture;
                attributeAdapter.Fill(attributeTable);
                BindingSource attributeSource = new BindingSource();
                attributeSource.DataSource = attributeTable;
                DataSet attributeSet = new DataSet();
                attributeSet.Tables.Add(attributeTable);
                DGV1.DataSource = productSource;
                DGV2.DataSource = attributeSource;
                // Columns 0 and 1 are hidden in both grids but keep their positions for the
                // indexed reads in make and save.
                DGV1.Columns[0].Visible = false;
                DGV1.Columns[1].Visible = false;
                DGV2.Columns[0].Visible = false;
                DGV2.Columns[1].Visible = false;
                // Column 6 is the product's expiration. A database null prints as empty, so an
                // empty string means no expiry and unchecks the Count box, while a date sets the
                // picker and checks the box.
                if (DGV1.Rows[0].Cells[6].Value.ToString().Length > 0)
                {
                    DateTimePickerExpires.Value = (DateTime)DGV1.Rows[0].Cells[6].Value;
                    CheckBoxOverwriteDatabase.Checked = true;
                }
                else
                {
                    DateTimePickerExpires.Text = "";
                    CheckBoxOverwriteDatabase.Checked = false;
                }
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading product: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Regular keys take no typed codes, so both code boxes are locked.
        /// </summary>
        private void RBRegularKey_CheckedChanged(object sender, EventArgs e)
        {
            if (RBRegularKey.Checked)
            {
                TextBoxCustomerCode.Enabled = false;
                TextBoxBindCode.Enabled = false;
            }
        }

        /// <summary>
        /// Demo keys get their customer code from the customer list, so neither box is editable.
        /// </summary>
        private void RBDemoKey_CheckedChanged(object sender, EventArgs e)
        {
            if (RBDemoKey.Checked)
            {
                TextBoxCustomerCode.Enabled = false;
                TextBoxBindCode.Enabled = false;
            }
        }

        /// <summary>
        /// A temporary key needs a typed bind code, so only that box is opened.
        /// </summary>
        private void RBTemporaryKey_CheckedChanged(object sender, EventArgs e)
        {
            if (RBTemporaryKey.Checked)
            {
                TextBoxCustomerCode.Enabled = false;
                TextBoxBindCode.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the third column of the chosen customer row into TextBoxCustomerCode, which make
        /// uses as the customer code. The ID is parsed from Name [ID:n] as in
        /// COMB2_SelectedIndexChanged.
        /// </summary>
        private void COMB3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            string customerId = "";
            int start = 0;
            int length = 0;
            if (COMB3.Text.Length <= 0)
            {
                return;
            }
            customerId = COMB3.Text;
            start = customerId.IndexOf("[ID:") + 4;
            length = COMB3.Text.Length - start - 1;
            customerId = COMB3.Text.Substring(start, length);
            try
            {
                SqlCeDataReader reader;
                SqlCeCommand command = new SqlCeCommand();
                // Convert.ToInt32 throws into the catch when the ID text is not a number, so only
                // digits reach the SQL.
                command.CommandText = "SELECT * FROM Customers WHERE ID = " + Convert.ToInt32(customerId);
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                connection.Open();
                reader = command.ExecuteReader();
                if (reader != null)
                {
                    // Only the first row is read; its column 2 is taken as the customer code.
                    reader.Read();
                    TextBoxCustomerCode.Text = reader[2].ToString();
                }
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading customer: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Builds one license into license, or a batch when bulkMode is set. The checks stop at the
        /// first failure: a product must be chosen, a demo key needs a customer with a code, a
        /// temporary key needs a bind code, both keys and the product GUID and key must exist, and
        /// the trial limit must not be reached.
        /// </summary>
        private void btnMakeLicense_Click(object sender, EventArgs e)
        {
            int attributeCount = 0;
            int index = 0;
            int result = 0;
            // DGV1 must hold the product row, since the reads below index Rows[0] directly.
            if (COMB2.Text.Length <= 0 || COMB2.SelectedIndex < 0 || DGV1.Rows.Count <= 0)
            {
                MessageBox.Show("Choose a product.", "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (RBDemoKey.Checked && COMB3.Text.Length <= 0)
            {
                MessageBox.Show("A time restricted demo key needs a customer.", "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (RBDemoKey.Checked && TextBoxCustomerCode.Text.Length <= 0)
            {
                MessageBox.Show("The customer has no customer code.", "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (RBTemporaryKey.Checked && TextBoxBindCode.Text.Length <= 0)
            {
                MessageBox.Show("A temporary key needs the hardware bind code.", "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The keys come from the Setup tab, either generated or loaded.
            if (license.PrivateKey.Length <= 0 || license.PublicKey.Length <= 0)
            {
                MessageBox.Show("Generate or load the private and the public key first (Setup tab).", "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (DGV1.Rows[0].Cells[4].Value.ToString().Length <= 0)
            {
                MessageBox.Show("The product has no GUID.", "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Column 5 is the product key copied into license.KEY below.
            if (DGV1.Rows[0].Cells[5].Value.ToString().Length <= 0)
            {
                MessageBox.Show(TextTransform.TransformAndIntern("Ôėț͝Ќԉؕܝࠍऔਂ୕\u0C0DജงདဃᄊሂገᐏᔟᘏᜍᡈᤃᨉᬀᰗᵃḌἎ—ⅿ∶⌼\u242A┾♺✸⡸⤡⨷⬹ⰽⴷ\u2E72⼚〵ㄶ㉠㍭㐜㔧㘯㜨㠻㤢㩪㭥㰧㴫㸣㼯䀧䅚䈞䍍䑎䕔䙞䝌䡛䥃䨖䭚䱆䴓乗何偙兛刎卙呄啎嘊坙塚奈婂子屇嵗市彘恏慪戾据摹敷晿杺桬楲橲欵池浼渲潢灱煹牫猭瑭甫発睻硧祷穣筷簤絈繧罸"), "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Same gate as delete. No features blocks, a Trial edition is blocked once
            // IsLicenseLimitReached returns true, and any other edition is not counted.
            if (productLicense.ProductFeatures.Count == 0 || (productLicense.ProductFeatures[0].ToString().Contains("Trial") && IsLicenseLimitReached()))
            {
                ShowLimitReachedMessage();
                return;
            }
            string productName = COMB2.Items[COMB2.SelectedIndex].ToString();
            // Drops the space before [ID:, so "Widget [ID:12]" gives "Widget".
            productName = productName.Substring(0, productName.IndexOf("[ID:") - 1);
            license.ProductName = productName;
            license.GUID = DGV1.Rows[0].Cells[4].Value.ToString();
            license.KEY = DGV1.Rows[0].Cells[5].Value.ToString();
            // Expiry comes from the product row first.
            if (DGV1.Rows[0].Cells[6].Value.ToString().Length > 0)
            {
                license.Expires = true;
                license.ExpirationDate = (DateTime)DGV1.Rows[0].Cells[6].Value;
            }
            else
            {
                license.Expires = false;
                license.ExpirationDate = DateTime.MinValue;
            }
            // A checked Count box overrides the product expiry with the picker date, and turns
            // expiry on for a product that had none.
            if (CheckBoxOverwriteDatabase.Checked)
            {
                license.Expires = true;
                license.ExpirationDate = DateTimePickerExpires.Value;
            }
            license.CustomerCode = TextBoxCustomerCode.Text.Length > 0 ? TextBoxCustomerCode.Text : "";
            license.BindCode = TextBoxBindCode.Text.Length > 0 ? TextBoxBindCode.Text : "";
            // Regular maps to Generic, demo to Customer and temporary to Bound.
            if (RBRegularKey.Checked)
            {
                license.LicenseType = MXLicense.TypeOfLicense.Generic;
            }
            else if (RBDemoKey.Checked)
            {
                license.LicenseType = MXLicense.TypeOfLicense.Customer;
            }
            else if (RBTemporaryKey.Checked)
            {
                license.LicenseType = MXLicense.TypeOfLicense.Bound;
            }
            // The calls run in this order: text first, then the attribute count, then one
            // InsertAttribute per DGV2 row from column 2. The bulk loop repeats the same sequence
            // for each later license, so the two copies must stay in step.
            license.MakeLicenseText();
            attributeCount = DGV2.Rows.Count;
            license.InsertNumberOfAttributes(attributeCount);
            for (int i = 0; i < attributeCount; i++)
            {
                license.InsertAttribute(DGV2.Rows[i].Cells[2].Value.ToString());
            }
            // Single mode. On result 0 the license data goes to RTLExpandedLicenseData, which also
            // unlocks saving. Any other result is looked up in license.ErrorDescription and shown.
            if (!bulkMode)
            {
                result = license.MakeLicense();
                if (result == 0)
                {
                    RTLExpandedLicenseData.Text = license.LicenseData;
                    return;
                }
                MessageBox.Show(license.ErrorDescription[result], "Make Key", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (logger != null)
                {
                    logger.WriteEntry("Making license: " + license.ErrorDescription[result]);
                }
                return;
            }
            // Bulk mode from here. A zero count resets bulkMode and stops; btnGenerateBulk_Click
            // resets it again anyway.
            if (UPD.Value <= 0)
            {
                MessageBox.Show("Choose how many licenses to generate.", "Generate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                bulkMode = false;
                return;
            }
            RTBGeneratedLicenses.Text = "";
            // The first pass uses the product's own GUID and key. After each success a fresh GUID
            // and a key from MakeGenericKey are set, and the text and attributes are rebuilt for
            // the next pass. An error stops the batch but keeps the licenses already listed.
            for (index = 0; index < (int)UPD.Value; index++)
            {
                result = license.MakeLicense();
                if (result != 0)
                {
                    MessageBox.Show(license.ErrorDescription[result], "Generate", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (logger != null)
                    {
                        logger.WriteEntry("Generating licenses: " + license.ErrorDescription[result]);
                    }
                    return;
                }
                RTBGeneratedLicenses.Text = RTBGeneratedLicenses.Text + license.LicenseData + "\n";
                // Integer percentage. With UPD at 3 the bar shows 33, 66 and 100, so it reaches
                // 100 only on the last pass.
                progressBar.Value = (index + 1) * 100 / (int)UPD.Value;
                license.GUID = Guid.NewGuid().ToString();
                license.KEY = license.MakeGenericKey(license.GUID);
                license.MakeLicenseText();
                attributeCount = DGV2.Rows.Count;
                license.InsertNumberOfAttributes(attributeCount);
                for (int i = 0; i < attributeCount; i++)
                {
                    license.InsertAttribute(DGV2.Rows[i].Cells[2].Value.ToString());
                }
            }
            bulkMode = false;
        }

        /// <summary>
        /// Saves the last made license to a chosen file and then records it in Licenses. The file
        /// is written first: if writing fails nothing is inserted, but if the insert fails the file
        /// stays on disk.
        /// </summary>
        private void btnSaveSDB_Click(object sender, EventArgs e)
        {
            string error = "";
            string customerId = "";
            int start = 0;
            int length = 0;
            // RTLExpandedLicenseData is set only by a successful single make and cleared by
            // ResetMakeKey, so a make is required since the last reset.
            if (RTLExpandedLicenseData.Text.Length <= 0)
            {
                MessageBox.Show("Make the license first.", "Save license", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            saveLicenseDialog.DefaultExt = "";
            saveLicenseDialog.InitialDirectory = Application.StartupPath + "";
            saveLicenseDialog.FileName = "";
            if (saveLicenseDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // SaveNamedLicense returns an empty string on success and an error text otherwise.
            error = license.SaveNamedLicense(saveLicenseDialog.FileName);
            if (error.Length > 0)
            {
                MessageBox.Show("The license file could not be saved: " + error, "Save license", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                // With no customer, the literal NULL is spliced in so CustomerID is stored as a
                // database null; otherwise it is the parsed integer.
                if (COMB3.Text.Length > 0)
                {
                    customerId = COMB3.Text;
                    start = customerId.IndexOf("[ID:") + 4;
                    length = COMB3.Text.Length - start - 1;
                    customerId = Convert.ToInt32(COMB3.Text.Substring(start, length)).ToString();
                }
                else
                {
                    customerId = "NULL";
                }
                SqlCeCommand command = new SqlCeCommand();
                connection.Open();
                // The product ID is read from column 0 of DGV1. Text values pass through EscapeSql
                // because they are spliced into quoted literals.
                command.CommandText = "INSERT INTO Licenses (ProductID, CustomerID, FileName, Code, LicenseData, PrivateKey) VALUES (" + DGV1.Rows[0].Cells[0].Value.ToString() + ", " + customerId + ", '" + EscapeSql(saveLicenseDialog.FileName) + "', '";
                // The Code column gets the bind code for a temporary key. Otherwise, since
                // customerId holds a number or NULL here, it gets the customer code box text.
                if (RBTemporaryKey.Checked)
                {
                    command.CommandText += EscapeSql(TextBoxBindCode.Text);
                }
                else if (customerId != "")
                {
                    command.CommandText += EscapeSql(TextBoxCustomerCode.Text);
                }
                else
                {
                    command.CommandText += "";
                }
                command.CommandText = command.CommandText + "', '" + EscapeSql(license.LicenseData) + "', '" + EscapeSql(license.PrivateKey) + "')";
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                command.ExecuteNonQuery();
                // @@IDENTITY returns the identity produced by the insert just run on this open
                // connection, which is then shown in TextBoxGuid.
                command.CommandText = "SELECT @@IDENTITY";
                object identity = command.ExecuteScalar();
                int recordId = Convert.ToInt32(identity);
                TextBoxGuid.Text = recordId.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (logger != null)
                {
                    logger.WriteEntry("Saving license: " + ex.Message);
                }
                return;
            }
            finally
            {
                connection.Close();
            }
            MessageBox.Show("The license was saved to its file and to the database.", "Save license", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Deletes the current SQL tab license row and its file after a Yes answer; No and Cancel
        /// both abort. Trial editions at the limit are refused here too.
        /// </summary>
        private void deleteSoftwareKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int recordId;
            int rowIndex;
            string fileName = "";
            if (DGV.Rows.Count <= 0)
            {
                return;
            }
            if (productLicense.ProductFeatures.Count == 0 || (productLicense.ProductFeatures[0].ToString().Contains("Trial") && IsLicenseLimitReached()))
            {
                ShowLimitReachedMessage();
                return;
            }
            rowIndex = DGV.CurrentRow.Index;
            // Hidden column 0 is the Licenses ID and column 5 the FileName, from the select list
            // in LoadLicenseRecords.
            recordId = (int)DGV.Rows[rowIndex].Cells[0].Value;
            fileName = DGV.Rows[rowIndex].Cells[5].Value.ToString();
            if (MessageBox.Show("Delete the license " + fileName + " from the database, and its file?", "Delete license", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                SqlCeCommand command = new SqlCeCommand();
                connection.Open();
                // The row is deleted before the file, so a failed file delete leaves the row
                // already gone and reports the error.
                command.CommandText = "DELETE FROM Licenses WHERE ID = " + recordId.ToString();
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                command.ExecuteNonQuery();
                File.Delete(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The license could not be deleted: " + ex.Message + "", "Delete license", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (logger != null)
                {
                    logger.WriteEntry("Deleting license: " + ex.Message);
                }
            }
            finally
            {
                connection.Close();
            }
            // Reloads the grid after every answered Yes, whether or not the delete succeeded.
            LoadLicenseRecords();
        }

        private void makeSoftwareKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching to index 2 runs ResetMakeKey through tabControl_SelectedIndexChanged.
            tabControl.SelectedIndex = 2;
        }

        private void viewSoftwareKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The switch comes first because it runs ClearBrowseFields; every field is filled
            // after it.
            tabControl.SelectedIndex = 3;
            textBoxLicenseCode.Text = "";
            int result = -1;
            int rowIndex = -1;
            DataGridViewRow row;
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                SqlCeDataReader reader;
                SqlCeCommand command = new SqlCeCommand();
                command.CommandText = "SELECT * FROM Licenses WHERE ID = " + DGV.Rows[DGV.CurrentRow.Index].Cells[0].Value.ToString();
                command.CommandType = CommandType.Text;
                command.Connection = connection;
                connection.Open();
                reader = command.ExecuteReader();
                if (reader != null)
                {
                    reader.Read();
                    textBoxLicenseCode.Text = reader[3].ToString();
                    // The stored record's fourth column is passed as the first argument, with an
                    // empty second argument. btnValidateLicenseText_Click does the reverse and
                    // passes the text as the second argument.
                    result = license.ValidateLicense(textBoxLicenseCode.Text, "");
                    // Only on ValidLicense are the product, customer, codes, expiry and features
                    // shown; otherwise the error text is shown.
                    if (result == ValidLicense)
                    {
                        labelValidation.ForeColor = Color.RoyalBlue;
                        labelValidation.Text = "The license is valid.";
                        RTLicenseText2.Text = license.License;
                        try
                        {
                            // license.GUID was filled by the validation above and is looked up in
                            // Products.
                            command.CommandText = "SELECT * FROM Products WHERE GUID = '" + EscapeSql(license.GUID) + "'";
                            command.CommandType = CommandType.Text;
                            command.Connection = connection;
                            reader = command.ExecuteReader();
                            if (reader != null)
                            {
                                reader.Read();
                                textBox1.Text = reader[1].ToString();
                                textBox2.Text = reader[2].ToString();
                                TextBoxGuid2.Text = reader[3].ToString();
                            }
                            // Only Customer licenses carry a customer code to look up.
                            if (license.LicenseType == MXLicense.TypeOfLicense.Customer)
                            {
                                command.CommandText = "SELECT * FROM Customers WHERE CustomerCode = '" + EscapeSql(license.CustomerCode) + "'";
                                command.CommandType = CommandType.Text;
                                command.Connection = connection;
                                reader = command.ExecuteReader();
                                if (reader != null)
                                {
                                    reader.Read();
                                    textBoxCustomerName.Text = reader[1].ToString();
                                    TB36.Text = license.CustomerCode;
                                }
                            }
                            textBoxBindCode2.Text = license.BindCode;
                            TextBox37.Text = license.GUID;
                            textBox45.Text = license.KEY;
                            DateTimePickerExpires2.Enabled = false;
                            CheckBoxExpires2.Checked = false;
                            CheckBoxExpires2.Enabled = false;
                            // A non-expiring license shows the picker's maximum date with the box
                            // unchecked.
                            if (license.Expires)
                            {
                                CheckBoxExpires2.Checked = true;
                                DateTimePickerExpires2.Value = license.ExpirationDate;
                            }
                            else
                            {
                                DateTimePickerExpires2.Value = DateTimePicker.MaximumDateTime;
                            }
                            if (license.Attributes > 0)
                            {
                                // One grid row per feature, from license.ProductFeatures up to
                                // license.Attributes.
                                for (int i = 0; i < license.Attributes; i++)
                                {
                                    rowIndex = DGVBrowse.Rows.Add();
                                    row = DGVBrowse.Rows[rowIndex];
                                    row.Cells[0].Value = license.ProductFeatures[i].ToString();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed lookup is only logged; the validity already shown stays.
                            if (logger != null)
                            {
                                logger.WriteEntry("Browsing license: " + ex.Message);
                            }
                        }
                    }
                    else
                    {
                        labelValidation.ForeColor = Color.Red;
                        labelValidation.Text = "The license is not valid.";
                        RTLicenseText2.Text = license.ErrorDescription[result];
                    }
                }
                else
                {
                    textBoxLicenseCode.Text = "";
                }
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Browsing license: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Validates the License tab text and shows the result in Browse Key.
        /// </summary>
        private void btnValidateLicenseText_Click(object sender, EventArgs e)
        {
            // When the button is pressed from the License tab this index is already selected, so
            // no change fires and the text is not cleared before ValidateLicense reads it.
            tabControl.SelectedIndex = 4;
            int result = -1;
            int rowIndex = -1;
            DataGridViewRow row;
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                SqlCeDataReader reader;
                SqlCeCommand command = new SqlCeCommand();
                connection.Open();
                result = license.ValidateLicense("", RTBLicenseText.Text);
                // Index 3 runs ClearBrowseFields, so every field below is written after it.
                tabControl.SelectedIndex = 3;
                if (result == ValidLicense)
                {
                    labelValidation.ForeColor = Color.RoyalBlue;
                    labelValidation.Text = "The license is valid.";
                    RTLicenseText2.Text = license.License;
                    // A license that carries this tool's own key has its text blanked, and below
                    // its features are skipped.
                    if (license.KEY == productLicense.KEY)
                    {
                        RTLicenseText2.Text = "";
                    }
                    // Emptied first so that a failed product lookup does not leave a product name
                    // from an earlier license.
                    textBox1.Text = "";
                    textBoxBindCode2.Text = license.BindCode;
                    TextBox37.Text = license.GUID;
                    textBox45.Text = license.KEY;
                    DateTimePickerExpires2.Enabled = false;
                    CheckBoxExpires2.Checked = false;
                    CheckBoxExpires2.Enabled = false;
                    // Unlike the view handler, a non-expiring license leaves the picker value as
                    // it was.
                    if (license.Expires)
                    {
                        CheckBoxExpires2.Checked = true;
                        DateTimePickerExpires2.Value = license.ExpirationDate;
                    }
                    if (license.Attributes > 0 && license.KEY != productLicense.KEY)
                    {
                        for (int i = 0; i < license.Attributes; i++)
                        {
                            rowIndex = DGVBrowse.Rows.Add();
                            row = DGVBrowse.Rows[rowIndex];
                            row.Cells[0].Value = license.ProductFeatures[i].ToString();
                        }
                    }
                    try
                    {
                        command.CommandText = "SELECT * FROM Products WHERE GUID = '" + EscapeSql(license.GUID) + "'";
                        command.CommandType = CommandType.Text;
                        command.Connection = connection;
                        reader = command.ExecuteReader();
                        if (reader != null)
                        {
                            reader.Read();
                            textBox1.Text = reader[1].ToString();
                            textBox2.Text = reader[2].ToString();
                            TextBoxGuid2.Text = reader[3].ToString();
                        }
                        if (license.LicenseType == MXLicense.TypeOfLicense.Customer)
                        {
                            command.CommandText = "SELECT * FROM Customers WHERE CustomerCode = '" + EscapeSql(license.CustomerCode) + "'";
                            command.CommandType = CommandType.Text;
                            command.Connection = connection;
                            reader = command.ExecuteReader();
                            if (reader != null)
                            {
                                reader.Read();
                                textBoxCustomerName.Text = reader[1].ToString();
                                TB36.Text = license.CustomerCode;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (logger != null)
                        {
                            logger.WriteEntry("Validating license: " + ex.Message);
                        }
                    }
                }
                else
                {
                    labelValidation.ForeColor = Color.Red;
                    labelValidation.Text = "The license is not valid.";
                    RTLicenseText2.Text = license.ErrorDescription[result];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        private void btnPasteLicenseText_Click(object sender, EventArgs e)
        {
            // Only text on the clipboard is taken; anything else leaves the box unchanged.
            IDataObject data = Clipboard.GetDataObject();
            if (data.GetDataPresent(DataFormats.Text))
            {
                RTBLicenseText.Text = (string)data.GetData(DataFormats.Text);
            }
        }

        private void btnCopyLicenseText_Click(object sender, EventArgs e)
        {
            // The true argument keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(RTBLicenseText.Text, true);
        }

        /// <summary>
        /// Loads only the first line of the chosen file into RTBLicenseText; later lines are
        /// ignored.
        /// </summary>
        private void btnOpenLicenseFile_Click(object sender, EventArgs e)
        {
            openLicenseDialog.DefaultExt = "";
            openLicenseDialog.InitialDirectory = Application.StartupPath + "";
            openLicenseDialog.FileName = "";
            if (openLicenseDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                FileStream stream = new FileStream(openLicenseDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader reader = new StreamReader(stream);
                RTBLicenseText.Text = reader.ReadLine();
                reader.Close();
                stream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The license file could not be opened.");
                if (logger != null)
                {
                    logger.WriteEntry("Opening license file: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets bulkMode around the shared make routine, and resets it after the call whichever
        /// path that routine took.
        /// </summary>
        private void btnGenerateBulk_Click(object sender, EventArgs e)
        {
            bulkMode = true;
            btnMakeLicense_Click(sender, e);
            bulkMode = false;
        }

        private void btnCopyGenerated_Click(object sender, EventArgs e)
        {
            // Copies every generated license, one per line, keeping the text after exit.
            Clipboard.SetDataObject(RTBGeneratedLicenses.Text, true);
        }

        private void btnPasteGenerated_Click(object sender, EventArgs e)
        {
            IDataObject data = Clipboard.GetDataObject();
            // Only text replaces the generated list; other clipboard content leaves it unchanged.
            if (data.GetDataPresent(DataFormats.Text))
            {
                RTBGeneratedLicenses.Text = (string)data.GetData(DataFormats.Text);
            }
        }

        /// <summary>
        /// Lists the licenses of one product in DataGridViewTablePurge. recordId is the product ID
        /// and must parse as an integer; otherwise the catch reports the error.
        /// </summary>
        private void LoadRelatedRecords(string guid, string recordId)
        {
            try
            {
                SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
                SqlCeCommand command = new SqlCeCommand("SELECT ID, ProductID, FileName, Code FROM Licenses WHERE ProductID = " + Convert.ToInt32(recordId), connection);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                adapter.SelectCommand = command;
                DataTable table = new DataTable();
                table.Locale = CultureInfo.InvariantCulture;
                adapter.Fill(table);
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = table;
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);
                DataGridViewTablePurge.DataSource = bindingSource;
                // Hides the product ID column of the products grid and the ID and ProductID
                // columns of the licenses grid.
                DataGridViewMain.Columns[0].Visible = false;
                DataGridViewTablePurge.Columns[0].Visible = false;
                DataGridViewTablePurge.Columns[1].Visible = false;
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading product licenses: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches products from the Loaded tab after emptying both grids. When both boxes are
        /// filled, the bind code wins and finds the products that have a license with that Code; an
        /// empty bind code searches Products by GUID.
        /// </summary>
        private void btnSearchLoaded_Click(object sender, EventArgs e)
        {
            string bindCode = "";
            string guid = "";
            string query = "";
            bool byGuid = false;
            try
            {
                int count = DataGridViewMain.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    DataGridViewMain.Rows.Remove(DataGridViewMain.Rows[0]);
                }
                count = DataGridViewTablePurge.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    DataGridViewTablePurge.Rows.Remove(DataGridViewTablePurge.Rows[0]);
                }
                if (tbbind.Text.Length <= 0 && TBguid.Text.Length <= 0)
                {
                    MessageBox.Show("Enter a GUID or a bind code to search for.", "Search", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    return;
                }
                bindCode = tbbind.Text;
                guid = TBguid.Text;
                byGuid = bindCode.Length <= 0;
                if (byGuid)
                {
                    query = "SELECT * FROM Products WHERE GUID = '" + EscapeSql(guid) + "'";
                }
                else
                {
                    query = "SELECT * FROM Products WHERE ID IN (SELECT ProductID FROM Licenses WHERE Code = '" + EscapeSql(bindCode) + "')";
                }
                SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
                SqlCeCommand mainCommand = new SqlCeCommand(query, connection);
                SqlCeDataAdapter mainAdapter = new SqlCeDataAdapter();
                mainAdapter.SelectCommand = mainCommand;
                DataTable mainTable = new DataTable();
                mainTable.Locale = CultureInfo.InvariantCulture;
                mainAdapter.Fill(mainTable);
                BindingSource mainSource = new BindingSource();
                mainSource.DataSource = mainTable;
                DataSet mainSet = new DataSet();
                mainSet.Tables.Add(mainTable);
                DataGridViewMain.DataSource = mainSource;
                // Loads the licenses of the first product found. When nothing matches, Rows[0]
                // throws and the catch shows the not-found message.
                SqlCeCommand relatedCommand = new SqlCeCommand("SELECT ID, ProductID, FileName, Code FROM Licenses WHERE ProductID = " + DataGridViewMain.Rows[0].Cells[0].Value.ToString(), connection);
                SqlCeDataAdapter relatedAdapter = new SqlCeDataAdapter();
                relatedAdapter.SelectCommand = relatedCommand;
                DataTable relatedTable = new DataTable();
                relatedTable.Locale = CultureInfo.InvariantCulture;
                relatedAdapter.Fill(relatedTable);
                BindingSource relatedSource = new BindingSource();
                relatedSource.DataSource = relatedTable;
                DataSet relatedSet = new DataSet();
                relatedSet.Tables.Add(relatedTable);
                DataGridViewTablePurge.DataSource = relatedSource;
                DataGridViewMain.Columns[0].Visible = false;
                DataGridViewTablePurge.Columns[0].Visible = false;
                DataGridViewTablePurge.Columns[1].Visible = false;
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Searching: " + ex.Message);
                }
                MessageBox.Show("No product was found for this GUID or bind code.");
            }
        }

        private void paste4bindCode_Click(object sender, EventArgs e)
        {
            IDataObject data = Clipboard.GetDataObject();
            if (data.GetDataPresent(DataFormats.Text))
            {
                // Only text fills the bind code box; other clipboard content leaves it unchanged.
                tbbind.Text = (string)data.GetData(DataFormats.Text);
            }
        }

        private void paste4GUID_Click(object sender, EventArgs e)
        {
            IDataObject data = Clipboard.GetDataObject();
            if (data.GetDataPresent(DataFormats.Text))
            {
                // Only text fills the GUID box; other clipboard content leaves it unchanged.
                TBguid.Text = (string)data.GetData(DataFormats.Text);
            }
        }

        private void TBHIDDENINFO_Click(object sender, EventArgs e)
        {
            // The preview button only resets the Make Key tab.
            ResetMakeKey();
        }

        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
        }

        private void tabControl_Enter(object sender, EventArgs e)
        {
            // Enter fires when focus moves into the tab control, so any Make Key input is cleared
            // each time.
            ResetMakeKey();
        }

        private void DGV_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a license row opens it as the View menu item does.
            viewSoftwareKeyToolStripMenuItem_Click(sender, e);
        }

        private void DataGridViewMain_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DataGridViewMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DataGridViewMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The guard stops the handler when the grid has no rows.
            if (DataGridViewMain.Rows.Count <= 0)
            {
                return;
            }
            // Cell 0 is the product ID whose licenses are loaded; cell 4 is passed as the guid
            // argument.
            LoadRelatedRecords(DataGridViewMain.Rows[DataGridViewMain.CurrentRow.Index].Cells[4].Value.ToString(), DataGridViewMain.Rows[DataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString());
        }

        private void BTNCopyGuid_Click(object sender, EventArgs e)
        {
            // Copies TextBox37, which holds license.GUID after a browse or validate.
            Clipboard.SetDataObject(TextBox37.Text, true);
        }

        private void button21_Click(object sender, EventArgs e)
        {
            // Copies textBox45, which holds license.KEY after a browse or validate.
            Clipboard.SetDataObject(textBox45.Text, true);
        }
        #endregion
    }
}
