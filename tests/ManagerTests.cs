/*
 * Runs the whole License Manager window against a database that is reset for every test, and
 * drives it through navigation-bar buttons, the DataTables behind its grids and its button
 * handlers. The helpers mirror what a user does: AddProduct and AddCustomer fill and save the
 * Products and Customers grids, Edition sets the features of the page's own productLicense, which
 * decide the trial or full edition and its licence limit, and MakeLicense and SaveLicense go
 * through the Make Key tab. Product rows returned by AddProduct carry the GUID and ProductKey that
 * the save assigns, and later tests compare the licence pages and a separate LicenseForm against
 * them. On the fresh database, the combo texts show ids counting up from 1.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Browser;
using BRINOFEN.Eltalix.CALVOVEX;
using MT.WindowsUI.NavigationPane;
using Xunit;

namespace Tests
{
    // The License Manager as Program starts it: MainForm with its pages, on a database made
    // from the shipped schema.
    public class ManagerTests : IDisposable
    {
        private readonly MainForm form;
        private readonly LicenseManagerPanel page;

        public ManagerTests()
        {
            // The reset runs before new MainForm(), so each test's form is built on a freshly
            // reset database.
            Ui.ResetDatabase();
            form = new MainForm();
            form.Show();
            page = form.LicensePage;
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        private T Page<T>(string name)
        {
            return Ui.Get<T>(page, name);
        }

        private void Navigate(string button)
        {
            // Clicks a navigation-bar button looked up by its field name on the form, the same way
            // a user switches pages.
            Ui.Get<NavigateBarButton>(form, button).PerformClick();
        }

        private ArrayList Edition(params string[] features)
        {
            // Clears and refills the feature list of the page's productLicense. The first item
            // names the edition and the second gives its limit, for example ("Trial Edition",
            // "10"). Called with no arguments it leaves the list empty, and the SQL tab test then
            // gets the limit message when deleting.
            ArrayList list = Ui.Get<MXLicense>(page, "productLicense").ProductFeatures;
            list.Clear();
            list.AddRange(features);
            return list;
        }

        // Adds a product on the Products page, then its attributes, as a user fills the two grids.
        private DataRow AddProduct(string name, DateTime? expiry, params string[] attributes)
        {
            Navigate("_navigateBarButtonProduct");
            LicenseEditor editor = form.ProductPage;
            DataGridView products = Ui.Get<DataGridView>(editor, "DGVProducts");
            DataTable table = (DataTable)products.DataSource;
            DataRow row = table.NewRow();
            row["Name"] = name;
            row["Description"] = "Accounts";
            row["Version"] = "2.1";
            // A null expiry is stored as DBNull, which gives a product without an expiration date.
            row["ExpirationDate"] = expiry.HasValue ? (object)expiry.Value : DBNull.Value;
            table.Rows.Add(row);
            // The first save stores the product, and the returned row shows it then has a GUID and
            // a ProductKey.
            Ui.Click(editor, "btnSaveProducts_Click");

            // The grid is looked up again after saving rather than reusing the earlier reference.
            products = Ui.Get<DataGridView>(editor, "DGVProducts");
            DataGridViewRow saved = products.Rows.Cast<DataGridViewRow>().Single(r => name.Equals(r.Cells[1].Value));
            // The saved row is found by the name in cell 1 and made current, so the attribute grid
            // belongs to that product before attributes are added.
            products.CurrentCell = saved.Cells[1];
            DataTable attributeTable = (DataTable)Ui.Get<DataGridView>(editor, "DGVAttributes").DataSource;
            foreach (string attribute in attributes)
            {
                DataRow attributeRow = attributeTable.NewRow();
                attributeRow["Attribute"] = attribute;
                attributeTable.Rows.Add(attributeRow);
            }
            // A second save stores the attributes; the row returned comes from the table read
            // after this save.
            Ui.Click(editor, "btnSaveProducts_Click");
            table = (DataTable)Ui.Get<DataGridView>(editor, "DGVProducts").DataSource;
            return table.Rows.Cast<DataRow>().Single(r => name.Equals(r["Name"]));
        }

        private void AddCustomer(string name, string code)
        {
            Navigate("_navigateBarButtonCustomer");
            DataTable table = (DataTable)Ui.Get<DataGridView>(form.CustomerPage, "DGVCustomers").DataSource;
            // The first column is left DBNull; only the name and customer code are filled.
            table.Rows.Add(DBNull.Value, name, code);
            Ui.Click(form.CustomerPage, "btnSaveCustomers_Click");
        }

        // Make Key: product, type and customer chosen in the combos, then the licence made.
        private string MakeLicense(int product, int customer, string bindCode)
        {
            Navigate("_navigateBarButtonLicense");
            // Tab 2 is Make Key.
            Page<TabControl>("tabControl").SelectedIndex = 2;
            Page<ComboBox>("COMB2").SelectedIndex = product;
            // A customer of -1 skips the demo key and a null bind code skips the temporary key;
            // with both skipped, the key type is left as the page set it.
            if (customer >= 0)
            {
                Page<RadioButton>("RBDemoKey").Checked = true;
                Page<ComboBox>("COMB3").SelectedIndex = customer;
            }
            if (bindCode != null)
            {
                Page<RadioButton>("RBTemporaryKey").Checked = true;
                Page<TextBox>("TextBoxBindCode").Text = bindCode;
            }
            // Fresh keys are generated on every call before the licence is made.
            Ui.Click(page, "btnGeneratePrivateKey_Click");
            Ui.Click(page, "btnGeneratePublicKey_Click");
            Ui.Click(page, "btnMakeLicense_Click");
            // The expanded licence data is returned; an empty string means nothing was made, as
            // MakeKeyChecksWhatTheLicenceNeeds shows.
            return Page<RichTextBox>("RTLExpandedLicenseData").Text;
        }

        private string SaveLicense(string name)
        {
            string path = Ui.TempFile(name);
            // The path answers the save dialog, and exactly one message confirms that the licence
            // went to both the file and the database.
            var shown = Ui.Run(() => Ui.Click(page, "btnSaveSDB_Click"), path);
            Assert.Equal(new[] { "The license was saved to its file and to the database." }, shown);
            return path;
        }

        [Fact]
        public void StartsInTrialOnTheHelpPageAndTheBarSwitchesPages()
        {
            // The program has no licence of its own, so it runs in trial and says so in the title.
            Assert.Equal("License Manager - Trial", form.Text);
            // Pages are checked through their parent containers, which the bar shows and hides;
            // the Help page is the one shown at start.
            Assert.True(form.AboutPage.Parent.Visible);
            Assert.False(page.Parent.Visible);

            Navigate("_navigateBarButtonLicense");
            Assert.True(page.Parent.Visible);
            Assert.False(form.AboutPage.Parent.Visible);
            Navigate("_navigateBarButtonProduct");
            Assert.True(form.ProductPage.Parent.Visible);
            Navigate("_navigateBarButtonCustomer");
            Assert.True(form.CustomerPage.Parent.Visible);
            Navigate("_navigateBarButtonActions");
            Assert.True(form.ActivationPage.Parent.Visible);
            Assert.False(form.CustomerPage.Parent.Visible);
        }

        [Fact]
        public void NavigationOptionsToggleTheCollapsedBarsScreen()
        {
            NavigationOptionsPanel options = Ui.Get<NavigationOptionsPanel>(form, "_navigatorPanel");
            NavigateBar bar = Ui.Get<NavigateBar>(form, "_navigateBar");
            // The container button puts the bar into collapsed mode, and each click on the parent
            // button toggles the collapsible screen.
            Ui.Click(options, "btnShowCollapsibleScreenContainer_Click");
            Assert.True(bar.IsCollapsedMode);
            Ui.Click(options, "btnShowCollapsibleScreenParent_Click");
            Assert.True(bar.IsCollapsibleScreenShowNow);
            Ui.Click(options, "btnShowCollapsibleScreenParent_Click");
            Assert.False(bar.IsCollapsibleScreenShowNow);
        }

        [Fact]
        public void ActionsPageShowsTheProgramsLicenceState()
        {
            Navigate("_navigateBarButtonActions");
            // In trial the key box is empty, and the computer box shows Environment.MachineName.
            Assert.Equal("Trial", Ui.Get<TextBox>(form.ActivationPage, "TextBoxState").Text);
            Assert.Equal("", Ui.Get<TextBox>(form.ActivationPage, "TextBoxKey").Text);
            Assert.Equal(Environment.MachineName, Ui.Get<TextBox>(form.ActivationPage, "TextBoxComputer").Text);
        }

        [Fact]
        public void HelpPageButtonsWorkWithoutABrowserEngine()
        {
            Navigate("_navigateBarButtonHelp");
            // The browser buttons are clicked with no browser engine present; the test passes if
            // none throws and the Help page stays visible.
            foreach (string handler in new[] { "menu_refresh__Click", "menu_previous__Click", "menu_next__Click", "menu_home__Click" })
            {
                Ui.Click(form.AboutPage, handler);
            }
            Assert.True(form.AboutPage.Parent.Visible);
        }

        [Fact]
        public void ProductsPageAddsEditsAndDeletesProductsForMakeKey()
        {
            DataRow ledger = AddProduct("Ledger", new DateTime(2031, 5, 6), "Reports", "Export");
            AddProduct("Payroll", null);
            string guid = ledger["GUID"].ToString();
            // 36 is the length of a GUID's standard string form with hyphens.
            Assert.Equal(36, guid.Length);
            // The stored ProductKey equals the generic key of the product's GUID, as computed by
            // any MXLicense.
            Assert.Equal(new MXLicense().MakeGenericKey(guid), ledger["ProductKey"]);

            DataTable products = (DataTable)Ui.Get<DataGridView>(form.ProductPage, "DGVProducts").DataSource;
            products.Rows.Cast<DataRow>().Single(r => r["Name"].Equals("Payroll"))["Name"] = "Payroll Plus";
            // The Ledger key is blanked before saving; the assertion after the save shows the save
            // puts the same key back.
            products.Rows.Cast<DataRow>().Single(r => r["Name"].Equals("Ledger"))["ProductKey"] = "";
            Ui.Click(form.ProductPage, "btnSaveProducts_Click");
            products = (DataTable)Ui.Get<DataGridView>(form.ProductPage, "DGVProducts").DataSource;
            Assert.Equal(ledger["ProductKey"], products.Rows.Cast<DataRow>().Single(r => r["Name"].Equals("Ledger"))["ProductKey"]);

            Navigate("_navigateBarButtonLicense");
            Page<TabControl>("tabControl").SelectedIndex = 2;
            ComboBox combo = Page<ComboBox>("COMB2");
            // Combo items read "name [ID:n]", and the rename is already visible in them.
            Assert.Equal(new[] { "Ledger [ID:1]", "Payroll Plus [ID:2]" }, combo.Items.Cast<object>().Select(i => i.ToString()));
            combo.SelectedIndex = 0;
            // Selecting the product fills DGV1, which shows the GUID in column 4, along with the
            // expiry picker and DGV2, which shows the attributes in column 2 in their saved order.
            Assert.Equal(guid, Page<DataGridView>("DGV1").Rows[0].Cells[4].Value);
            Assert.Equal(new DateTime(2031, 5, 6), Page<DateTimePicker>("DateTimePickerExpires").Value.Date);
            DataGridView attributes = Page<DataGridView>("DGV2");
            Assert.Equal(new object[] { "Reports", "Export" }, attributes.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

            Navigate("_navigateBarButtonProduct");
            products = (DataTable)Ui.Get<DataGridView>(form.ProductPage, "DGVProducts").DataSource;
            products.Rows.Cast<DataRow>().Single(r => r["Name"].Equals("Ledger")).Delete();
            Ui.Click(form.ProductPage, "btnSaveProducts_Click");
            Navigate("_navigateBarButtonLicense");
            // The test leaves the Make Key tab and comes back before reading the combo, which then
            // lists only the remaining product.
            Page<TabControl>("tabControl").SelectedIndex = 0;
            Page<TabControl>("tabControl").SelectedIndex = 2;
            Assert.Equal(new[] { "Payroll Plus [ID:2]" }, Page<ComboBox>("COMB2").Items.Cast<object>().Select(i => i.ToString()));
        }

        [Fact]
        public void CustomersPageAddsEditsAndDeletesCustomersForMakeKey()
        {
            AddCustomer("Acme Ltd", "ACME-7");
            AddCustomer("Globex", "GLOBEX-1");
            DataTable customers = (DataTable)Ui.Get<DataGridView>(form.CustomerPage, "DGVCustomers").DataSource;
            // The edit and the delete are stored together by a single save.
            customers.Rows.Cast<DataRow>().Single(r => r["Name"].Equals("Acme Ltd"))["CustomerCode"] = "ACME-8";
            customers.Rows.Cast<DataRow>().Single(r => r["Name"].Equals("Globex")).Delete();
            Ui.Click(form.CustomerPage, "btnSaveCustomers_Click");

            Navigate("_navigateBarButtonLicense");
            Page<TabControl>("tabControl").SelectedIndex = 2;
            ComboBox combo = Page<ComboBox>("COMB3");
            Assert.Equal(new[] { "Acme Ltd [ID:1]" }, combo.Items.Cast<object>().Select(i => i.ToString()));
            combo.SelectedIndex = 0;
            // Choosing a customer fills the customer code box with the edited code.
            Assert.Equal("ACME-8", Page<TextBox>("TextBoxCustomerCode").Text);
        }

        [Fact]
        public void MakeKeyMakesAndSavesALicenceThat003Verifies()
        {
            DataRow product = AddProduct("Ledger", new DateTime(2031, 5, 6), "Reports", "Export");
            AddCustomer("Acme Ltd", "ACME-7");
            // A trial edition with a limit of "0" still lets this first licence be made; the
            // refusal comes at the end of the test.
            Edition("Trial Edition", "0");

            // This makes a demo key for product 0 and customer 0.
            string data = MakeLicense(0, 0, null);
            Assert.NotEqual("", data);
            string path = SaveLicense("made.lic");
            // After the first save on the fresh database, TextBoxGuid holds "1".
            Assert.Equal("1", Page<TextBox>("TextBoxGuid").Text);
            // The saved file's first line is exactly the licence data shown on the page.
            Assert.Equal(data, File.ReadAllLines(path)[0]);

            var verify = new LicenseForm();
            verify.Show();
            Ui.Get<TextBox>(verify, "tAppKeyOrSerialOrFile").Text = path;
            // A separate LicenseForm verifies the file with no message and shows the product row's
            // GUID and key; the demo key reads back as the Customer type.
            Assert.Empty(Ui.Run(() => Ui.Click(verify, "btnVerifyLicense_Click")));
            Assert.Equal("Ledger", Ui.Get<TextBox>(verify, "tProductName").Text);
            Assert.Equal(product["GUID"], Ui.Get<TextBox>(verify, "tProductGUID").Text);
            Assert.Equal(product["ProductKey"], Ui.Get<TextBox>(verify, "tProductKey").Text);
            Assert.Equal("ACME-7", Ui.Get<TextBox>(verify, "tCustomerCode").Text);
            Assert.True(Ui.Get<RadioButton>(verify, "rBCustomer").Checked);
            Assert.Equal(new DateTime(2031, 5, 6), Ui.Get<DateTimePicker>(verify, "dExpiration").Value.Date);
            Assert.Equal(2, Ui.Get<DataGridView>(verify, "FeaturesView").Rows.Count);
            verify.Close();

            // The trial edition allows as many licences as its second feature: the next is refused.
            var shown = Ui.Run(() => Ui.Click(page, "btnMakeLicense_Click"));
            Assert.Equal(new[] { "The license limit of this edition is reached: no license can be made or deleted." }, shown);
        }

        [Fact]
        public void MakeKeyChecksWhatTheLicenceNeeds()
        {
            AddProduct("Ledger", null);
            Navigate("_navigateBarButtonLicense");
            Page<TabControl>("tabControl").SelectedIndex = 2;
            // Saving before anything is made is refused with its own message.
            Assert.Equal(new[] { "Make the license first." }, Ui.Run(() => Ui.Click(page, "btnSaveSDB_Click")));
            Assert.Equal(new[] { "Choose a product." }, Ui.Run(() => Ui.Click(page, "btnMakeLicense_Click")));
            Ui.Click(page, "btnGeneratePrivateKey_Click");
            Ui.Click(page, "btnGeneratePublicKey_Click");
            // Typing the product name without selecting an item still counts as no product.
            Page<ComboBox>("COMB2").Text = "Ledger";
            Assert.Equal(new[] { "Choose a product." }, Ui.Run(() => Ui.Click(page, "btnMakeLicense_Click")));

            Page<ComboBox>("COMB2").SelectedIndex = 0;
            Page<RadioButton>("RBDemoKey").Checked = true;
            // A demo key without a customer and a temporary key without a bind code are each
            // refused before the keys are checked.
            Assert.Equal(new[] { "A time restricted demo key needs a customer." }, Ui.Run(() => Ui.Click(page, "btnMakeLicense_Click")));
            Page<RadioButton>("RBTemporaryKey").Checked = true;
            Assert.Equal(new[] { "A temporary key needs the hardware bind code." }, Ui.Run(() => Ui.Click(page, "btnMakeLicense_Click")));

            Page<TextBox>("TextBoxBindCode").Text = "DISK-9";
            // Blanking the private key of the page's license triggers the keys message, even
            // though the keys were generated earlier.
            Ui.Get<MXLicense>(page, "license").PrivateKey = "";
            Assert.Equal(new[] { "Generate or load the private and the public key first (Setup tab)." }, Ui.Run(() => Ui.Click(page, "btnMakeLicense_Click")));

            // With no licence of its own the program is in trial: nothing is made, and nothing throws.
            Ui.Click(page, "btnGeneratePrivateKey_Click");
            Assert.Equal(new[] { "The license limit of this edition is reached: no license can be made or deleted." }, Ui.Run(() => Ui.Click(page, "btnMakeLicense_Click")));
            // The data box stays empty after the refusal.
            Assert.Equal("", Page<RichTextBox>("RTLExpandedLicenseData").Text);
        }

        [Fact]
        public void SetupSavesAndLoadsTheKeysAfterConfirmation()
        {
            Navigate("_navigateBarButtonLicense");
            // The key file lives in the application's base folder; deleting it first means that
            // answering No truly writes nothing and that Load reads the file saved here.
            string keyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenseManager.key");
            File.Delete(keyFile);
            Ui.Click(page, "btnGeneratePrivateKey_Click");
            Ui.Click(page, "btnGeneratePublicKey_Click");
            string privateKey = Page<RichTextBox>("RTPrivateKey").Text;
            Assert.Contains("<D>", privateKey);

            // Answering No shows only the confirmation question and writes no file.
            Assert.Single(Ui.Run(() => Ui.Click(page, "btnSaveKeys_Click"), DialogResult.No));
            Assert.False(File.Exists(keyFile));
            // Answering Yes gives two messages: the question first, then the saved confirmation.
            Assert.Equal("The keys were saved to the key file.", Ui.Run(() => Ui.Click(page, "btnSaveKeys_Click"), DialogResult.Yes)[1]);

            // A new private key replaces the one shown, so the load below must bring back the
            // saved one to pass.
            Ui.Click(page, "btnGeneratePrivateKey_Click");
            Assert.Equal(new[] { "The keys were loaded from the key file." }, Ui.Run(() => Ui.Click(page, "btnLoadKeys_Click")));
            Assert.Equal(privateKey, Page<RichTextBox>("RTPrivateKey").Text);
        }

        [Fact]
        public void SqlTabListsViewsAndDeletesLicences()
        {
            AddProduct("Ledger", null, "Reports");
            AddCustomer("Acme Ltd", "ACME-7");
            // A limit of 10 lets licences be made and deleted.
            Edition("Trial Edition", "10");
            MakeLicense(0, 0, null);
            string path = SaveLicense("listed.lic");

            TabControl tabs = Page<TabControl>("tabControl");
            tabs.SelectedIndex = 1;
            DataGridView list = Page<DataGridView>("DGV");
            // The licence list on tab 1 has one row, with the path in cell 5 and the customer name
            // in cell 4.
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(path, list.Rows[0].Cells[5].Value);
            Assert.Equal("Acme Ltd", list.Rows[0].Cells[4].Value);
            list.CurrentCell = list.Rows[0].Cells[3];

            // Double-clicking opens tab 3 with the licence validated and its product, customer,
            // code and features filled in.
            Ui.Click(page, "DGV_DoubleClick");
            Assert.Equal(3, tabs.SelectedIndex);
            Assert.Equal("The license is valid.", Page<Label>("labelValidation").Text);
            Assert.Equal(path, Page<TextBox>("textBoxLicenseCode").Text);
            Assert.Equal("Ledger", Page<TextBox>("textBox1").Text);
            Assert.Equal("Acme Ltd", Page<TextBox>("textBoxCustomerName").Text);
            Assert.Equal("ACME-7", Page<TextBox>("TB36").Text);
            Assert.Equal("Reports", Page<DataGridView>("DGVBrowse").Rows[0].Cells[0].Value);

            // Clicks a context-menu item chosen by its text.
            Action<string> choose = text => Page<ContextMenuStrip>("ContextMenuForBrowsing").Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            choose("Make Software Key");
            Assert.Equal(2, tabs.SelectedIndex);

            tabs.SelectedIndex = 1;
            list.CurrentCell = list.Rows[0].Cells[3];
            // With an empty edition, deleting is refused before any question is asked.
            Edition();
            Assert.Equal(new[] { "The license limit of this edition is reached: no license can be made or deleted." },
                Ui.Run(() => choose("Delete Software Key")));
            Edition("Trial Edition", "10");
            // Answering No keeps both the file and the row.
            Assert.Single(Ui.Run(() => choose("Delete Software Key"), DialogResult.No));
            Assert.True(File.Exists(path));
            var shown = Ui.Run(() => choose("Delete Software Key"), DialogResult.Yes);
            // The question names the file's path, and answering Yes removes the file and the list
            // row.
            Assert.Equal("Delete the license " + path + " from the database, and its file?", shown[0]);
            Assert.False(File.Exists(path));
            Assert.Equal(0, list.Rows.Count);
        }

        [Fact]
        public void LicenseTabValidatesTextIntoBrowseKey()
        {
            DataRow product = AddProduct("Ledger", null, "Reports");
            Edition("Trial Edition", "10");
            // No customer and the bind code "DISK-9" make a temporary key.
            string data = MakeLicense(0, -1, "DISK-9");
            string path = SaveLicense("opened.lic");

            TabControl tabs = Page<TabControl>("tabControl");
            tabs.SelectedIndex = 4;
            // Tab 4 is the license tab, and the path answers its open-file dialog.
            Ui.Run(() => Ui.Click(page, "btnOpenLicenseFile_Click"), path);
            Assert.Equal(data, Page<RichTextBox>("RTBLicenseText").Text);
            // Validating switches to tab 3 and fills the bind code, GUID and key boxes from the
            // licence.
            Ui.Click(page, "btnValidateLicenseText_Click");
            Assert.Equal(3, tabs.SelectedIndex);
            Assert.Equal("The license is valid.", Page<Label>("labelValidation").Text);
            Assert.Equal("Ledger", Page<TextBox>("textBox1").Text);
            Assert.Equal("DISK-9", Page<TextBox>("textBoxBindCode2").Text);
            Assert.Equal(product["GUID"], Page<TextBox>("TextBox37").Text);
            Assert.Equal(product["ProductKey"], Page<TextBox>("textBox45").Text);

            tabs.SelectedIndex = 4;
            Page<RichTextBox>("RTBLicenseText").Text = "not a licence";
            Ui.Click(page, "btnValidateLicenseText_Click");
            // Text that is not a licence turns the label red and shows description 19, the same
            // code the library test gets for such text.
            Assert.Equal("The license is not valid.", Page<Label>("labelValidation").Text);
            Assert.Equal(System.Drawing.Color.Red, Page<Label>("labelValidation").ForeColor);
            Assert.Equal(new MXLicense().ErrorDescription[19], Page<RichTextBox>("RTLicenseText2").Text);
        }

        [Fact]
        public void LoadedTabSearchesByGuidAndBindCode()
        {
            DataRow product = AddProduct("Ledger", null);
            // A second product is added so the search has to narrow the result down to one row.
            AddProduct("Payroll", null);
            Edition("Trial Edition", "10");
            MakeLicense(0, -1, "DISK-9");
            string path = SaveLicense("found.lic");
            Navigate("_navigateBarButtonLicense");
            Page<TabControl>("tabControl").SelectedIndex = 6;

            // With both search boxes empty, the search only asks for input.
            Assert.Equal(new[] { "Enter a GUID or a bind code to search for." }, Ui.Run(() => Ui.Click(page, "btnSearchLoaded_Click")));

            Page<TextBox>("tbbind").Text = "DISK-9";
            Ui.Click(page, "btnSearchLoaded_Click");
            DataGridView products = Page<DataGridView>("DataGridViewMain");
            // Searching by bind code finds the product, with its GUID in column 4, and its
            // licence, with the path in column 2.
            Assert.Equal(1, products.Rows.Count);
            Assert.Equal(product["GUID"], products.Rows[0].Cells[4].Value);
            DataGridView licences = Page<DataGridView>("DataGridViewTablePurge");
            Assert.Equal(path, licences.Rows[0].Cells[2].Value);

            // The bind box is cleared so the search goes by GUID.
            Page<TextBox>("tbbind").Text = "";
            Page<TextBox>("TBguid").Text = product["GUID"].ToString();
            Ui.Click(page, "btnSearchLoaded_Click");
            products.CurrentCell = products.Rows[0].Cells[1];
            // The current cell is set and the cell-click handler is called for column 1, row 0;
            // the licence grid then shows the bind code in column 3.
            Ui.Click(page, "DataGridViewMain_CellClick", new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("DISK-9", Page<DataGridView>("DataGridViewTablePurge").Rows[0].Cells[3].Value);
        }

        [Fact]
        public void CopyAndPasteButtonsGoThroughTheClipboard()
        {
            Navigate("_navigateBarButtonLicense");
            Page<TextBox>("TextBox37").Text = "the-guid";
            Page<TextBox>("textBox45").Text = "the-key";
            // Copy and paste go through the system clipboard, so each paste returns the latest
            // copy: button21 copies textBox45, and the next two pastes both return that key.
            Ui.Click(page, "BTNCopyGuid_Click");
            Ui.Click(page, "paste4GUID_Click");
            Assert.Equal("the-guid", Page<TextBox>("TBguid").Text);
            Ui.Click(page, "button21_Click");
            Ui.Click(page, "paste4bindCode_Click");
            Assert.Equal("the-key", Page<TextBox>("tbbind").Text);
            Ui.Click(page, "btnPasteLicenseText_Click");
            Assert.Equal("the-key", Page<RichTextBox>("RTBLicenseText").Text);
            Page<RichTextBox>("RTBLicenseText").Text = "licence text";
            Ui.Click(page, "btnCopyLicenseText_Click");
            Ui.Click(page, "btnPasteGenerated_Click");
            Assert.Equal("licence text", Page<RichTextBox>("RTBGeneratedLicenses").Text);
            Page<RichTextBox>("RTBGeneratedLicenses").Text = "generated";
            Ui.Click(page, "btnCopyGenerated_Click");
            Ui.Click(page, "btnPasteLicenseText_Click");
            Assert.Equal("generated", Page<RichTextBox>("RTBLicenseText").Text);
        }

        [Fact]
        public void GenerateNeedsTheFullEditionAndMakesOneLicencePerLine()
        {
            // In the trial edition the generate button is disabled.
            Assert.False(Page<ActionButton>("button2").Enabled);

            AddProduct("Ledger", null, "Reports");
            var edition = new MXLicense();
            edition.ProductFeatures.AddRange(new[] { "Full Edition", "100" });
            // A second panel is built with the page's license and an edition MXLicense holding
            // "Full Edition" and a limit of 100, which enables the button.
            var full = new LicenseManagerPanel(Ui.Get<MXLicense>(page, "license"), edition);
            var host = new Form();
            host.Controls.Add(full);
            host.Show();
            Assert.True(Ui.Get<ActionButton>(full, "button2").Enabled);
            Ui.Get<TabControl>(full, "tabControl").SelectedIndex = 2;
            Ui.Get<ComboBox>(full, "COMB2").SelectedIndex = 0;
            Ui.Click(full, "btnGeneratePrivateKey_Click");
            Ui.Click(full, "btnGeneratePublicKey_Click");
            // UPD sets how many licences are made; 3 gives three lines.
            Ui.Get<NumericUpDown>(full, "UPD").Value = 3;

            Assert.Empty(Ui.Run(() => Ui.Click(full, "btnGenerateBulk_Click")));

            // Licences are split one per line, and empty entries are dropped.
            string[] lines = Ui.Get<RichTextBox>(full, "RTBGeneratedLicenses").Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(3, lines.Length);
            Assert.Equal(100, Ui.Get<ProgressBar>(full, "progressBar").Value);
            // Select is lazy: the assertions inside run only when Distinct().Count() enumerates
            // the sequence below.
            var guids = lines.Select(line =>
            {
                var read = new MXLicense();
                Assert.Equal(7, read.ValidateLicense("", line));
                // Each line holds the generic key of its own GUID and the product's features, and
                // distinct GUIDs show that every licence is new.
                Assert.True(read.IsKeyValid(read.MakeGenericKey(read.GUID)));
                Assert.Equal(new object[] { "Reports" }, read.ProductFeatures.ToArray());
                return read.GUID;
            });
            Assert.Equal(3, guids.Distinct().Count());
            host.Close();
        }

        [Fact]
        public void ErrorsOnTheLicensePageLandInTheLogFile()
        {
            Navigate("_navigateBarButtonLicense");
            Page<TextBox>("TBguid").Text = "no such product";
            // A GUID that matches no product gives this message.
            Assert.Equal(new[] { "No product was found for this GUID or bind code." }, Ui.Run(() => Ui.Click(page, "btnSearchLoaded_Click")));
            // The form is closed before the log file in the base folder is read.
            form.Close();
            string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenseManager.log"));
            Assert.Contains("Searching: ", log);
        }
    }
}
