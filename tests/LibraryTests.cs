/*
 * Exercises the licence library directly, with no form involved. Licenses.Make builds a complete
 * signed licence the same way in every test, and Licenses.Save writes it to a temporary file
 * beside a temporary key file; LicenseFormTests and ManagerTests reuse both helpers. Licences are
 * read back through ValidateLicense, whose integer result indexes the ErrorDescription table that
 * the form tests later compare their messages against. The other tests check which missing
 * prerequisite MakeLicense and the key-file methods report, and step by step in what order they
 * report it.
 */
using System;
using System.IO;
using BRINOFEN.Eltalix.CALVOVEX;
using Xunit;

namespace Tests
{
    internal static class Licenses
    {
        // A licence made the way the License page makes one: text, feature count, features, signature.
        public static MXLicense Make(DateTime expiry, MXLicense.TypeOfLicense type, string customerCode, string bindCode, params string[] features)
        {
            // A new private and public key pair is generated on every call, so no two licences
            // made here share keys.
            var license = new MXLicense();
            license.GeneratePrivateKey();
            license.GeneratePublicKey();
            license.ProductName = "Ledger";
            license.GUID = Guid.NewGuid().ToString();
            // KEY is derived from the GUID alone; GenericKeyBelongsToItsGuid shows that any
            // MXLicense instance gives the same key for the same GUID.
            license.KEY = license.MakeGenericKey(license.GUID);
            // DateTime.MinValue is the "no expiry" value: Make(DateTime.MinValue, ...) sets
            // Expires to false and still stores MinValue as ExpirationDate, which
            // MadeLicenseValidatesWithItsFields reads back unchanged.
            license.Expires = expiry != DateTime.MinValue;
            license.ExpirationDate = expiry;
            license.LicenseType = type;
            license.CustomerCode = customerCode;
            license.BindCode = bindCode;
            license.MakeLicenseText();
            // The count comes from features.Length, so it always matches the InsertAttribute calls
            // that follow; with no features it inserts 0 and the loop adds nothing.
            license.InsertNumberOfAttributes(features.Length);
            foreach (string feature in features)
                license.InsertAttribute(feature);
            // A failure to make the licence stops the test here, with MakeLicense's code, rather
            // than later in a confusing read-back.
            Assert.Equal(0, license.MakeLicense());
            return license;
        }

        public static string Save(MXLicense license, string name)
        {
            string path = Ui.TempFile(name);
            // Setting KeyFileName first is required: KeysAndLicenseFilesNeedTheKeyFile shows that
            // without it SaveNamedLicense still returns "" but writes no file.
            license.KeyFileName = Ui.TempFile("keys.key");
            Assert.Equal("", license.SaveNamedLicense(path));
            return path;
        }
    }

    public class LibraryTests
    {
        /// <summary>
        /// Runs once with an expiring licence and once with a licence that does not expire.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MadeLicenseValidatesWithItsFields(bool expires)
        {
            DateTime expiry = expires ? new DateTime(2031, 5, 6) : DateTime.MinValue;
            MXLicense made = Licenses.Make(expiry, MXLicense.TypeOfLicense.Customer, "ACME-7", "", "Reports", "Export");

            var read = new MXLicense();
            // The licence is read from its text alone, with an empty path; 7 is the result these
            // tests expect for a good licence.
            Assert.Equal(7, read.ValidateLicense("", made.LicenseData));

            Assert.Equal("Ledger", read.ProductName);
            Assert.Equal(made.GUID, read.GUID);
            Assert.Equal(made.KEY, read.KEY);
            Assert.Equal(MXLicense.TypeOfLicense.Customer, read.LicenseType);
            Assert.Equal("ACME-7", read.CustomerCode);
            Assert.Equal("", read.BindCode);
            Assert.Equal(expires, read.Expires);
            Assert.Equal(expiry, read.ExpirationDate);
            // Features come back as objects in the order they were inserted.
            Assert.Equal(new object[] { "Reports", "Export" }, read.ProductFeatures.ToArray());
        }

