/*
 * Displays a title and the licence state, key and computer name in three text boxes.
 * ApplyLicenseInfo stores the values and LoadRecord copies them into the controls, so it has to be
 * called second; nothing typed into the boxes is written back.
 */
using System.Windows.Forms;

namespace App.Browser
{
    public class SettingsPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Form owner;
        /// <summary>
        /// Until ApplyLicenseInfo runs, trial is false and the strings are empty, so LoadRecord
        /// would show Registered with blank key and computer fields.
        /// </summary>
        private bool trial;
        private string licenseKey = "";
        private string computerName = "";

        public SettingsPanel()
        {
            InitializeComponent();
        }

        // MainForm hands over the program's own licence state: trial or registered, its key and this computer's name.
        public void ApplyLicenseInfo(Form owner, bool trial, string licenseKey, string computerName)
        {
            this.owner = owner;
            this.trial = trial;
            this.licenseKey = licenseKey;
            this.computerName = computerName;
        }

        // Shows the licence state handed over by ApplyLicenseInfo; readOnly keeps the fields from being edited.
        public void LoadRecord(bool readOnly)
        {
            // The title repeats the owner form's caption, or is empty when no owner was given.
            labelTitle.Text = owner != null ? owner.Text : "";
            TextBoxState.Text = trial ? "Trial" : "Registered";
            TextBoxKey.Text = licenseKey;
            TextBoxComputer.Text = computerName;
            // ReadOnly only decides whether the boxes can be typed in; edits never reach the
            // fields.
            TextBoxState.ReadOnly = readOnly;
            TextBoxKey.ReadOnly = readOnly;
            TextBoxComputer.ReadOnly = readOnly;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.labelKey = new System.Windows.Forms.Label();
            this.labelComputer = new System.Windows.Forms.Label();
            this.TextBoxState = new System.Windows.Forms.TextBox();
            this.TextBoxKey = new System.Windows.Forms.TextBox();
            this.TextBoxComputer = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(20, 20);
            this.labelTitle.Name = "labelTitle";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(20, 63);
            this.labelState.Name = "labelState";
            this.labelState.Text = "license";
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(20, 93);
            this.labelKey.Name = "labelKey";
            this.labelKey.Text = "license key";
            // 
            // labelComputer
            // 
            this.labelComputer.AutoSize = true;
            this.labelComputer.Location = new System.Drawing.Point(20, 123);
            this.labelComputer.Name = "labelComputer";
            this.labelComputer.Text = "computer name";
            // 
            // TextBoxState
            // 
            this.TextBoxState.Location = new System.Drawing.Point(140, 60);
            this.TextBoxState.Name = "TextBoxState";
            this.TextBoxState.Size = new System.Drawing.Size(300, 20);
            // 
            // TextBoxKey
            // 
            this.TextBoxKey.Location = new System.Drawing.Point(140, 90);
            this.TextBoxKey.Name = "TextBoxKey";
            this.TextBoxKey.Size = new System.Drawing.Size(300, 20);
            // 
            // TextBoxComputer
            // 
            this.TextBoxComputer.Location = new System.Drawing.Point(140, 120);
            this.TextBoxComputer.Name = "TextBoxComputer";
            this.TextBoxComputer.Size = new System.Drawing.Size(300, 20);
            // 
            // SettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.labelComputer);
            this.Controls.Add(this.TextBoxState);
            this.Controls.Add(this.TextBoxKey);
            this.Controls.Add(this.TextBoxComputer);
            this.Name = "SettingsPanel";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region properties
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.Label labelComputer;
        private System.Windows.Forms.TextBox TextBoxState;
        private System.Windows.Forms.TextBox TextBoxKey;
        private System.Windows.Forms.TextBox TextBoxComputer;
        #endregion
    }
}
