/*
 * Drives the licence verification form through its button handlers, using licences made by
 * Licenses.Make and Licenses.Save. Each test gets a newly shown form, and Dispose closes it and
 * sets the static ManagementObjectSearcher.BlockDevicePath back to /sys/block, because
 * PrepareDisks points that shared path at a fake disk tree for the tests that list disks or bind
 * to one. Messages a handler shows are collected by Ui.Run and compared as string arrays, while
 * errors the form writes into its licence text box are read from the box itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using App;
using BRINOFEN.Eltalix.CALVOVEX;
using Xunit;

namespace Tests
{
    public class LicenseFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so every test works on its
        /// own form.
        /// </summary>
        private readonly LicenseForm form = new LicenseForm();

        public LicenseFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            // The path is static and shared by all tests, so it is reset here; tests that never
            // call PrepareDisks, such as VerifyPastedTextOfLicenseThatDoesNotExpire, then read the
            // default.
            ManagementObjectSearcher.BlockDevicePath = "/sys/block";
        }

        private T Field<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        // A folder laid out as Linux's /sys/block: one disk a line of name, bus path, model, serial.
        private static void PrepareDisks(params string[] disks)
        {
            // A GUID in "N" form gives every call its own folder, so trees from different tests
            // never mix.
            string root = Path.Combine(Path.GetTempPath(), "lms-disks-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "block"));
            foreach (string disk in disks)
            {
                // For example, "sda|pci0000:00/ata1/host0|SATA Disk|SN-ATA-1" gives the name sda,
                // the bus path, the model and the serial, and the device folder becomes
                // root/devices/pci0000:00/ata1/host0/sda.
                string[] parts = disk.Split('|');
                string device = Path.Combine(root, "devices", parts[1], parts[0]);
                Directory.CreateDirectory(device);
                // The values are written with a trailing newline, yet the assertions expect them
                // without it, so the form shows the trimmed text.
                File.WriteAllText(Path.Combine(device, "model"), parts[2] + "\n");
                File.WriteAllText(Path.Combine(device, "serial"), parts[3] + "\n");
                Directory.CreateDirectory(Path.Combine(root, "block", parts[0]));
                // The block entry's device link is made with the ln command and waited on, so the
                // link exists before the form queries the disks; this needs a system that has ln.
                Process.Start("ln", "-s " + device + " " + Path.Combine(root, "block", parts[0], "device")).WaitForExit();
            }
            // Called with no disks, the block folder stays empty and the form finds no disk, which
            // BindShowsWhyItCannot relies on.
            ManagementObjectSearcher.BlockDevicePath = Path.Combine(root, "block");
        }

        /// <summary>
        /// Each bus path holds a different bus segment; the tests expect the ata path to show as
        /// "IDE" and the usb path as "USB".
        /// </summary>
        private static readonly string[] AllBuses =
        {
            "sda|pci0000:00/ata1/host0|SATA Disk|SN-ATA-1",
            "sdb|pci0000:00/usb1/1-1/host2|USB Stick|SN-USB-2",
            "nvme0n1|pci0000:00/nvme/nvme0|NVMe Disk|SN-NVME-3",
            "sdc|pci0000:00/fw0/host3|FireWire Disk|SN-FW-4"
        };

        [Fact]
        public void VerifyFileShowsEveryField()
        {
            // Only the first two disks are set up, so the disk grid has exactly two rows, in this
            // order.
            PrepareDisks(AllBuses[0], AllBuses[1]);
            MXLicense made = Licenses.Make(new DateTime(2020, 1, 2), MXLicense.TypeOfLicense.Customer, "ACME-7", "", "Reports", "Export");
            Field<TextBox>("tAppKeyOrSerialOrFile").Text = Licenses.Save(made, "verify.lic");

            // Verifying this file shows exactly one message, whereas the non-expiring pasted
            // licence in the next test shows none.
            var shown = Ui.Run(() => Ui.Click(form, "btnVerifyLicense_Click"));

            Assert.Single(shown);
            Assert.Equal("Ledger", Field<TextBox>("tProductName").Text);
            Assert.Equal(made.KEY, Field<TextBox>("tProductKey").Text);
            Assert.Equal(made.GUID, Field<TextBox>("tProductGUID").Text);
            Assert.Equal("ACME-7", Field<TextBox>("tCustomerCode").Text);
            Assert.Equal("", Field<TextBox>("tBindingCode").Text);
            Assert.True(Field<RadioButton>("rBCustomer").Checked);
            Assert.True(Field<CheckBox>("chkExpires").Checked);
            // Only the date part is compared, since the picker's value can also carry a time.
            Assert.Equal(new DateTime(2020, 1, 2), Field<DateTimePicker>("dExpiration").Value.Date);
            DataGridView features = Field<DataGridView>("FeaturesView");
            Assert.Equal(2, features.Rows.Count);
            Assert.Equal("Export", features.Rows[1].Cells[0].Value);
            DataGridView disks = Field<DataGridView>("HardDisksView");
            Assert.Equal(2, disks.Rows.Count);
            // Disk grid columns are model, bus and serial.
            Assert.Equal(new object[] { "SATA Disk", "IDE", "SN-ATA-1" }, new[] { disks.Rows[0].Cells[0].Value, disks.Rows[0].Cells[1].Value, disks.Rows[0].Cells[2].Value });
            Assert.Equal("USB", disks.Rows[1].Cells[1].Value);
        }

        [Fact]
        public void VerifyPastedTextOfLicenseThatDoesNotExpire()
        {
            // MinValue makes a licence that does not expire, and the Bound type shows as the
            // hardware radio button.
            MXLicense made = Licenses.Make(DateTime.MinValue, MXLicense.TypeOfLicense.Bound, "", "DISK-9");
            // The licence is pasted as text while the file box is left empty.
            Field<RichTextBox>("rLicenseText").Text = made.LicenseData;

            var shown = Ui.Run(() => Ui.Click(form, "btnVerifyLicense_Click"));

            Assert.Empty(shown);
            Assert.Equal(made.GUID, Field<TextBox>("tProductGUID").Text);
            Assert.Equal("DISK-9", Field<TextBox>("tBindingCode").Text);
            Assert.True(Field<RadioButton>("rBHardware").Checked);
            Assert.False(Field<CheckBox>("chkExpires").Checked);
            Assert.Equal(0, Field<DataGridView>("FeaturesView").Rows.Count);
        }

        [Fact]
        public void VerifyShowsTheErrorOrAsksForALicense()
        {
            // With both the file box and the text box empty, the handler only asks for a licence.
            var shown = Ui.Run(() => Ui.Click(form, "btnVerifyLicense_Click"));
            Assert.Equal(new[] { "Specify a file name or load a license file directly" }, shown);

            var cryptex = new Cryptex();
            MXLicense made = Licenses.Make(DateTime.MinValue, MXLicense.TypeOfLicense.Generic, "", "");
            RichTextBox text = Field<RichTextBox>("rLicenseText");
            // Replacing the product name in the decrypted text and encrypting it again gives a
            // changed licence, like the one the library test refuses with 6.
            text.Text = cryptex.Encrypt(cryptex.Decrypt(made.LicenseData).Replace("Ledger", "Ledger Pro"));
            Ui.Click(form, "btnVerifyLicense_Click");
            // The error goes into the licence text box, prefixed and followed by the library's
            // description for code 6.
            Assert.StartsWith("There was an error validating this license: " + made.ErrorDescription[6], text.Text);
        }

        [Fact]
        public void LoadPutsTheChosenFileInTheBox()
        {
            MXLicense made = Licenses.Make(DateTime.MinValue, MXLicense.TypeOfLicense.Generic, "", "");
            string path = Licenses.Save(made, "load.lic");
            // Text typed into the file box beforehand is cleared when a licence is loaded.
            Field<TextBox>("tAppKeyOrSerialOrFile").Text = "something typed";

            // The path is passed to Ui.Run as the file chosen in the dialog, and its licence text
            // ends up in the box.
            Ui.Run(() => Ui.Click(form, "btnLoadLicense_Click"), path);

            Assert.Equal(made.LicenseData, Field<RichTextBox>("rLicenseText").Text);
            Assert.Equal("", Field<TextBox>("tAppKeyOrSerialOrFile").Text);
        }

        [Fact]
        public void CheckKeyAndSerialAgainstTheVerifiedLicense()
        {
            MXLicense made = Licenses.Make(DateTime.MinValue, MXLicense.TypeOfLicense.Generic, "", "");
            RichTextBox text = Field<RichTextBox>("rLicenseText");
            TextBox entry = Field<TextBox>("tAppKeyOrSerialOrFile");
            text.Text = made.LicenseData;
            // The licence is verified first, so that the key and serial checks compare against its
            // values.
            Ui.Click(form, "btnVerifyLicense_Click");

            entry.Text = made.KEY;
            Ui.Click(form, "btnVerifyKey_Click");
            Assert.Equal("Key is Valid", text.Text);
            // An entry holding the GUID is an invalid key but a valid serial, and the KEY is the
            // reverse, so the serial check compares against the GUID.
            entry.Text = made.GUID;
            Ui.Click(form, "btnVerifyKey_Click");
            Assert.Equal("Key is Invalid", text.Text);
            Ui.Click(form, "btnVerifySerial_Click");
            Assert.Equal("Serial Number is Valid", text.Text);
            entry.Text = made.KEY;
            Ui.Click(form, "btnVerifySerial_Click");
            Assert.Equal("Serial Number is Invalid", text.Text);
        }

        [Fact]
        public void BindReissuesTheFileForThisMachinesDisk()
        {
            // All four disks are present, so the bind code may come from any of them.
            PrepareDisks(AllBuses);
            MXLicense made = Licenses.Make(new DateTime(2031, 5, 6), MXLicense.TypeOfLicense.Customer, "ACME-7", "", "Reports");
            string path = Licenses.Save(made, "bind.lic");
            Field<TextBox>("tAppKeyOrSerialOrFile").Text = path;

            // The file named in the entry is re-issued in place: the licence at the same path is
            // read back below.
            Ui.Click(form, "btnBind_Click");

            Assert.Equal("The license file was re-issued, bound to this machine's disk.", Field<RichTextBox>("rLicenseText").Text);
            var bound = new MXLicense();
            Assert.Equal(7, bound.ValidateLicense(path, ""));
            // A Customer licence becomes Bound, while its GUID, customer code, expiry and features
            // are kept.
            Assert.Equal(MXLicense.TypeOfLicense.Bound, bound.LicenseType);
            // Any of the four serials is accepted, because the test does not fix which disk is
            // used.
            Assert.Contains(bound.BindCode, new[] { "SN-ATA-1", "SN-USB-2", "SN-NVME-3", "SN-FW-4" });
            Assert.Equal(made.GUID, bound.GUID);
            Assert.Equal("ACME-7", bound.CustomerCode);
            Assert.Equal(new DateTime(2031, 5, 6), bound.ExpirationDate);
            Assert.Equal(new object[] { "Reports" }, bound.ProductFeatures.ToArray());
        }

        [Fact]
        public void BindShowsWhyItCannot()
        {
            RichTextBox text = Field<RichTextBox>("rLicenseText");
            MXLicense errors = new MXLicense();
            Ui.Click(form, "btnBind_Click");
            // With nothing entered, the message is description 5, the same index ValidateLicense
            // returns for an empty path and empty text.
            Assert.Equal(errors.ErrorDescription[5], text.Text);

            PrepareDisks();
            MXLicense made = Licenses.Make(DateTime.MinValue, MXLicense.TypeOfLicense.Generic, "", "");
            string path = Licenses.Save(made, "nodisk.lic");
            Field<TextBox>("tAppKeyOrSerialOrFile").Text = path;
            Ui.Click(form, "btnBind_Click");
            // With no disk found, the message is description 12.
            Assert.Equal(errors.ErrorDescription[12], text.Text);
            // After a failed bind the file is left unchanged, and its first line is still the
            // licence data.
            Assert.Equal(made.LicenseData, File.ReadAllLines(path)[0]);
        }
    }
}