        [Fact]
        public void ChangedMissingOrAbsentLicenseIsRefused()
        {
            MXLicense made = Licenses.Make(DateTime.MinValue, MXLicense.TypeOfLicense.Bound, "", "DISK-1");
            var cryptex = new Cryptex();
            // The bind code is swapped inside otherwise well-formed text by decrypting, replacing
            // and re-encrypting it with Cryptex; ValidateLicense answers 6 for such a change.
            string changed = cryptex.Encrypt(cryptex.Decrypt(made.LicenseData).Replace("DISK-1", "DISK-2"));

            var read = new MXLicense();
            Assert.Equal(6, read.ValidateLicense("", changed));
            // A missing file and text that is not a licence both give 19, while an empty path
            // together with empty text gives 5.
            Assert.Equal(19, read.ValidateLicense(Ui.TempFile("missing.lic"), ""));
            Assert.Equal(19, read.ValidateLicense("", "not a licence"));
            Assert.Equal(5, read.ValidateLicense("", ""));
            // The descriptions for 6 and 19 are not empty, so the form tests can show them to the
            // user.
            Assert.NotEqual("", read.ErrorDescription[6]);
            Assert.NotEqual("", read.ErrorDescription[19]);
        }

        [Fact]
        public void MakeLicenseNamesWhatIsMissing()
        {
            var license = new MXLicense();
            // Prerequisites are supplied one at a time in a fixed order, and the code steps from 1
            // to 5 as each is added, ending at 0 once the licence text exists; reordering the
            // steps would change the code each assertion sees.
            Assert.Equal(1, license.MakeLicense());
            license.GUID = Guid.NewGuid().ToString();
            Assert.Equal(2, license.MakeLicense());
            license.GeneratePrivateKey();
            Assert.Equal(3, license.MakeLicense());
            license.GeneratePublicKey();
            Assert.Equal(4, license.MakeLicense());
            license.KEY = license.MakeGenericKey(license.GUID);
            Assert.Equal(5, license.MakeLicense());
            license.MakeLicenseText();
            Assert.Equal(0, license.MakeLicense());
        }

        [Fact]
        public void GenericKeyBelongsToItsGuid()
        {
            var license = new MXLicense();
            string guid = Guid.NewGuid().ToString();
            // The key depends only on the GUID: two instances agree on the same GUID, and a
            // different GUID gives a different key.
            Assert.Equal(license.MakeGenericKey(guid), new MXLicense().MakeGenericKey(guid));
            Assert.NotEqual(license.MakeGenericKey(guid), license.MakeGenericKey(Guid.NewGuid().ToString()));
        }

        [Fact]
        public void KeysAndLicenseFilesNeedTheKeyFile()
        {
            var license = new MXLicense();
            // With no key file name, both SaveLicenseKeys and SetKeyFileName("") give 1.
            Assert.Equal(1, license.SaveLicenseKeys());
            Assert.Equal(1, license.SetKeyFileName(""));
            license.SetKeyFileName(Ui.TempFile("pair.key"));
            // A named key file but no keys yet gives 2; once both keys exist, saving succeeds with
            // 0.
            Assert.Equal(2, license.SaveLicenseKeys());
            license.GeneratePrivateKey();
            license.GeneratePublicKey();
            Assert.Equal(0, license.SaveLicenseKeys());

            var loaded = new MXLicense();
            // A fresh instance pointed at the same file loads back the identical pair.
            loaded.SetKeyFileName(license.KeyFileName);
            Assert.Equal(0, loaded.LoadLicenseKeys());
            Assert.Equal(license.PrivateKey, loaded.PrivateKey);
            Assert.Equal(license.PublicKey, loaded.PublicKey);

            MXLicense made = Licenses.Make(DateTime.MinValue, MXLicense.TypeOfLicense.Generic, "", "");
            string path = Ui.TempFile("nokeyfile.lic");
            // This licence never had KeyFileName set, so SaveNamedLicense returns "" yet creates
            // no file.
            Assert.Equal("", made.SaveNamedLicense(path));
            Assert.False(File.Exists(path));
        }
    }
}
