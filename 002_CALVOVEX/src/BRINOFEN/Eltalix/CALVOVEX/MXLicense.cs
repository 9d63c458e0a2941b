/*
 * Builds, signs, stores and checks license strings whose fields are joined with a separator.
 * MakeLicenseText, InsertNumberOfAttributes and InsertAttribute fill License in a fixed field
 * order. MakeLicense then signs a SHA1 hash of it with a new RSA key, appends the signature and
 * public key, and encrypts the result with Cryptex into LicenseData. ValidateLicense reverses
 * those steps, fills the properties from the fields and checks the signature. The return codes of
 * MakeLicense, ValidateLicense and CreateDynamicLicense match the entries of ErrorDescription, and
 * all methods share the same mutable instance fields.
 */
using System;
using System.Collections;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace BRINOFEN.Eltalix.CALVOVEX
{
    public class MXLicense
    {
        /// <summary>
        /// MakeLicenseText writes one marker per value, and ValidateLicense maps a marker back to a
        /// value; a field matching no marker leaves Generic, the value set by ClearAllValues.
        /// </summary>
        public enum TypeOfLicense
        {
            Generic,
            Customer,
            Bound
        }

        /// <summary>
        /// Indexed by return code: 0 to 7 come from MakeLicense and ValidateLicense, 12 from
        /// CreateDynamicLicense and 19 from ValidateLicense, and the empty slots belong to codes no
        /// method here returns.
        /// </summary>
        public string[] ErrorDescription = new string[]
        {
            "The license was made.",
            "The license has no GUID.",
            "The private key is missing.",
            "The public key is missing.",
            "The license has no product key.",
            "There is no license text or license file to work on.",
            "The license signature does not match: the license was changed.",
            "The license is valid.",
            "", "", "", "",
            "No hard disk of the kind needed was found to bind the license to.",
            "", "", "", "", "", "",
            "The license could not be read: the file is missing or the data is damaged."
        };

        private string LICENSEFILENAME = "";
        private string KEYFILENAME = "";
        private string PRIVATEKEY = "";
        private string PUBLICKEY = "";
        private string LICENSEGUID = "";
        private string LICENSEKEY = "";
        private string LICENSE = "";
        private TypeOfLicense LICENSETYPE;
        private string LICENSEDATA = "";
        private DateTime EXPIRATIONDATE = DateTime.MinValue;
        private int ATTRIBUTES = 0;
        private bool EXPIRES = false;
        private string CUSTOMERCODE = "";
        private string PRODUCTNAME = "";
        private string BINDCODE = "";

        private string COMPUTERNAME = "";
        /// <summary>
        /// Serial number of the disk chosen by GetMachineInfo or CreateDynamicLicense, or empty
        /// when none qualifies.
        /// </summary>
        private string DISKID = "";

        /// <summary>
        /// Feature strings: ValidateLicense fills it from the license fields, and
        /// CreateDynamicLicense writes them back after the count.
        /// </summary>
        public ArrayList ProductFeatures;

        /// <summary>
        /// ValidateLicense and CreateDynamicLicense split on this character, so no field value may
        /// contain it.
        /// </summary>
        private const string DELIMITER = "#";

        /// <summary>
        /// One INFO per disk drive. GetMachineInfo appends to it without clearing, so it must be
        /// emptied (ClearAllValues does this) before a second call.
        /// </summary>
        private ArrayList MachineInfoList;
        /// <summary>
        /// Stays null until GetMachineInfo reaches its second query; each entry is model, interface
        /// type and serial joined by a separator.
        /// </summary>
        public ArrayList HardDisks;

        private bool TRIAL = false;

        public string LicenseFileName
        {
            get { return LICENSEFILENAME; }
            set { LICENSEFILENAME = value; }
        }

        public string KeyFileName
        {
            get { return KEYFILENAME; }
            set { KEYFILENAME = value; }
        }

        public string PrivateKey
        {
            get { return PRIVATEKEY; }
            set { PRIVATEKEY = value; }
        }

        public string PublicKey
        {
            get { return PUBLICKEY; }
            set { PUBLICKEY = value; }
        }

        public string GUID
        {
            get { return LICENSEGUID; }
            set { LICENSEGUID = value; }
        }
        
        public string KEY
        {
            get { return LICENSEKEY; }
            set { LICENSEKEY = value; }
        }

        public string License
        {
            get { return LICENSE; }
            set { LICENSE = value; }
        }

        public TypeOfLicense LicenseType
        {
            get { return LICENSETYPE; }
            set { LICENSETYPE = value; }
        }

        public string LicenseData
        {
            get { return LICENSEDATA; }
            set { LICENSEDATA = value; }
        }

        public DateTime ExpirationDate
        {
            get { return EXPIRATIONDATE; }
            set { EXPIRATIONDATE = value; }
        }

        public int Attributes
        {
            get { return ATTRIBUTES; }
            set { ATTRIBUTES = value; }
        }

        public bool Expires
        {
            get { return EXPIRES; }
            set { EXPIRES = value; }
        }

        public bool Trial
        {
            get { return TRIAL; }
            set { TRIAL = value; }
        }    
    
        public string CustomerCode
        {
            get { return CUSTOMERCODE; }
            set { CUSTOMERCODE = value; }
        }

        public string ProductName
        {
            get { return PRODUCTNAME; }
            set { PRODUCTNAME = value; }
        }

        public string BindCode
        {
            get { return BINDCODE; }
            set { BINDCODE = value; }
        }

        public string ComputerName
        {
            get { return COMPUTERNAME; }
            set { COMPUTERNAME = value; }
        }

        public string DiskID
        {
            get { return DISKID; }
            set { DISKID = value; }
        }

        /// <summary>
        /// Sets every property to empty or default, so later Length checks never see null, and
        /// creates both lists.
        /// </summary>
        public MXLicense()
        {
            PublicKey = "";
            PrivateKey = "";
            LicenseFileName = "";
            KeyFileName = "";
            GUID = "";
            KEY = "";
            License = "";
            LicenseType = TypeOfLicense.Generic;
            LicenseData = "";
            ExpirationDate = DateTime.MinValue;
            Attributes = 0;
            Expires = false;
            CustomerCode = "";
            BindCode = "";
            ProductName = "";
            Trial = false;
            MachineInfoList = new ArrayList();
            ProductFeatures = new ArrayList();
            
            try
            {
                ComputerName = System.Environment.MachineName.ToString();
            }
            catch
            {
                // If the machine name cannot be read, a fixed decoded placeholder is used instead.
                ComputerName = StringDecoder.Decode("@Ŷɱͭѳ");
            }
        }

        /// <summary>
        /// Holds one disk's model, interface type and serial number while GetMachineInfo merges its
        /// two queries.
        /// </summary>
        private class INFO
        {
            private string _Model;
            private string _Type;
            private string _SerialNo;

            public string Model
            {
                get { return _Model; }
                set { _Model = value; }
            }
            public string Type
            {
                get { return _Type; }
                set { _Type = value; }
            }
            public string SerialNo
            {
                get { return _SerialNo; }
                set { _SerialNo = value; }
            }
        }

        /*
        ** Getting the computer and hard disk unique id
        */
        public void GetMachineInfo()
        {
            try
            {
                // First pass: one INFO per CIM_DiskDrive row, holding model and interface type.
                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM CIM_DiskDrive");

                INFO tempinfo;
                int index = 0;

                foreach (ManagementObject mo in query.Get())
                {
                    tempinfo = new INFO();

                    try
                    {
                        if (mo["Model"] != null)
                            tempinfo.Model = mo["Model"].ToString();

                        if (mo["InterfaceType"] != null)
                            tempinfo.Type = mo["InterfaceType"].ToString();

                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Added even when reading a property throws, so list positions stay
                        // aligned with the query rows that the second pass relies on.
                        MachineInfoList.Add(tempinfo);
                    }
                }

                HardDisks = new ArrayList();
                // Second pass: serials are matched to drives only by position, assuming both
                // queries enumerate disks in the same order. Extra media rows make the index run
                // past the list, and the inner catch skips them.
                query = new ManagementObjectSearcher("select * from Win32_PhysicalMedia");

                foreach (ManagementObject mo in query.Get())
                {
                    try
                    {
                        tempinfo = (INFO)MachineInfoList[index];
                        if (mo["SerialNumber"] == null)
                        {
                            tempinfo.SerialNo = "No Serial Number";
                        }
                        else
                        {
                            tempinfo.SerialNo = mo["SerialNumber"].ToString();
                        }
                    }
                    catch
                    {
                    }
                    // Advances even after a failed row, keeping the position pairing intact.
                    index++;
                }

                DiskID = "";
                foreach (INFO Infotemp in MachineInfoList)
                {
                    // A drive that got no serial leaves SerialNo null, and the Contains call below
                    // then throws, which sends control to the outer catch with HardDisks only
                    // partly filled.
                    HardDisks.Add(Infotemp.Model + StringDecoder.Decode("\"") + Infotemp.Type + StringDecoder.Decode("\"") + Infotemp.SerialNo);

                    // The first serial without "BML" becomes DiskID; later serials are still added
                    // to HardDisks.
                    if (Infotemp.SerialNo.Contains("BML"))
                        continue;

                    if (DiskID.Length > 0)
                        continue;

                    DiskID = Infotemp.SerialNo;
                }
            }
            catch
            {
                // Any WMI failure leaves no disk id, so CreateDynamicLicense returns 12.
                DiskID = "";
            }
        }

        /*
        ** Clearing all global values
        */

        private void ClearAllValues()
        {
            // Resets the license content fields and both lists but keeps the key strings and file
            // names, so a key loaded earlier survives a validation.
            GUID = "";
            KEY = "";
            License = "";
            LicenseType = TypeOfLicense.Generic;
            LicenseData = "";
            ExpirationDate = DateTime.MinValue;
            Attributes = 0;
            Expires = false;
            CustomerCode = "";
            ProductName = "";
            BindCode = "";
            ProductFeatures.Clear();
            MachineInfoList.Clear();
        }

        /*
        ** Setting all public properties
        */

        public void SetProperties(string Pub, string Priv, string FName, string gGUID, string kKEY, TypeOfLicense Tipo
                                  , DateTime Datag, int Attr, bool Expiree, string CustomerCode, string BindCode
                                  , string ProductName)
        {
            // Copies the arguments into the properties without validating them. LicenseType is not
            // among them, so it keeps its current value.
            PublicKey = Pub;
            PrivateKey = Priv;
            LicenseFileName = FName;
            GUID = gGUID;
            KEY = kKEY;
            ExpirationDate = Datag;
            Attributes = Attr;
            Expires = Expiree;
            this.CustomerCode = CustomerCode;
            this.BindCode = BindCode;
            this.ProductName = ProductName;
        }

        /*
        ** Validating the Key
        */

        public bool IsKeyValid(string key)
        {
            // Exact, case-sensitive comparison with the stored product key.
            bool valid = false;
            if (KEY == key)
                valid = true;
            else
                valid = false;

            return valid;
        }

        /*
        ** Validating serial
        */

        public bool IsSerialValid(string serial)
        {
            // Exact, case-sensitive comparison of the serial against GUID.
            bool valid = false;
            if (GUID == serial)
                valid = true;
            else
                valid = false;

            return valid;
        }

        /*
        ** Creating dynamic license
        */

        public int CreateDynamicLicense()
        {
            // Rebinds an existing license to this machine. It first requires the file at
            // LicenseFileName to validate with code 7, which also loads its fields, features and
            // count. It then finds a matching disk, marks the license Bound to that disk's serial,
            // rebuilds and signs the text, and overwrites the same file.
            int InitCode = 0;
            
            ClearAllValues();
            
            if (LicenseFileName.Length <= 0)
                LicenseFileName = "";

            // ValidateLicense clears all fields again and then refills them from the file; any
            // code other than 7 is passed back unchanged.
            int InitialCheck = ValidateLicense(LicenseFileName, "");
            if (InitialCheck != 7)
            {
                return InitialCheck;
            }

            // ValidateLicense has just cleared MachineInfoList, so the disk entries here are not
            // appended to earlier ones.
            GetMachineInfo();

            // The disk choice made by GetMachineInfo is discarded; here the first disk whose
            // interface type contains a fixed decoded marker is used.
            DiskID = "";
            string[] values;
            for (int i = 0; i < HardDisks.Count; i++)
            {
                // This expects the separator written by GetMachineInfo to match DELIMITER, giving
                // model at 0, interface type at 1 and serial at 2. A model name containing
                // DELIMITER would shift these positions.
                values = HardDisks[i].ToString().Split(DELIMITER.ToCharArray());
                if (values[1].Contains(StringDecoder.Decode("JņɄ")))
                {
                    DiskID = values[2];
                    break;
                }

            }

            if (DiskID == "")
            {
                return 12;
            }

            LicenseType = TypeOfLicense.Bound;
            BindCode = DiskID;
            MakeLicenseText();

            // Writes the count read from the file, then each feature, so the layout
            // ValidateLicense expects at field 10 and beyond is kept.
            InsertNumberOfAttributes(Attributes);
            foreach (object feature in ProductFeatures)
                InsertAttribute(feature.ToString());

            GeneratePrivateKey();
            InitCode = MakeLicense();

            if (InitCode != 0)
            {
                return InitCode;
            }
            else
            {
                // Writes only when KeyFileName and both keys are set; its return value is not
                // checked here.
                SaveNamedLicense(LicenseFileName);
            }

            return InitCode;
        }

        /*
        ** Making the product key of a product GUID
        */

        public string MakeGenericKey(string guid)
        {
            // SHA1 of the ASCII bytes of the upper-cased GUID, so the key does not depend on the
            // case of the GUID's letters.
            SHA1Managed Sha1 = new SHA1Managed();
            byte[] Hash = Sha1.ComputeHash(Encoding.ASCII.GetBytes(guid.ToUpperInvariant()));
            string Hex = BitConverter.ToString(Hash).Replace("-", "");
            // BitConverter gives 40 uppercase hex digits; the first 25 are split into five groups,
            // for example hex starting "ABCDE12345F0A1B..." yields "ABCDE-12345-F0A1B-...". A null
            // guid throws.
            return Hex.Substring(0, 5) + "-" + Hex.Substring(5, 5) + "-" + Hex.Substring(10, 5) + "-"
                   + Hex.Substring(15, 5) + "-" + Hex.Substring(20, 5);
        }

        /*
        ** Inserting Attribute
        */

        public void InsertAttribute(string Attr)
        {
            // Empty strings add nothing, while the count from InsertNumberOfAttributes stays, so
            // callers must pass as many non-empty features as that count.
            if (Attr.Length > 0)
                License += Attr + StringDecoder.Decode("\"");
        }

        /*
        ** Inserting number of Attributes
        */
        public void InsertNumberOfAttributes(int Num)
        {
            // ValidateLicense reads this field with Convert.ToInt32 and takes that many following
            // fields as features. For zero or a negative count, a fixed decoded literal is written
            // instead of the number.
            if (Num <= 0)
            {
                License += StringDecoder.Decode("2Ģ");
                return;
            }
            else
            {
                License += Num.ToString() + StringDecoder.Decode("\"");
            }
        }

        /*
        ** Making license text
        */

        public void MakeLicenseText()
        {
            if (LicenseFileName.Length <= 0)
                LicenseFileName = "";

            // Asking for an expiring license without a date turns expiry off, so no MinValue date
            // is ever written.
            if (Expires)
            {
                if (ExpirationDate == DateTime.MinValue)
                    Expires = false;
            }

            // The text is rebuilt from scratch, so anything added earlier is dropped and the count
            // and features must be appended after this call.
            License = "";

            License += ProductName + StringDecoder.Decode("\"");
            License += GUID + StringDecoder.Decode("\"");

            // ValidateLicense reads this section as a flag at field 2 and a date at field 3. Both
            // ToShortDateString and Convert.ToDateTime use the current culture, so the date must
            // be read back under a culture with the same short date format.
            if (Expires)
            {
                License += StringDecoder.Decode("FŚȢ");
                License += ExpirationDate.ToShortDateString() + StringDecoder.Decode("\"");
            }
            else
            {
                License += StringDecoder.Decode("MŚȢ");
                License += StringDecoder.Decode("3ĲȢ");
            }
            License += KEY + StringDecoder.Decode("\"");

            // ValidateLicense expects this marker alone at field 5.
            switch (LicenseType)
            {
                case TypeOfLicense.Generic:
                    License += StringDecoder.Decode("CņɌ̢");
                    break;
                case TypeOfLicense.Customer:
                    License += StringDecoder.Decode("GŖɑ̢");
                    break;
                case TypeOfLicense.Bound:
                    License += StringDecoder.Decode("FŌɗ̢");
                    break;
            }

            // Customer and bind sections each occupy a flag field and a value field, read back at
            // 6–7 and 8–9; when empty, a placeholder takes the value's place.
            if (CustomerCode.Length > 0)
            {
                License += StringDecoder.Decode("@ŗȢ");
                License += CustomerCode + StringDecoder.Decode("\"");
            }
            else
            {
                License += StringDecoder.Decode("MŁȢ");
                License += StringDecoder.Decode("3ĲȢ");
            }

            if (BindCode.Length > 0)
            {
                License += StringDecoder.Decode("AŁȢ");
                License += BindCode + StringDecoder.Decode("\"");
            }
            else
            {
                License += StringDecoder.Decode("MŀȢ");
                License += StringDecoder.Decode("3ĲȢ");
            }
        }

        /*
        ** Making License
        */

        public int MakeLicense()
        {
            // Checks the prerequisites in a fixed order and returns the first code that fails, 1
            // to 5, without changing LicenseData. If all pass, it produces the encrypted license
            // and returns 0.
            string DynamicLicenseData = "";

            if (GUID.Length == 0)
                return 1;
            if (PrivateKey.Length == 0)
                return 2;
            if (PublicKey.Length == 0)
                return 3;
            if (KEY.Length == 0)
                return 4;
            if (License.Length == 0)
                return 5;

            LicenseData = "";

            ASCIIEncoding ByteConverter = new ASCIIEncoding();
            byte[] DataToEncrypt = ByteConverter.GetBytes(License);
            SHA1Managed Sha1 = new SHA1Managed();
            byte[] Hash = Sha1.ComputeHash(DataToEncrypt);

            // A new key pair is created on every call and stored in PublicKey and PrivateKey; its
            // public half is embedded in the license, so ValidateLicense needs no key file.
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            PublicKey = RSA.ToXmlString(false);
            PrivateKey = RSA.ToXmlString(true);

            byte[] Signature = RSA.SignHash(Hash, CryptoConfig.MapNameToOID("SHA1"));

            // License ends with a separator, so the Base64 signature becomes its own field; '#' is
            // not in the Base64 alphabet, so splitting cannot cut it.
            LicenseData = License + Convert.ToBase64String(Signature, 0, Signature.Length);

            // The public key XML becomes the last field, one position after the signature.
            LicenseData = LicenseData + StringDecoder.Decode("\"") + PublicKey;

            Cryptex encryptor = new Cryptex();
            DynamicLicenseData = encryptor.Encrypt(LicenseData);

            LicenseData = DynamicLicenseData;

            return 0;
        }


        /*
        ** Validating License
        */

        public int ValidateLicense(string LicFile, string LicText)
        {
            // Takes a file path, or text when the path is empty, and decrypts it. It fills every
            // property from the fields, rebuilds the signed text and verifies the signature
            // against the embedded public key. It returns 7 if valid, 6 on mismatch, 19 on any
            // exception and 5 if both inputs are empty. A null argument throws before the try.
            string RSAPUBKEY = "";
            string tString = "";

            string[] ParsedData;

            int index = 0;

            ClearAllValues();

            if (LicFile.Length > 0 || LicText.Length > 0)
            {
                try
                {
                    if (LicFile.Length > 0)
                    {
                        FileStream Fstream = new FileStream(LicFile, System.IO.FileMode.Open,
                             System.IO.FileAccess.Read, System.IO.FileShare.Read);
                        StreamReader sr = new StreamReader(Fstream);
                        // Only the first line is read; the license is stored as one line by
                        // SaveNamedLicense.
                        LicenseData = sr.ReadLine();
                        sr.Close();
                        Fstream.Close();
                    }
                    else
                    {
                        LicenseData = LicText;
                    }

                    Cryptex decryptor = new Cryptex();
                    tString = decryptor.Decrypt(LicenseData);

                    LicenseData = tString;

                    // Layout: 0 product, 1 GUID, 2–3 expiry, 4 key, 5 type, 6–7 customer, 8–9
                    // bind, 10 count, then features, signature and public key. A short array
                    // throws IndexOutOfRange and yields 19.
                    ParsedData = LicenseData.Split(DELIMITER.ToCharArray());

                    ProductName = ParsedData[0];

                    GUID = ParsedData[1];

                    tString = ParsedData[2];
                    // Flags are matched with Contains on fixed decoded markers rather than
                    // compared exactly.
                    Expires = tString.Contains(StringDecoder.Decode("Gř"));
                    if (Expires)
                    {
                        tString = ParsedData[3];
                        ExpirationDate = Convert.ToDateTime(tString);
                    }
                    else
                    {
                        ExpirationDate = DateTime.MinValue;
                    }

                    KEY = ParsedData[4];

                    tString = ParsedData[5];
                    if (tString.Contains(StringDecoder.Decode("DŇɏ")))
                    {
                        LicenseType = TypeOfLicense.Generic;
                    }
                    else if (tString.Contains(StringDecoder.Decode("@ŗɒ")))
                    {
                        LicenseType = TypeOfLicense.Customer;
                    }
                    else if (tString.Contains(StringDecoder.Decode("Aōɔ")))
                    {
                        LicenseType = TypeOfLicense.Bound;
                    }

                    tString = ParsedData[6];
                    if (tString.Contains(StringDecoder.Decode("Lł")))
                    {
                        CustomerCode = "";
                    }
                    else
                    {
                        CustomerCode = ParsedData[7];
                    }

                    tString = ParsedData[8];
                    if (tString.Contains(StringDecoder.Decode("LŃ")))
                    {
                        BindCode = "";
                    }
                    else
                    {
                        BindCode = ParsedData[9];
                    }
                    
                    Attributes = Convert.ToInt32(ParsedData[10]);

                    // Example: a count of 2 puts features at fields 11 and 12.
                    for (index = 11; index < 11 + Attributes; index++)
                    {
                        ProductFeatures.Add(ParsedData[index]);
                    }

                    tString = "";
                    // Rebuilds the exact signed text, fields 0 to 10 + count each followed by a
                    // separator; this matches the signed bytes only if that separator is the same
                    // character as DELIMITER.
                    for (index = 0; index < Attributes + 11; index++)
                    {
                        tString = tString + ParsedData[index] + StringDecoder.Decode("\"");
                    }
                    License = tString;

                    // After the loop, index equals count + 11. With a count of 2, the signature is
                    // at field 13 (stored in RSAPUBKEY) and the public key at 14.
                    PublicKey = ParsedData[index + 1];
                    RSAPUBKEY = ParsedData[index];

                    byte[] DataToEncrypt = System.Text.Encoding.ASCII.GetBytes(tString);
                    SHA1Managed Sha1 = new SHA1Managed();
                    byte[] Hash = Sha1.ComputeHash(DataToEncrypt);

                    RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                    RSA.FromXmlString(PublicKey);

                    byte[] Signature = Convert.FromBase64String(RSAPUBKEY);

                    // The hash and the OID must match the SHA1 and OID that MakeLicense used when
                    // signing.
                    if (RSA.VerifyHash(Hash, CryptoConfig.MapNameToOID("SHA1"), Signature) == true)
                    {
                        return 7;
                    }
                    else
                    {
                        return 6;
                    }
                }
                catch (Exception)
                {
                    // Every failure, including a missing file, failed decryption, a bad number or
                    // date, or bad Base64, ends up as code 19.
                    return 19;
                }
            }

            return 5;
        }

        /*
        ** Saving license
        */

        public string SaveNamedLicense(string FileName)
        {
            // An empty FileName falls back to LicenseFileName. Nothing is written, and an empty
            // string is returned, when KeyFileName or either key is empty; an exception's message
            // is returned instead.
            if (LicenseFileName.Length <= 0)
                LicenseFileName = "";

            if (FileName.Length <= 0)
                FileName = LicenseFileName;

            try
            {
                if (KeyFileName.Length <= 0)
                {
                    return "";
                }

                if (PrivateKey.Length <= 0 || PublicKey.Length <= 0)
                {
                    return "";
                }

                // Create truncates an existing file; the encrypted LicenseData is written as a
                // single line.
                FileStream Fstream = new FileStream(FileName, System.IO.FileMode.Create,
                         System.IO.FileAccess.Write, System.IO.FileShare.Write);
                StreamWriter sw = new StreamWriter(Fstream);

                sw.WriteLine(LicenseData);

                sw.Flush();
                sw.Close();
                Fstream.Close();
            }
            catch (Exception E)
            {
                return E.Message;
            }
            return "";
        }

        /*
        ** Generating private key
        */

        public int GeneratePrivateKey()
        {
            // Each call makes a new key pair, so a key from this method does not pair with one
            // from GeneratePublicKey. Returns 1 if key creation throws.
            try
            {
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                PrivateKey = RSA.ToXmlString(true);
            }
            catch (Exception)
            {
                return 1;
            }

            return 0;
        }

        /*
        ** Generating public key
        */

        public int GeneratePublicKey()
        {
            // Stores only the public half of a fresh key pair and discards the private half.
            try
            {
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                PublicKey = RSA.ToXmlString(false);
            }
            catch (Exception)
            {
                return 1;
            }

            return 0;
        }

        /*
        ** Setting key filename
        */

        public int SetKeyFileName(string FileName)
        {
            // An empty name is rejected with 1 and the previous name is kept.
            if (FileName.Length > 0)
            {
                KeyFileName = FileName;
                return 0;
            }
            return 1;
        }

        /*
        ** Loading license keys
        */

        public int LoadLicenseKeys()
        {
            // Returns 1 without a file name and 99 on any I/O error, otherwise 0.
            if (KeyFileName.Length <= 0)
                return 1;

            try
            {
                FileStream Fstream = new FileStream(KeyFileName, System.IO.FileMode.Open,
                         System.IO.FileAccess.Read, System.IO.FileShare.Read);

                StreamReader kr = new StreamReader(Fstream);

                // Line order matches SaveLicenseKeys: private XML first, public second. A file
                // with fewer lines leaves null here, and later Length checks then throw.
                PrivateKey = kr.ReadLine();
                PublicKey = kr.ReadLine();

                kr.Close();
                Fstream.Close();

            }
            catch (Exception)
            {
                return 99;
            }
            return 0;
        }

        /*
        ** Saving license keys
        */

        public int SaveLicenseKeys()
        {
            // Returns 1 without a file name, 2 if either key is empty and 99 if writing fails.
            if (KeyFileName.Length <= 0)
                return 1;

            if (PrivateKey.Length <= 0 || PublicKey.Length <= 0)
                return 2;

            try
            {
                // Overwrites the file with two lines, the private key XML then the public key XML.
                FileStream Fstream = new FileStream(KeyFileName, System.IO.FileMode.Create,
                         System.IO.FileAccess.Write, System.IO.FileShare.Write);
                StreamWriter kw = new StreamWriter(Fstream);

                kw.WriteLine(PrivateKey);
                kw.WriteLine(PublicKey);

                kw.Flush();
                kw.Close();
                Fstream.Close();
            }
            catch (Exception)
            {
                return 99;
            }

            return 0;
        }
    }
}
