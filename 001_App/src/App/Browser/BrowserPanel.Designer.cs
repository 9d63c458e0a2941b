namespace App.Browser {
    partial class BrowserPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser web_;
        private System.Windows.Forms.ToolStrip bar_;
        private System.Windows.Forms.ToolStripButton menu_refresh_;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton menu_previous_;
        private System.Windows.Forms.ToolStripButton menu_next_;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripButton menu_home_;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            panel1 = new System.Windows.Forms.Panel();
            web_ = new System.Windows.Forms.WebBrowser();
            bar_ = new System.Windows.Forms.ToolStrip();
            menu_refresh_ = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            menu_previous_ = new System.Windows.Forms.ToolStripButton();
            menu_next_ = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            menu_home_ = new System.Windows.Forms.ToolStripButton();
            toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            bar_.SuspendLayout();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.TopToolStripPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Lavender;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(604, 385);
            panel1.TabIndex = 0;
            // 
            // web_
            // 
            web_.Dock = System.Windows.Forms.DockStyle.Fill;
            web_.Location = new System.Drawing.Point(0, 0);
            web_.MinimumSize = new System.Drawing.Size(20, 20);
            web_.Name = "web_";
            web_.Size = new System.Drawing.Size(604, 360);
            web_.TabIndex = 0;
            // 
            // bar_
            // 
            bar_.Dock = System.Windows.Forms.DockStyle.None;
            bar_.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            bar_.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menu_refresh_,
            toolStripSeparator1,
            menu_previous_,
            menu_next_,
            toolStripSeparator2,
            menu_home_});
            bar_.Location = new System.Drawing.Point(3, 0);
            bar_.Name = "bar_";
            bar_.Size = new System.Drawing.Size(138, 25);
            bar_.TabIndex = 1;
            bar_.Text = "toolStrip1";
            // 
            // menu_refresh_
            // 
            menu_refresh_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            menu_refresh_.Image = global::MX.LMS.Properties.Resources.Key;
            menu_refresh_.ImageTransparentColor = System.Drawing.Color.Magenta;
            menu_refresh_.Name = "menu_refresh_";
            menu_refresh_.Size = new System.Drawing.Size(23, 22);
            menu_refresh_.Text = "toolStripButton1";
            menu_refresh_.ToolTipText = "Refresh";
            menu_refresh_.Click += new System.EventHandler(menu_refresh__Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // menu_previous_
            // 
            menu_previous_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            menu_previous_.Image = global::MX.LMS.Properties.Resources.Back;
            menu_previous_.ImageTransparentColor = System.Drawing.Color.Magenta;
            menu_previous_.Name = "menu_previous_";
            menu_previous_.Size = new System.Drawing.Size(23, 22);
            menu_previous_.Text = "toolStripButton1";
            menu_previous_.ToolTipText = "Previous";
            menu_previous_.Click += new System.EventHandler(menu_previous__Click);
            // 
            // menu_next_
            // 
            menu_next_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            menu_next_.Image = global::MX.LMS.Properties.Resources.Forth;
            menu_next_.ImageTransparentColor = System.Drawing.Color.Magenta;
            menu_next_.Name = "menu_next_";
            menu_next_.Size = new System.Drawing.Size(23, 22);
            menu_next_.Text = "toolStripButton2";
            menu_next_.ToolTipText = "Next";
            menu_next_.Click += new System.EventHandler(menu_next__Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // menu_home_
            // 
            menu_home_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            menu_home_.Image = global::MX.LMS.Properties.Resources.Logo;
            menu_home_.ImageTransparentColor = System.Drawing.Color.Magenta;
            menu_home_.Name = "menu_home_";
            menu_home_.Size = new System.Drawing.Size(23, 22);
            menu_home_.Text = "toolStripButton1";
            menu_home_.ToolTipText = "Home";
            menu_home_.Click += new System.EventHandler(menu_home__Click);
            // 
            // toolStripContainer1
            // 
            toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            toolStripContainer1.ContentPanel.Controls.Add(web_);
            toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(604, 360);
            toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStripContainer1.LeftToolStripPanelVisible = false;
            toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            toolStripContainer1.Name = "toolStripContainer1";
            toolStripContainer1.RightToolStripPanelVisible = false;
            toolStripContainer1.Size = new System.Drawing.Size(604, 385);
            toolStripContainer1.TabIndex = 1;
            toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            toolStripContainer1.TopToolStripPanel.Controls.Add(bar_);
            // 
            // LoanReservationOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(toolStripContainer1);
            this.Controls.Add(panel1);
            this.Name = "LoanReservationOverview";
            this.Size = new System.Drawing.Size(604, 385);
            bar_.ResumeLayout(false);
            bar_.PerformLayout();
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.PerformLayout();
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
