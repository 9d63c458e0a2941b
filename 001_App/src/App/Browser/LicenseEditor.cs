/*
 * Edits the Products table in an upper grid and the attributes of the selected product in a lower
 * grid, loading and saving both through TableStore. LoadProducts rebinds the product grid and then
 * calls LoadAttributes for the current row; moving to another product saves pending attribute
 * edits before loading that product's set. Saving gives new products a GUID and a key from the
 * licence object, removes the attributes of deleted products, writes both tables and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRINOFEN.Eltalix.CALVOVEX;

namespace App.Browser
{
    public class LicenseEditor : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private MXLicense license;
        private FileLogger logger;
        private DataTable products;
        private DataTable attributes;
        /// <summary>
        /// ID of the product whose attributes are bound, or null when no saved product is selected;
        /// compared with the current row to skip reloading the same set.
        /// </summary>
        private object attributesProductId;

        public LicenseEditor(MXLicense license)
        {
            // LoadProducts runs here, before SetLogger can be called, so a failure in the first
            // load is shown in a message box but not logged.
            InitializeComponent();
            this.license = license;
            LoadProducts();
        }

        public void SetLogger(FileLogger logger)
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
            this.SplitContainerProducts = new System.Windows.Forms.SplitContainer();
            this.DGVProducts = new System.Windows.Forms.DataGridView();
            this.DGVAttributes = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.BTNSaveProducts = new ActionButton();
            this.BTNReloadProducts = new ActionButton();
            this.SplitContainerProducts.Panel1.SuspendLayout();
            this.SplitContainerProducts.Panel2.SuspendLayout();
            this.SplitContainerProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVAttributes)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainerProducts
            // 
            this.SplitContainerProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerProducts.Name = "SplitContainerProducts";
            this.SplitContainerProducts.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitContainerProducts.Panel1.Controls.Add(this.DGVProducts);
            this.SplitContainerProducts.Panel2.Controls.Add(this.DGVAttributes);
            this.SplitContainerProducts.Size = new System.Drawing.Size(600, 360);
            this.SplitContainerProducts.SplitterDistance = 220;
            this.SplitContainerProducts.TabIndex = 0;
            // 
            // DGVProducts
            // 
            this.DGVProducts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVProducts.BackgroundColor = System.Drawing.Color.Lavender;
            this.DGVProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVProducts.Name = "DGVProducts";
            this.DGVProducts.TabIndex = 0;
            this.DGVProducts.SelectionChanged += new System.EventHandler(this.DGVProducts_SelectionChanged);
            // 
            // DGVAttributes
            // 
            this.DGVAttributes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVAttributes.BackgroundColor = System.Drawing.Color.Lavender;
            this.DGVAttributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVAttributes.Name = "DGVAttributes";
            this.DGVAttributes.TabIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.BTNSaveProducts);
            this.panelButtons.Controls.Add(this.BTNReloadProducts);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(600, 40);
            this.panelButtons.TabIndex = 1;
            // 
            // BTNSaveProducts
            // 
            this.BTNSaveProducts.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.BTNSaveProducts.ButtonText = "save products";
            this.BTNSaveProducts.Image = global::MX.LMS.Properties.Resources.Save;
            this.BTNSaveProducts.Location = new System.Drawing.Point(6, 6);
            this.BTNSaveProducts.Name = "BTNSaveProducts";
            this.BTNSaveProducts.Size = new System.Drawing.Size(140, 28);
            this.BTNSaveProducts.TabIndex = 0;
            this.BTNSaveProducts.Click += new System.EventHandler(this.btnSaveProducts_Click);
            // 
            // BTNReloadProducts
            // 
            this.BTNReloadProducts.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.BTNReloadProducts.ButtonText = "reload";
            this.BTNReloadProducts.Image = global::MX.LMS.Properties.Resources.Product24;
            this.BTNReloadProducts.Location = new System.Drawing.Point(152, 6);
            this.BTNReloadProducts.Name = "BTNReloadProducts";
            this.BTNReloadProducts.Size = new System.Drawing.Size(140, 28);
            this.BTNReloadProducts.TabIndex = 1;
            this.BTNReloadProducts.Click += new System.EventHandler(this.btnReloadProducts_Click);
            // 
            // LicenseEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SplitContainerProducts);
            this.Controls.Add(this.panelButtons);
            this.Name = "LicenseEditor";
            this.Size = new System.Drawing.Size(600, 400);
            this.SplitContainerProducts.Panel1.ResumeLayout(false);
            this.SplitContainerProducts.Panel2.ResumeLayout(false);
            this.SplitContainerProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVAttributes)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region properties
        private System.Windows.Forms.SplitContainer SplitContainerProducts;
        private System.Windows.Forms.DataGridView DGVProducts;
        private System.Windows.Forms.DataGridView DGVAttributes;
        private System.Windows.Forms.Panel panelButtons;
        private ActionButton BTNSaveProducts;
        private ActionButton BTNReloadProducts;
        #endregion

        #region Logic
        private void LoadProducts()
        {
            try
            {
                // Cleared first so that SelectionChanged, raised while the grid rebinds below,
                // returns at once instead of saving or reloading attributes.
                attributes = null;
                products = TableStore.Load("SELECT * FROM Products ORDER BY Name", null);
                DGVProducts.DataSource = products;
                DGVProducts.Columns[0].Visible = false;
                LoadAttributes();
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading products: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
        }

        // The attributes grid lists the attributes of the product chosen in the products grid;
        // a product not saved yet has none.
        private void LoadAttributes()
        {
            attributesProductId = null;
            // A new, unsaved product row holds no int ID, so it counts as no product.
            if (DGVProducts.CurrentRow != null && DGVProducts.CurrentRow.Cells[0].Value is int)
            {
                attributesProductId = DGVProducts.CurrentRow.Cells[0].Value;
            }
            attributes = TableStore.Load("SELECT * FROM ProductAttributes WHERE ProductID = @ProductID", attributesProductId ?? -1);
            // New attribute rows take the chosen product's ID as ProductID, which TableStore.Save
            // writes in the INSERT.
            attributes.Columns["ProductID"].DefaultValue = attributesProductId ?? -1;
            DGVAttributes.DataSource = attributes;
            DGVAttributes.Columns[0].Visible = false;
            DGVAttributes.Columns[1].Visible = false;
            // Rows can only be added when a saved product is chosen, so no attribute is created
            // without a product ID.
            DGVAttributes.AllowUserToAddRows = attributesProductId != null;
        }

        private void DGVProducts_SelectionChanged(object sender, EventArgs e)
        {
            if (attributes == null || DGVProducts.CurrentRow == null || Equals(DGVProducts.CurrentRow.Cells[0].Value, attributesProductId))
            {
                return;
            }
            try
            {
                // Commits the cell being edited and saves pending attribute changes, since
                // LoadAttributes replaces the table and would drop them.
                DGVAttributes.EndEdit();
                if (attributes.GetChanges() != null)
                {
                    TableStore.Save(attributes, "ProductAttributes", "ProductID", "Attribute");
                }
                LoadAttributes();
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Loading attributes: " + ex.Message);
                }
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSaveProducts_Click(object sender, EventArgs e)
        {
            try
            {
                DGVProducts.EndEdit();
                DGVAttributes.EndEdit();
                foreach (DataRow row in products.Rows)
                {
                    // A deleted row exposes only its original values, so its ID is read with
                    // DataRowVersion.Original; its stored attributes are loaded, marked deleted
                    // and saved, and continue skips the steps below, which read current values.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        DataTable productAttributes = TableStore.Load("SELECT * FROM ProductAttributes WHERE ProductID = @ProductID", row["ID", DataRowVersion.Original]);
                        foreach (DataRow attribute in productAttributes.Rows)
                        {
                            attribute.Delete();
                        }
                        TableStore.Save(productAttributes, "ProductAttributes", "ProductID", "Attribute");
                        continue;
                    }
                    if (row["GUID"].ToString().Length == 0)
                    {
                        row["GUID"] = Guid.NewGuid().ToString();
                    }
                    // The key is made from the GUID, so the GUID has to be filled first.
                    if (row["ProductKey"].ToString().Length == 0)
                    {
                        row["ProductKey"] = license.MakeGenericKey(row["GUID"].ToString());
                    }
                }
                // Products are written before attributes; LoadProducts then reloads both, so new
                // rows show their database IDs.
                TableStore.Save(products, "Products", "Name", "Description", "Version", "GUID", "ProductKey", "ExpirationDate");
                TableStore.Save(attributes, "ProductAttributes", "ProductID", "Attribute");
                LoadProducts();
            }
            catch (Exception ex)
            {
                if (logger != null)
                {
                    logger.WriteEntry("Saving products: " + ex.Message);
                }
                MessageBox.Show("The products could not be saved: " + ex.Message, "Products", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnReloadProducts_Click(object sender, EventArgs e)
        {
            LoadProducts();
        }
        #endregion
    }
}
