/*
 * Shows the Customers table, ordered by name, in an editable grid with the ID column hidden, and
 * writes Name and CustomerCode changes back through TableStore. Loading happens in the constructor
 * and on reload; saving commits the open cell, writes the added, changed and deleted rows, then
 * reloads so new rows show their database IDs. Errors go to the logger when one is set, and to a
 * message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App.Browser
{
    public class RecordsPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private FileLogger logger;
        private DataTable customers;

        public RecordsPanel()
        {
            InitializeComponent();
            // Runs before SetStatusLog can be called, so a failure here is shown but not logged.
            LoadCustomers();
        }

        public void SetStatusLog(FileLogger logger)
        {
            this.logger = logger;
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
            this.DGVCustomers = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.BTNSaveCustomers = new ActionButton();
            this.BTNReloadCustomers = new ActionButton();
            ((System.ComponentModel.ISupportInitialize)(this.DGVCustomers)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVCustomers
            // 
            this.DGVCustomers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVCustomers.BackgroundColor = System.Drawing.Color.Lavender;
            this.DGVCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVCustomers.Name = "DGVCustomers";
            this.DGVCustomers.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.BTNSaveCustomers);
            this.panelButtons.Controls.Add(this.BTNReloadCustomers);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(600, 40);
            this.panelButtons.TabIndex = 1;
            // 
            // BTNSaveCustomers
            // 
            this.BTNSaveCustomers.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.BTNSaveCustomers.ButtonText = "save customers";
            this.BTNSaveCustomers.Image = global::MX.LMS.Properties.Resources.Save;
            this.BTNSaveCustomers.Location = new System.Drawing.Point(6, 6);
            this.BTNSaveCustomers.Name = "BTNSaveCustomers";
            this.BTNSaveCustomers.Size = new System.Drawing.Size(140, 28);
            this.BTNSaveCustomers.TabIndex = 0;
            this.BTNSaveCustomers.Click += new System.EventHandler(this.btnSaveCustomers_Click);
            // 
            // BTNReloadCustomers
            // 
            this.BTNReloadCustomers.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.BTNReloadCustomers.ButtonText = "reload";
            this.BTNReloadCustomers.Image = global::MX.LMS.Properties.Resources.Customer24;
            this.BTNReloadCustomers.Location = new System.Drawing.Point(152, 6);
            this.BTNReloadCustomers.Name = "BTNReloadCustomers";
            this.BTNReloadCustomers.Size = new System.Drawing.Size(140, 28);
            this.BTNReloadCustomers.TabIndex = 1;
            this.BTNReloadCustomers.Click += new System.EventHandler(this.btnReloadCustomers_Click);
            // 
            // RecordsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DGVCustomers);
            this.Controls.Add(this.panelButtons);
            this.Name = "RecordsPanel";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.DGVCustomers)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region properties
        private System.Windows.Forms.DataGridView DGVCustomers;
        private System.Windows.Forms.Panel panelButtons;
        private ActionButton BTNSaveCustomers;
        private ActionButton BTNReloadCustomers;
        #endregion

        #region Logic
        private void LoadCustomers()
        {
            try
            {
                customers = TableStore.Load("SELECT * FROM Customers ORDER BY Name", null);
                DGVCustomers.DataSource = customers;
                DGVCustomers.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading customers: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSaveCustomers_Click(object sender, EventArgs e)
        {
            try
            {
                DGVCustomers.EndEdit();
                // Only Name and CustomerCode are written; edits to other columns are not stored.
                TableStore.Save(customers, "Customers", "Name", "CustomerCode");
                LoadCustomers();
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Saving customers: " + ex.Message);
                }
                MessageBox.Show("The customers could not be saved: " + ex.Message, "Customers", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnReloadCustomers_Click(object sender, EventArgs e)
        {
            LoadCustomers();
        }
        #endregion
    }
}
