/*
 * Provides a Windows Forms screen for trying out a licensing component. The user types a key,
 * serial number or license file name, or loads license text from a file, and the form asks one
 * shared license object to check it. A successful full validation fills the read-only fields,
 * radio buttons, checkboxes and two grids with product data, binding type, expiry, features and
 * this machine's disks. Every handler works on the single license object built in the constructor,
 * which sets the key file before any check can run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace App
{
	public class LicenseForm : Form
	{
		/// <summary>
		/// Shared by every handler; the verify and bind handlers overwrite its LicenseFileName, so
		/// that state carries from one click to the next.
		/// </summary>
		private BRINOFEN.Eltalix.CALVOVEX.MXLicense license;

		private IContainer components;

		private Label lAppKeyOrSerialOrFile;

		private TextBox tAppKeyOrSerialOrFile;

		private Button btnLoadLicenseFromFile;

		private RichTextBox rLicenseText;

		private Button btnVerifyLicense;

		private GroupBox groupBox1;

		private Label label5;

		private Label label6;

		private TextBox tBindingCode;

		private TextBox tCustomerCode;

		private Label label2;

		private Label label3;

		private Label label9;

		private DateTimePicker dExpiration;

		private TextBox tProductGUID;

		private TextBox tProductKey;

		private GroupBox groupBox3;

		private RadioButton rBNothing;

		private RadioButton rBHardware;

		private RadioButton rBCustomer;

		private GroupBox groupBox4;

		private NumericUpDown numFeatures;

		private Label label7;

		private CheckBox chkHasFeatures;

		private DataGridView FeaturesView;

		private DataGridViewTextBoxColumn cFeatures;

		private OpenFileDialog openFileDialog1;

		private CheckBox chkExpires;

		private Button btnVerifyKey;

		private Button btnVerifySerial;

		private DataGridView HardDisksView;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

		private TextBox tProductName;

		private Label label1;

		private Button btnBind;

		public LicenseForm()
		{
			InitializeComponent();
			license = new BRINOFEN.Eltalix.CALVOVEX.MXLicense();
			// The key file is looked up next to the executable, so the object reads it from
			// wherever the program runs.
			license.SetKeyFileName(Path.Combine(Application.StartupPath, "TestPRS.key"));
		}

		/// <summary>
		/// Chooses the input by priority: a non-empty entry box is used as a file name, otherwise
		/// the rich-text content is passed as license text, otherwise the user is prompted and
		/// nothing is validated.
		/// </summary>
		private void btnVerifyLicense_Click(object sender, EventArgs e)
		{
			int num = 0;
			string text = StringDecoder.Decode(StringDecoder.Decode(""));
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			license.LicenseFileName = StringDecoder.Decode(StringDecoder.Decode(""));
			if (tAppKeyOrSerialOrFile.Text.Length > 0)
			{
				license.LicenseFileName = tAppKeyOrSerialOrFile.Text;
			}
			else if (rLicenseText.Text.Length > 0)
			{
				text = rLicenseText.Text;
			}
			else
			{
				MessageBox.Show(StringDecoder.Decode(StringDecoder.Decode("Specify a file name or load a license file directly")));
				return;
			}
			// Only a result of 7 counts as success; any other value is used as an index into
			// ErrorDescription to build the message.
			num = license.ValidateLicense(license.LicenseFileName, text);
			if (num != 7)
			{
				rLicenseText.Text = StringDecoder.Decode(StringDecoder.Decode("There was an error validating this license: ")) + license.ErrorDescription[num] + StringDecoder.Decode(StringDecoder.Decode(". Check that the file name you entered is correct..."));
				return;
			}
			// Machine data is gathered only after a successful validation, so HardDisks describes
			// this computer when the grid is filled.
			license.GetMachineInfo();
			num2 = HardDisksView.Rows.Count;
			// Removes row 0 as many times as there were rows, because each removal shifts the rest
			// up; removing by the loop counter would skip rows.
			for (num3 = 0; num3 < num2; num3++)
			{
				HardDisksView.Rows.Remove(HardDisksView.Rows[0]);
			}
			for (num3 = 0; num3 < license.HardDisks.Count; num3++)
			{
				num4 = HardDisksView.Rows.Add();
				DataGridViewRow dataGridViewRow = HardDisksView.Rows[num4];
				// Each disk entry is split on '#' and its first three parts fill the Device, Type
				// and Serial columns.
				string[] array = license.HardDisks[num3].ToString().Split('#');
				dataGridViewRow.Cells[0].Value = array[0];
				dataGridViewRow.Cells[1].Value = array[1];
				dataGridViewRow.Cells[2].Value = array[2];
			}
			tProductName.Text = license.ProductName;
			tProductKey.Text = license.KEY;
			tProductGUID.Text = license.GUID;
			tCustomerCode.Text = license.CustomerCode;
			tBindingCode.Text = license.BindCode;
			switch (license.LicenseType)
			{
			case BRINOFEN.Eltalix.CALVOVEX.MXLicense.TypeOfLicense.Bound:
				rBHardware.Checked = true;
				break;
			case BRINOFEN.Eltalix.CALVOVEX.MXLicense.TypeOfLicense.Customer:
				rBCustomer.Checked = true;
				break;
			// The enum's default value selects the not-bound button; a type matching no case
			// leaves the radio buttons as they were.
			case default(BRINOFEN.Eltalix.CALVOVEX.MXLicense.TypeOfLicense):
				rBNothing.Checked = true;
				break;
			}
			chkExpires.Checked = license.Expires;
			// The expiry message is only a notice; the handler goes on to fill the remaining
			// fields afterwards.
			if (chkExpires.Checked && license.ExpirationDate < DateTime.Today)
			{
				MessageBox.Show(StringDecoder.Decode(StringDecoder.Decode("This product has expired")));
			}
			// Attributes is the feature count. At zero, numFeatures keeps its old value and the
			// features grid ends up with no rows. Otherwise the count must fit the control's
			// range.
			chkHasFeatures.Checked = license.Attributes > 0;
			if (chkHasFeatures.Checked)
			{
				numFeatures.Value = license.Attributes;
			}
			num2 = FeaturesView.Rows.Count;
			for (num3 = 0; num3 < num2; num3++)
			{
				FeaturesView.Rows.Remove(FeaturesView.Rows[0]);
			}
			for (num3 = 0; num3 < license.Attributes; num3++)
			{
				num4 = FeaturesView.Rows.Add();
				DataGridViewRow dataGridViewRow = FeaturesView.Rows[num4];
				dataGridViewRow.Cells[0].Value = license.ProductFeatures[num3].ToString();
			}
			if (license.Expires)
			{
				dExpiration.Value = license.ExpirationDate;
			}
			else
			{
				dExpiration.Text = StringDecoder.Decode(StringDecoder.Decode(""));
			}
		}

		/// <summary>
		/// Only the first line of the chosen file is copied into the license text box.
		/// </summary>
		private void btnLoadLicense_Click(object sender, EventArgs e)
		{
			tAppKeyOrSerialOrFile.Text = StringDecoder.Decode(StringDecoder.Decode(""));
			openFileDialog1.DefaultExt = StringDecoder.Decode(StringDecoder.Decode("lic"));
			openFileDialog1.InitialDirectory = Application.StartupPath;
			openFileDialog1.FileName = StringDecoder.Decode(StringDecoder.Decode("*.lic"));
			DialogResult dialogResult = openFileDialog1.ShowDialog(this);
			if (dialogResult == DialogResult.OK)
			{
				try
				{
					// A failure while opening or reading the file is reported by the single
					// message below.
					FileStream stream = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
					StreamReader streamReader = new StreamReader(stream);
					rLicenseText.Text = streamReader.ReadLine();
					streamReader.Close();
					stream.Close();
				}
				catch (Exception)
				{
					MessageBox.Show(StringDecoder.Decode(StringDecoder.Decode("Could not open selected file")));
				}
			}
		}

		/// <summary>
		/// Reports validity in the text box only; the license fields and grids are left unchanged.
		/// </summary>
		private void btnVerifyKey_Click(object sender, EventArgs e)
		{
			bool flag = license.IsKeyValid(tAppKeyOrSerialOrFile.Text);
			if (flag)
			{
				rLicenseText.Text = StringDecoder.Decode(StringDecoder.Decode("Key is Valid"));
			}
			else
			{
				rLicenseText.Text = StringDecoder.Decode(StringDecoder.Decode("Key is Invalid"));
			}
		}

		/// <summary>
		/// Like the key check, this only writes a message and leaves the other controls as they
		/// are.
		/// </summary>
		private void btnVerifySerial_Click(object sender, EventArgs e)
		{
			bool flag = license.IsSerialValid(tAppKeyOrSerialOrFile.Text);
			if (flag)
			{
				rLicenseText.Text = StringDecoder.Decode(StringDecoder.Decode("Serial Number is Valid"));
			}
			else
			{
				rLicenseText.Text = StringDecoder.Decode(StringDecoder.Decode("Serial Number is Invalid"));
			}
		}

		/// <summary>
		/// Takes the entry box as the license file name and asks the component to reissue it. A
		/// result of 0 means success; other codes index ErrorDescription.
		/// </summary>
		private void btnBind_Click(object sender, EventArgs e)
		{
			license.LicenseFileName = tAppKeyOrSerialOrFile.Text;
			int num = license.CreateDynamicLicense();
			rLicenseText.Text = num == 0 ? "The license file was re-issued, bound to this machine's disk." : license.ErrorDescription[num];
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Controls that show license data are read-only or disabled, so only
		/// the handlers change them.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			lAppKeyOrSerialOrFile = new Label();
			tAppKeyOrSerialOrFile = new TextBox();
			btnLoadLicenseFromFile = new Button();
			rLicenseText = new RichTextBox();
			btnVerifyLicense = new Button();
			groupBox1 = new GroupBox();
			tProductName = new TextBox();
			label1 = new Label();
			dExpiration = new DateTimePicker();
			tBindingCode = new TextBox();
			tProductGUID = new TextBox();
			tCustomerCode = new TextBox();
			tProductKey = new TextBox();
			label6 = new Label();
			label9 = new Label();
			label5 = new Label();
			label2 = new Label();
			label3 = new Label();
			groupBox3 = new GroupBox();
			rBNothing = new RadioButton();
			rBHardware = new RadioButton();
			rBCustomer = new RadioButton();
			groupBox4 = new GroupBox();
			chkExpires = new CheckBox();
			numFeatures = new NumericUpDown();
			label7 = new Label();
			chkHasFeatures = new CheckBox();
			FeaturesView = new DataGridView();
			cFeatures = new DataGridViewTextBoxColumn();
			openFileDialog1 = new OpenFileDialog();
			btnVerifyKey = new Button();
			btnVerifySerial = new Button();
			HardDisksView = new DataGridView();
			dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			btnBind = new Button();
			groupBox1.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox4.SuspendLayout();
			((ISupportInitialize)numFeatures).BeginInit();
			((ISupportInitialize)FeaturesView).BeginInit();
			((ISupportInitialize)HardDisksView).BeginInit();
			SuspendLayout();
			lAppKeyOrSerialOrFile.AutoSize = true;
			lAppKeyOrSerialOrFile.Location = new Point(13, 17);
			lAppKeyOrSerialOrFile.Name = StringDecoder.Decode(StringDecoder.Decode("label1"));
			lAppKeyOrSerialOrFile.Size = new Size(186, 13);
			lAppKeyOrSerialOrFile.TabIndex = 0;
			lAppKeyOrSerialOrFile.Text = StringDecoder.Decode(StringDecoder.Decode("Enter Key/Serial or License File Name"));
			tAppKeyOrSerialOrFile.Location = new Point(201, 13);
			tAppKeyOrSerialOrFile.Name = StringDecoder.Decode(StringDecoder.Decode("tDataEntry"));
			tAppKeyOrSerialOrFile.Size = new Size(190, 20);
			tAppKeyOrSerialOrFile.TabIndex = 1;
			btnLoadLicenseFromFile.Location = new Point(397, 10);
			btnLoadLicenseFromFile.Name = StringDecoder.Decode(StringDecoder.Decode("btnLoadFromFile"));
			btnLoadLicenseFromFile.Size = new Size(57, 23);
			btnLoadLicenseFromFile.TabIndex = 2;
			btnLoadLicenseFromFile.Text = StringDecoder.Decode(StringDecoder.Decode("&Load"));
			btnLoadLicenseFromFile.UseVisualStyleBackColor = true;
			btnLoadLicenseFromFile.Click += new EventHandler(btnLoadLicense_Click);
			rLicenseText.Location = new Point(16, 40);
			rLicenseText.Name = StringDecoder.Decode(StringDecoder.Decode("rLicenseText"));
			rLicenseText.Size = new Size(375, 131);
			rLicenseText.TabIndex = 3;
			rLicenseText.Text = StringDecoder.Decode(StringDecoder.Decode(""));
			btnVerifyLicense.Location = new Point(458, 10);
			btnVerifyLicense.Name = StringDecoder.Decode(StringDecoder.Decode("btnVerifyLicense"));
			btnVerifyLicense.Size = new Size(57, 23);
			btnVerifyLicense.TabIndex = 4;
			btnVerifyLicense.Text = StringDecoder.Decode(StringDecoder.Decode("&Verify"));
			btnVerifyLicense.UseVisualStyleBackColor = true;
			btnVerifyLicense.Click += new EventHandler(btnVerifyLicense_Click);
			groupBox1.Controls.Add(tProductName);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(dExpiration);
			groupBox1.Controls.Add(tBindingCode);
			groupBox1.Controls.Add(tProductGUID);
			groupBox1.Controls.Add(tCustomerCode);
			groupBox1.Controls.Add(tProductKey);
			groupBox1.Controls.Add(label6);
			groupBox1.Controls.Add(label9);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(label3);
			groupBox1.Location = new Point(16, 177);
			groupBox1.Name = StringDecoder.Decode(StringDecoder.Decode("groupBox1"));
			groupBox1.Size = new Size(375, 199);
			groupBox1.TabIndex = 5;
			groupBox1.TabStop = false;
			groupBox1.Text = StringDecoder.Decode(StringDecoder.Decode("License Data"));
			tProductName.Location = new Point(126, 80);
			tProductName.Name = StringDecoder.Decode(StringDecoder.Decode("tProductName"));
			tProductName.ReadOnly = true;
			tProductName.Size = new Size(226, 20);
			tProductName.TabIndex = 11;
			label1.AutoSize = true;
			label1.Location = new Point(19, 83);
			label1.Name = StringDecoder.Decode(StringDecoder.Decode("label2"));
			label1.Size = new Size(75, 13);
			label1.TabIndex = 10;
			label1.Text = StringDecoder.Decode(StringDecoder.Decode("Product Name"));
			dExpiration.Enabled = false;
			dExpiration.Location = new Point(126, 111);
			dExpiration.Name = StringDecoder.Decode(StringDecoder.Decode("dExpiration"));
			dExpiration.Size = new Size(226, 20);
			dExpiration.TabIndex = 5;
			tBindingCode.Location = new Point(126, 165);
			tBindingCode.Name = StringDecoder.Decode(StringDecoder.Decode("tBindCode"));
			tBindingCode.ReadOnly = true;
			tBindingCode.Size = new Size(226, 20);
			tBindingCode.TabIndex = 9;
			tProductGUID.Location = new Point(126, 50);
			tProductGUID.Name = StringDecoder.Decode(StringDecoder.Decode("tProductGUID"));
			tProductGUID.ReadOnly = true;
			tProductGUID.Size = new Size(226, 20);
			tProductGUID.TabIndex = 4;
			tCustomerCode.Location = new Point(126, 138);
			tCustomerCode.Name = StringDecoder.Decode(StringDecoder.Decode("tCustomerCode"));
			tCustomerCode.ReadOnly = true;
			tCustomerCode.Size = new Size(226, 20);
			tCustomerCode.TabIndex = 8;
			tProductKey.Location = new Point(126, 23);
			tProductKey.Name = StringDecoder.Decode(StringDecoder.Decode("tProductKey"));
			tProductKey.ReadOnly = true;
			tProductKey.Size = new Size(226, 20);
			tProductKey.TabIndex = 3;
			label6.AutoSize = true;
			label6.Location = new Point(19, 169);
			label6.Name = StringDecoder.Decode(StringDecoder.Decode("label6"));
			label6.Size = new Size(70, 13);
			label6.TabIndex = 4;
			label6.Text = StringDecoder.Decode(StringDecoder.Decode("Binding Code"));
			label9.AutoSize = true;
			label9.Location = new Point(19, 114);
			label9.Name = StringDecoder.Decode(StringDecoder.Decode("label9"));
			label9.Size = new Size(79, 13);
			label9.TabIndex = 2;
			label9.Text = StringDecoder.Decode(StringDecoder.Decode("Expiration Date"));
			label5.AutoSize = true;
			label5.Location = new Point(19, 142);
			label5.Name = StringDecoder.Decode(StringDecoder.Decode("label5"));
			label5.Size = new Size(82, 13);
			label5.TabIndex = 3;
			label5.Text = StringDecoder.Decode(StringDecoder.Decode("Customer e-Mail"));
			label2.AutoSize = true;
			label2.Location = new Point(19, 53);
			label2.Name = StringDecoder.Decode(StringDecoder.Decode("label8"));
			label2.Size = new Size(74, 13);
			label2.TabIndex = 1;
			label2.Text = StringDecoder.Decode(StringDecoder.Decode("Product GUID"));
			label3.AutoSize = true;
			label3.Location = new Point(19, 26);
			label3.Name = StringDecoder.Decode(StringDecoder.Decode("label7"));
			label3.Size = new Size(65, 13);
			label3.TabIndex = 0;
			label3.Text = StringDecoder.Decode(StringDecoder.Decode("Product Key"));
			groupBox3.Controls.Add(rBNothing);
			groupBox3.Controls.Add(rBHardware);
			groupBox3.Controls.Add(rBCustomer);
			groupBox3.Location = new Point(398, 36);
			groupBox3.Name = StringDecoder.Decode(StringDecoder.Decode("groupBox3"));
			groupBox3.Size = new Size(190, 100);
			groupBox3.TabIndex = 7;
			groupBox3.TabStop = false;
			groupBox3.Text = StringDecoder.Decode(StringDecoder.Decode("Binding Data"));
			rBNothing.AutoSize = true;
			rBNothing.Enabled = false;
			rBNothing.Location = new Point(25, 68);
			rBNothing.Name = StringDecoder.Decode(StringDecoder.Decode("rBNothing"));
			rBNothing.Size = new Size(75, 17);
			rBNothing.TabIndex = 2;
			rBNothing.TabStop = true;
			rBNothing.Text = StringDecoder.Decode(StringDecoder.Decode("Not bound"));
			rBNothing.UseVisualStyleBackColor = true;
			rBHardware.AutoSize = true;
			rBHardware.Enabled = false;
			rBHardware.Location = new Point(25, 44);
			rBHardware.Name = StringDecoder.Decode(StringDecoder.Decode("rBHardware"));
			rBHardware.Size = new Size(117, 17);
			rBHardware.TabIndex = 1;
			rBHardware.TabStop = true;
			rBHardware.Text = StringDecoder.Decode(StringDecoder.Decode("Bound to Hardware"));
			rBHardware.UseVisualStyleBackColor = true;
			rBCustomer.AutoSize = true;
			rBCustomer.Enabled = false;
			rBCustomer.Location = new Point(25, 20);
			rBCustomer.Name = StringDecoder.Decode(StringDecoder.Decode("rBCustomer"));
			rBCustomer.Size = new Size(115, 17);
			rBCustomer.TabIndex = 0;
			rBCustomer.TabStop = true;
			rBCustomer.Text = StringDecoder.Decode(StringDecoder.Decode("Bound to Customer"));
			rBCustomer.UseVisualStyleBackColor = true;
			groupBox4.Controls.Add(chkExpires);
			groupBox4.Controls.Add(numFeatures);
			groupBox4.Controls.Add(label7);
			groupBox4.Controls.Add(chkHasFeatures);
			groupBox4.Location = new Point(594, 36);
			groupBox4.Name = StringDecoder.Decode(StringDecoder.Decode("groupBox4"));
			groupBox4.Size = new Size(188, 100);
			groupBox4.TabIndex = 8;
			groupBox4.TabStop = false;
			groupBox4.Text = StringDecoder.Decode(StringDecoder.Decode("Attributes"));
			chkExpires.AutoSize = true;
			chkExpires.Enabled = false;
			chkExpires.Location = new Point(18, 68);
			chkExpires.Name = StringDecoder.Decode(StringDecoder.Decode("chkExpires"));
			chkExpires.Size = new Size(60, 17);
			chkExpires.TabIndex = 3;
			chkExpires.Text = StringDecoder.Decode(StringDecoder.Decode("Expires"));
			chkExpires.UseVisualStyleBackColor = true;
			numFeatures.Enabled = false;
			numFeatures.Location = new Point(117, 42);
			numFeatures.Name = StringDecoder.Decode(StringDecoder.Decode("numericUpDown1"));
			numFeatures.Size = new Size(45, 20);
			numFeatures.TabIndex = 2;
			label7.AutoSize = true;
			label7.Location = new Point(18, 44);
			label7.Name = StringDecoder.Decode(StringDecoder.Decode("numFeatures"));
			label7.Size = new Size(85, 13);
			label7.TabIndex = 1;
			label7.Text = StringDecoder.Decode(StringDecoder.Decode("Unique Features"));
			chkHasFeatures.AutoSize = true;
			chkHasFeatures.Enabled = false;
			chkHasFeatures.Location = new Point(18, 20);
			chkHasFeatures.Name = StringDecoder.Decode(StringDecoder.Decode("chkHasFeatures"));
			chkHasFeatures.Size = new Size(89, 17);
			chkHasFeatures.TabIndex = 0;
			chkHasFeatures.Text = StringDecoder.Decode(StringDecoder.Decode("Has Features"));
			chkHasFeatures.UseVisualStyleBackColor = true;
			FeaturesView.AllowUserToAddRows = false;
			FeaturesView.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = Color.PapayaWhip;
			FeaturesView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			FeaturesView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			FeaturesView.BackgroundColor = Color.Lavender;
			FeaturesView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			FeaturesView.Columns.AddRange(cFeatures);
			FeaturesView.Location = new Point(397, 142);
			FeaturesView.Name = StringDecoder.Decode(StringDecoder.Decode("dataGridView1"));
			FeaturesView.ReadOnly = true;
			FeaturesView.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = Color.Azure;
			FeaturesView.RowsDefaultCellStyle = dataGridViewCellStyle2;
			FeaturesView.Size = new Size(385, 112);
			FeaturesView.TabIndex = 9;
			cFeatures.HeaderText = StringDecoder.Decode(StringDecoder.Decode("Features"));
			cFeatures.Name = StringDecoder.Decode(StringDecoder.Decode("cFeatures"));
			cFeatures.ReadOnly = true;
			openFileDialog1.FileName = StringDecoder.Decode(StringDecoder.Decode("openFileDialog1"));
			btnVerifyKey.Location = new Point(519, 10);
			btnVerifyKey.Name = StringDecoder.Decode(StringDecoder.Decode("btnVerifyKey"));
			btnVerifyKey.Size = new Size(92, 23);
			btnVerifyKey.TabIndex = 10;
			btnVerifyKey.Text = StringDecoder.Decode(StringDecoder.Decode("Check &Key"));
			btnVerifyKey.UseVisualStyleBackColor = true;
			btnVerifyKey.Click += new EventHandler(btnVerifyKey_Click);
			btnVerifySerial.Location = new Point(615, 10);
			btnVerifySerial.Name = StringDecoder.Decode(StringDecoder.Decode("btnVerifySerial"));
			btnVerifySerial.Size = new Size(92, 23);
			btnVerifySerial.TabIndex = 11;
			btnVerifySerial.Text = StringDecoder.Decode(StringDecoder.Decode("Check &Serial"));
			btnVerifySerial.UseVisualStyleBackColor = true;
			btnVerifySerial.Click += new EventHandler(btnVerifySerial_Click);
			HardDisksView.AllowUserToAddRows = false;
			HardDisksView.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.BackColor = Color.PapayaWhip;
			HardDisksView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			HardDisksView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			HardDisksView.BackgroundColor = Color.Lavender;
			HardDisksView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			HardDisksView.Columns.AddRange(dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3);
			HardDisksView.Location = new Point(397, 260);
			HardDisksView.Name = StringDecoder.Decode(StringDecoder.Decode("dataGridView2"));
			HardDisksView.ReadOnly = true;
			HardDisksView.RowHeadersVisible = false;
			dataGridViewCellStyle4.BackColor = Color.Azure;
			HardDisksView.RowsDefaultCellStyle = dataGridViewCellStyle4;
			HardDisksView.Size = new Size(385, 116);
			HardDisksView.TabIndex = 12;
			dataGridViewTextBoxColumn1.HeaderText = StringDecoder.Decode(StringDecoder.Decode("Device"));
			dataGridViewTextBoxColumn1.Name = StringDecoder.Decode(StringDecoder.Decode("dataGridViewTextBoxColumn1"));
			dataGridViewTextBoxColumn1.ReadOnly = true;
			dataGridViewTextBoxColumn2.HeaderText = StringDecoder.Decode(StringDecoder.Decode("Type"));
			dataGridViewTextBoxColumn2.Name = StringDecoder.Decode(StringDecoder.Decode("Type"));
			dataGridViewTextBoxColumn2.ReadOnly = true;
			dataGridViewTextBoxColumn3.HeaderText = StringDecoder.Decode(StringDecoder.Decode("Serial"));
			dataGridViewTextBoxColumn3.Name = StringDecoder.Decode(StringDecoder.Decode("Serial"));
			dataGridViewTextBoxColumn3.ReadOnly = true;
			btnBind.Location = new Point(711, 10);
			btnBind.Name = StringDecoder.Decode(StringDecoder.Decode("btnBind"));
			btnBind.Size = new Size(69, 23);
			btnBind.TabIndex = 13;
			btnBind.Text = StringDecoder.Decode(StringDecoder.Decode("&Bind"));
			btnBind.UseVisualStyleBackColor = true;
			btnBind.Click += new EventHandler(btnBind_Click);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(794, 388);
			Controls.Add(btnBind);
			Controls.Add(HardDisksView);
			Controls.Add(btnVerifySerial);
			Controls.Add(btnVerifyKey);
			Controls.Add(FeaturesView);
			Controls.Add(groupBox4);
			Controls.Add(groupBox3);
			Controls.Add(groupBox1);
			Controls.Add(btnVerifyLicense);
			Controls.Add(rLicenseText);
			Controls.Add(btnLoadLicenseFromFile);
			Controls.Add(tAppKeyOrSerialOrFile);
			Controls.Add(lAppKeyOrSerialOrFile);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringDecoder.Decode(StringDecoder.Decode("TestPRS"));
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringDecoder.Decode(StringDecoder.Decode("C# Test Program for Eltalix Personal Registration System"));
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			((ISupportInitialize)numFeatures).EndInit();
			((ISupportInitialize)FeaturesView).EndInit();
			((ISupportInitialize)HardDisksView).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
