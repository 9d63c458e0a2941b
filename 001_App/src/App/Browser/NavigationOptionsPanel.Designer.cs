namespace App.Browser
{
    partial class NavigationOptionsPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbColorTable = new System.Windows.Forms.ComboBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnShowCollapsibleScreenContainer = new System.Windows.Forms.Button();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.btnSetColorTable = new System.Windows.Forms.Button();
            this.chkCollpaseEnable = new System.Windows.Forms.CheckBox();
            this.btnShowCollapsibleScreen = new System.Windows.Forms.Button();
            this.btnShowCollapsibleScreenParent = new System.Windows.Forms.Button();
            this.chkIsCollpaseScreenOnButtonSelect = new System.Windows.Forms.CheckBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnShowCollapseScreenCaption = new System.Windows.Forms.Button();
            this.btnShowCustomMunuForm = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.displayedCountUpDown = new System.Windows.Forms.NumericUpDown();
            this.lblButtonPosition = new System.Windows.Forms.Label();
            this.buttonPositionUpDown = new System.Windows.Forms.NumericUpDown();
            this.cmbButtons = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.displayedButtonCountUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numUpDownPanelHeight = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numButtonHeight = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkShowCollapseScreenCaption = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblPaintAngle = new System.Windows.Forms.Label();
            this.numColorPaintAngle = new System.Windows.Forms.NumericUpDown();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chkRTLForMenuForm = new System.Windows.Forms.CheckBox();
            this.chkRTLForButtons = new System.Windows.Forms.CheckBox();
            this.btnRTL = new System.Windows.Forms.Button();
            this.panelMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.displayedCountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPositionUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayedButtonCountUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownPanelHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numButtonHeight)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numColorPaintAngle)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(250, 24);
            this.panelMain.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(45, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Navigation Bar Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Color Format";
            // 
            // cmbColorTable
            // 
            this.cmbColorTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColorTable.FormattingEnabled = true;
            this.cmbColorTable.Location = new System.Drawing.Point(101, 17);
            this.cmbColorTable.Name = "cmbColorTable";
            this.cmbColorTable.Size = new System.Drawing.Size(128, 21);
            this.cmbColorTable.TabIndex = 1;
            this.cmbColorTable.SelectedIndexChanged += new System.EventHandler(this.cmbColorTable_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(6, 228);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(217, 31);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "Toggle &\'google\' visibility";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnShowCollapsibleScreenContainer
            // 
            this.btnShowCollapsibleScreenContainer.Location = new System.Drawing.Point(6, 56);
            this.btnShowCollapsibleScreenContainer.Name = "btnShowCollapsibleScreenContainer";
            this.btnShowCollapsibleScreenContainer.Size = new System.Drawing.Size(217, 31);
            this.btnShowCollapsibleScreenContainer.TabIndex = 1;
            this.btnShowCollapsibleScreenContainer.Text = "Toggle mode";
            this.btnShowCollapsibleScreenContainer.UseVisualStyleBackColor = true;
            this.btnShowCollapsibleScreenContainer.Click += new System.EventHandler(this.btnShowCollapsibleScreenContainer_Click);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid1.Location = new System.Drawing.Point(7, 81);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(219, 354);
            this.propertyGrid1.TabIndex = 4;
            // 
            // btnSetColorTable
            // 
            this.btnSetColorTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColorTable.Location = new System.Drawing.Point(7, 441);
            this.btnSetColorTable.Name = "btnSetColorTable";
            this.btnSetColorTable.Size = new System.Drawing.Size(219, 24);
            this.btnSetColorTable.TabIndex = 5;
            this.btnSetColorTable.Text = "Set colors";
            this.btnSetColorTable.UseVisualStyleBackColor = true;
            this.btnSetColorTable.Click += new System.EventHandler(this.btnSetColorTable_Click);
            // 
            // btnShowCollapsibleScreen
            // 
            this.btnShowCollapsibleScreen.Location = new System.Drawing.Point(6, 93);
            this.btnShowCollapsibleScreen.Name = "btnShowCollapsibleScreen";
            this.btnShowCollapsibleScreen.Size = new System.Drawing.Size(217, 31);
            this.btnShowCollapsibleScreen.TabIndex = 2;
            this.btnShowCollapsibleScreen.Text = "Toggle fly out screen";
            this.btnShowCollapsibleScreen.UseVisualStyleBackColor = true;
            this.btnShowCollapsibleScreen.Click += new System.EventHandler(this.btnShowCollapsibleScreen_Click);
            // 
            // chkCollpaseEnable
            // 
            this.chkCollpaseEnable.AutoSize = true;
            this.chkCollpaseEnable.Checked = true;
            this.chkCollpaseEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCollpaseEnable.Location = new System.Drawing.Point(6, 20);
            this.chkCollpaseEnable.Name = "chkCollpaseEnable";
            this.chkCollpaseEnable.Size = new System.Drawing.Size(104, 17);
            this.chkCollpaseEnable.TabIndex = 0;
            this.chkCollpaseEnable.Text = "Enable collpasing";
            this.chkCollpaseEnable.UseVisualStyleBackColor = true;
            this.chkCollpaseEnable.CheckedChanged += new System.EventHandler(this.chkCollpaseEnable_CheckedChanged);
            // 
            // btnShowCollapsibleScreenParent
            // 
            this.btnShowCollapsibleScreenParent.Location = new System.Drawing.Point(6, 130);
            this.btnShowCollapsibleScreenParent.Name = "btnShowCollapsibleScreenParent";
            this.btnShowCollapsibleScreenParent.Size = new System.Drawing.Size(217, 31);
            this.btnShowCollapsibleScreenParent.TabIndex = 3;
            this.btnShowCollapsibleScreenParent.Text = "Toggle parent\'s fly out screen";
            this.btnShowCollapsibleScreenParent.UseVisualStyleBackColor = true;
            this.btnShowCollapsibleScreenParent.Click += new System.EventHandler(this.btnShowCollapsibleScreenParent_Click);
            // 
            // chkIsCollpaseScreenOnButtonSelect
            // 
            this.chkIsCollpaseScreenOnButtonSelect.AutoSize = true;
            this.chkIsCollpaseScreenOnButtonSelect.Location = new System.Drawing.Point(6, 196);
            this.chkIsCollpaseScreenOnButtonSelect.Name = "chkIsCollpaseScreenOnButtonSelect";
            this.chkIsCollpaseScreenOnButtonSelect.Size = new System.Drawing.Size(93, 17);
            this.chkIsCollpaseScreenOnButtonSelect.TabIndex = 4;
            this.chkIsCollpaseScreenOnButtonSelect.Text = "Collpase Fix";
            this.chkIsCollpaseScreenOnButtonSelect.UseVisualStyleBackColor = true;
            this.chkIsCollpaseScreenOnButtonSelect.CheckedChanged += new System.EventHandler(this.chkIsCollpaseScreenOnButtonSelect_CheckedChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(8, 30);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(235, 497);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnShowCollapseScreenCaption);
            this.tabPage1.Controls.Add(this.btnShowCustomMunuForm);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.btnExit);
            this.tabPage1.Controls.Add(this.displayedCountUpDown);
            this.tabPage1.Controls.Add(this.lblButtonPosition);
            this.tabPage1.Controls.Add(this.buttonPositionUpDown);
            this.tabPage1.Controls.Add(this.cmbButtons);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.displayedButtonCountUpDown);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.numUpDownPanelHeight);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.numButtonHeight);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(227, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Common";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnShowCollapseScreenCaption
            // 
            this.btnShowCollapseScreenCaption.Location = new System.Drawing.Point(6, 299);
            this.btnShowCollapseScreenCaption.Name = "btnShowCollapseScreenCaption";
            this.btnShowCollapseScreenCaption.Size = new System.Drawing.Size(217, 31);
            this.btnShowCollapseScreenCaption.TabIndex = 14;
            this.btnShowCollapseScreenCaption.Text = "Set button by key";
            this.btnShowCollapseScreenCaption.UseVisualStyleBackColor = true;
            this.btnShowCollapseScreenCaption.Click += new System.EventHandler(this.btnShowCollapseScreenCaption_Click);
            // 
            // btnShowCustomMunuForm
            // 
            this.btnShowCustomMunuForm.Location = new System.Drawing.Point(6, 262);
            this.btnShowCustomMunuForm.Name = "btnShowCustomMunuForm";
            this.btnShowCustomMunuForm.Size = new System.Drawing.Size(217, 31);
            this.btnShowCustomMunuForm.TabIndex = 13;
            this.btnShowCustomMunuForm.Text = "Edit navigate bar\'s buttons";
            this.btnShowCustomMunuForm.UseVisualStyleBackColor = true;
            this.btnShowCustomMunuForm.Click += new System.EventHandler(this.btnShowCustomMunuForm_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(159, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Buttons count in navigate bar:";
            // 
            // displayedCountUpDown
            // 
            this.displayedCountUpDown.Location = new System.Drawing.Point(168, 61);
            this.displayedCountUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.displayedCountUpDown.Name = "numButtonHeight";
            this.displayedCountUpDown.Size = new System.Drawing.Size(58, 20);
            this.displayedCountUpDown.TabIndex = 5;
            this.displayedCountUpDown.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.displayedCountUpDown.ValueChanged += new System.EventHandler(this.displayedCountUpDown_ValueChanged);
            // 
            // lblButtonPosition
            // 
            this.lblButtonPosition.AutoSize = true;
            this.lblButtonPosition.Location = new System.Drawing.Point(5, 188);
            this.lblButtonPosition.Name = "lblButtonPosition";
            this.lblButtonPosition.Size = new System.Drawing.Size(118, 13);
            this.lblButtonPosition.TabIndex = 10;
            this.lblButtonPosition.Text = "Move current button to:";
            // 
            // buttonPositionUpDown
            // 
            this.buttonPositionUpDown.Location = new System.Drawing.Point(161, 186);
            this.buttonPositionUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.buttonPositionUpDown.Name = "numButtonPosition";
            this.buttonPositionUpDown.Size = new System.Drawing.Size(65, 20);
            this.buttonPositionUpDown.TabIndex = 11;
            this.buttonPositionUpDown.ValueChanged += new System.EventHandler(this.numButtonPosition_ValueChanged);
            // 
            // cmbButtons
            // 
            this.cmbButtons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbButtons.FormattingEnabled = true;
            this.cmbButtons.Location = new System.Drawing.Point(98, 159);
            this.cmbButtons.Name = "cmbButtons";
            this.cmbButtons.Size = new System.Drawing.Size(128, 21);
            this.cmbButtons.TabIndex = 9;
            this.cmbButtons.SelectedIndexChanged += new System.EventHandler(this.cmbButtons_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 162);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Current button:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Buttons count to be displayed:";
            // 
            // displayedButtonCountUpDown
            // 
            this.displayedButtonCountUpDown.Location = new System.Drawing.Point(168, 85);
            this.displayedButtonCountUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.displayedButtonCountUpDown.Name = "numButtonCount";
            this.displayedButtonCountUpDown.Size = new System.Drawing.Size(58, 20);
            this.displayedButtonCountUpDown.TabIndex = 7;
            this.displayedButtonCountUpDown.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.displayedButtonCountUpDown.ValueChanged += new System.EventHandler(this.numButtonCount_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Fly out screen height:";
            // 
            // numUpDownPanelHeight
            // 
            this.numUpDownPanelHeight.Location = new System.Drawing.Point(168, 37);
            this.numUpDownPanelHeight.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numUpDownPanelHeight.Name = "numUpDownPanelHeight";
            this.numUpDownPanelHeight.Size = new System.Drawing.Size(58, 20);
            this.numUpDownPanelHeight.TabIndex = 3;
            this.numUpDownPanelHeight.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numUpDownPanelHeight.ValueChanged += new System.EventHandler(this.numUpDownPanelHeight_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Navigate bar button\'s height:";
            // 
            // numButtonHeight
            // 
            this.numButtonHeight.Location = new System.Drawing.Point(168, 13);
            this.numButtonHeight.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numButtonHeight.Name = "numButtonHeight";
            this.numButtonHeight.Size = new System.Drawing.Size(58, 20);
            this.numButtonHeight.TabIndex = 1;
            this.numButtonHeight.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numButtonHeight.ValueChanged += new System.EventHandler(this.numButtonHeight_ValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkShowCollapseScreenCaption);
            this.tabPage2.Controls.Add(this.btnShowCollapsibleScreen);
            this.tabPage2.Controls.Add(this.chkIsCollpaseScreenOnButtonSelect);
            this.tabPage2.Controls.Add(this.btnShowCollapsibleScreenContainer);
            this.tabPage2.Controls.Add(this.btnShowCollapsibleScreenParent);
            this.tabPage2.Controls.Add(this.chkCollpaseEnable);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(229, 470);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Collapsibility";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkShowCollapseScreenCaption
            // 
            this.chkShowCollapseScreenCaption.AutoSize = true;
            this.chkShowCollapseScreenCaption.Checked = true;
            this.chkShowCollapseScreenCaption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowCollapseScreenCaption.Location = new System.Drawing.Point(6, 173);
            this.chkShowCollapseScreenCaption.Name = "chkShowCollapseScreenCaption";
            this.chkShowCollapseScreenCaption.Size = new System.Drawing.Size(162, 17);
            this.chkShowCollapseScreenCaption.TabIndex = 5;
            this.chkShowCollapseScreenCaption.Text = "Show button caption in fire";
            this.chkShowCollapseScreenCaption.UseVisualStyleBackColor = true;
            this.chkShowCollapseScreenCaption.CheckedChanged += new System.EventHandler(this.chkShowCollapseScreenCaption_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblPaintAngle);
            this.tabPage3.Controls.Add(this.numColorPaintAngle);
            this.tabPage3.Controls.Add(this.cmbColorTable);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.propertyGrid1);
            this.tabPage3.Controls.Add(this.btnSetColorTable);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(229, 470);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Colors";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.lblPaintAngle.AutoSize = true;
            this.lblPaintAngle.Location = new System.Drawing.Point(8, 46);
            this.lblPaintAngle.Name = "label10";
            this.lblPaintAngle.Size = new System.Drawing.Size(61, 13);
            this.lblPaintAngle.TabIndex = 2;
            this.lblPaintAngle.Text = "Paint angle:";
            // 
            // numColorPaintAngle
            // 
            this.numColorPaintAngle.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numColorPaintAngle.Location = new System.Drawing.Point(168, 44);
            this.numColorPaintAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numColorPaintAngle.Name = "numColorPaintAngle";
            this.numColorPaintAngle.Size = new System.Drawing.Size(58, 20);
            this.numColorPaintAngle.TabIndex = 3;
            this.numColorPaintAngle.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numColorPaintAngle.ValueChanged += new System.EventHandler(this.numColorPaintAngle_ValueChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkRTLForMenuForm);
            this.tabPage4.Controls.Add(this.chkRTLForButtons);
            this.tabPage4.Controls.Add(this.btnRTL);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(229, 470);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Rtl";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chkRTLForMenuForm
            // 
            this.chkRTLForMenuForm.AutoSize = true;
            this.chkRTLForMenuForm.Checked = true;
            this.chkRTLForMenuForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRTLForMenuForm.Location = new System.Drawing.Point(8, 66);
            this.chkRTLForMenuForm.Name = "chkRTLForMenuForm";
            this.chkRTLForMenuForm.Size = new System.Drawing.Size(118, 17);
            this.chkRTLForMenuForm.TabIndex = 18;
            this.chkRTLForMenuForm.Text = "RTL For MenuForm";
            this.chkRTLForMenuForm.UseVisualStyleBackColor = true;
            this.chkRTLForMenuForm.CheckedChanged += new System.EventHandler(this.chkRTLForMenuForm_CheckedChanged);
            // 
            // chkRTLForButtons
            // 
            this.chkRTLForButtons.AutoSize = true;
            this.chkRTLForButtons.Checked = true;
            this.chkRTLForButtons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRTLForButtons.Location = new System.Drawing.Point(8, 43);
            this.chkRTLForButtons.Name = "chkRTLForButtons";
            this.chkRTLForButtons.Size = new System.Drawing.Size(122, 17);
            this.chkRTLForButtons.TabIndex = 17;
            this.chkRTLForButtons.Text = "RTL For Buttons";
            this.chkRTLForButtons.UseVisualStyleBackColor = true;
            this.chkRTLForButtons.CheckedChanged += new System.EventHandler(this.chkRTLForButtons_CheckedChanged);
            // 
            // btnRTL
            // 
            this.btnRTL.Location = new System.Drawing.Point(6, 6);
            this.btnRTL.Name = "btnRTL";
            this.btnRTL.Size = new System.Drawing.Size(217, 31);
            this.btnRTL.TabIndex = 16;
            this.btnRTL.Text = "RTL";
            this.btnRTL.UseVisualStyleBackColor = true;
            this.btnRTL.Click += new System.EventHandler(this.btnRTL_Click);
            // 
            // NavigationOptionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelMain);
            this.Name = "AppPropertyForm";
            this.Size = new System.Drawing.Size(250, 530);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.displayedCountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPositionUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayedButtonCountUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownPanelHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numButtonHeight)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numColorPaintAngle)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbColorTable;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnShowCollapsibleScreenContainer;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.Button btnSetColorTable;
        private System.Windows.Forms.Button btnShowCollapsibleScreen;
        private System.Windows.Forms.CheckBox chkCollpaseEnable;
        private System.Windows.Forms.Button btnShowCollapsibleScreenParent;
        private System.Windows.Forms.CheckBox chkIsCollpaseScreenOnButtonSelect;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnShowCustomMunuForm;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.NumericUpDown displayedCountUpDown;
        private System.Windows.Forms.Label lblButtonPosition;
        internal System.Windows.Forms.NumericUpDown buttonPositionUpDown;
        private System.Windows.Forms.ComboBox cmbButtons;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.NumericUpDown displayedButtonCountUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numUpDownPanelHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numButtonHeight;
        private System.Windows.Forms.Label lblPaintAngle;
        private System.Windows.Forms.NumericUpDown numColorPaintAngle;
        private System.Windows.Forms.Button btnShowCollapseScreenCaption;
        private System.Windows.Forms.CheckBox chkShowCollapseScreenCaption;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox chkRTLForMenuForm;
        private System.Windows.Forms.CheckBox chkRTLForButtons;
        private System.Windows.Forms.Button btnRTL;
    }
}
