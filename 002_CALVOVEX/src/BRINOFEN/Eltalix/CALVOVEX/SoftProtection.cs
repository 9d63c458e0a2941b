/*
 * Keeps the settings for a symmetric cipher in a text-shifting encoded form and uses the decoded
 * settings to encrypt and decrypt strings. MXKManager reads seven '#'-separated fields from the
 * first line of a file in the application's base directory, and provides EncodeValue and
 * DecodeValue as an inverse pair for those fields. Cryptex's constructor loads the file and
 * decodes every field, so each Cryptex instance holds a fixed password, salt, hash name, IV and
 * key size. Encrypt and Decrypt then derive the same key from these values on every call.
 */
using System;
using System.IO;
using System.Management;
using System.Security.Cryptography;

namespace BRINOFEN.Eltalix.CALVOVEX
{
    public class MXKManager
    {
        protected string ProtectedPrefix = "";
        protected string ProtectedTag = "";
        protected string KeyText = "";
        protected string SaltText = "";
        protected string AlgorithmText = "";
        protected string VectorText = "";
        protected string KeySizeText = "";

        public MXKManager()
        {
        }

        /// <summary>
        /// Returns false if the file is missing or empty, or if its first line has fewer than seven
        /// fields. Fields assigned before the failure keep their new values.
        /// </summary>
        protected bool LoadConfig()
        {
            var textDataB = "";
            var pFile = AppDomain.CurrentDomain.BaseDirectory + @"mx_licence.dll";

            try
            {
                var fs = new FileStream(pFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                var sr = new StreamReader(fs);
                textDataB = sr.ReadLine();
                sr.Close();
                fs.Close();
                var textData = textDataB.Split('#');
                ProtectedPrefix = textData[0];
                ProtectedTag = textData[1];
                KeyText = textData[2];
                SaltText = textData[3];
                AlgorithmText = textData[4];
                VectorText = textData[5];
                KeySizeText = textData[6];
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reverses EncodeValue. The first two characters give the key and rotation markers, and
        /// the last two give the length and shift markers, in the opposite order from the one
        /// EncodeValue writes them. Any input shorter than four characters, or with inconsistent
        /// markers, throws inside the try and yields "".
        /// </summary>
        protected string DecodeValue(string inText)
        {
            var retText = "";
            char keyChar;
            char ivChar;
            char InitChar = '\0';
            char FinishChar = '\0';
            var keyShift = 0;
            var ivShift = 0;
            var inTempStringA = "";
            var inTempStringB = "";
            var inTempString = "";

            try
            {
                inTempStringA = inText.Substring(0, 2);
                keyChar = inTempStringA[0];
                ivChar = inTempStringA[1];

                inTempStringB = inText.Substring(inText.Length - 2, 2);
                FinishChar = inTempStringB[1];
                InitChar = inTempStringB[0];

                inTempString = inText.Substring(2, inText.Length - 4);

                // With the markers from EncodeValue, keyShift comes out as the original text
                // length, and ivShift as the rotation amount.
                ivShift = ivChar - 'A';
                keyShift = FinishChar - keyChar;

                // Moves the last ivShift characters back to the front, which undoes the left
                // rotation done in EncodeValue.
                inTempStringA = inTempString.Substring(keyShift - ivShift, ivShift);
                inTempStringB = inTempString.Substring(0, keyShift - ivShift);
                inTempString = inTempStringA + inTempStringB;

                // The shift equals the original length plus the rotation, so subtracting it
                // restores each character.
                var shift = InitChar - 'A';
                retText = "";
                for (var i = 0; i < inTempString.Length; i++)
                {
                    char ch = (char) (inTempString[i] - shift);
                    retText += ch;
                }
            }
            catch (Exception ex)
            {
                retText = "";
            }
            return retText;
        }

        /// <summary>
        /// Rotates the text left by a random amount and adds (length + rotation) to every
        /// character. The result is wrapped in four marker letters built from 'A'. Example: for
        /// "abc" with ksht 3 and ivsht 1, "bca" is shifted by 4 to "fge", giving "DBfgeEG".
        /// DecodeValue turns this back into "abc". An empty input gives four markers and decodes to
        /// "".
        /// </summary>
        protected string EncodeValue(string inText)
        {
            char keyChar = '\0';
            char ivChar = '\0';
            char InitChar = '\0';
            char FinishChar = '\0';
            var retText = "";
            var inLength = 0;
            var rnd = new Random();
            var ksht = 0;
            var ivsht = 0;
            const int rndmax = 25;
            var initC = 0;
            var finishC = 0;
            try
            {
                inLength = inText.Length;
                // The upper bound is exclusive, so ksht ranges from 0 to 24 and ivsht from 0 to
                // length-1, or 0 for empty text.
                ksht = rnd.Next(0, rndmax);
                ivsht = rnd.Next(0, inLength);
                initC = inLength + ksht;
                finishC = inLength + ivsht;
                keyChar = (char) ('A' + ksht);
                ivChar = (char) ('A' + ivsht);
                InitChar = (char) ('A' + initC);
                FinishChar = (char) ('A' + finishC);           
                var inTextA = "";
                var inTextB = "";
                var inWorkText = "";

                inTextA = inText.Substring(ivsht, inLength - ivsht);
                inTextB = inText.Substring(0, ivsht);
                inWorkText = inTextA + inTextB;
                var outText = "";
                for (var i = 0; i < inWorkText.Length; i++)
                {
                    char ch = (char) (inWorkText[i] + finishC);
                    outText += ch;
                }
                retText = "";
                retText += keyChar;
                retText += ivChar;
                retText += outText;
                retText += FinishChar;
                retText += InitChar;
            }
            catch (Exception ex)
            {
                retText = "";
            }
            return retText;
        }
    }

    //class for Rijndael Managed
    public class Cryptex : MXKManager
    {
        private readonly string crpPassword = "";
        private readonly string crpSaltValue = "";
        private readonly string crpHashAlgorithm = "";
        private readonly int crpPasswordIterations = 2;
        private readonly string crpInitVector = "";
        private readonly int crpKeySize;

        /// <summary>
        /// The result of LoadConfig is not checked. If the file did not supply the key size field,
        /// it decodes to "" and int.Parse throws, so the constructor fails.
        /// </summary>
        public Cryptex()
        {
            LoadConfig();
            crpPassword = DecodeValue(KeyText);
            crpSaltValue = DecodeValue(SaltText);
            crpHashAlgorithm = DecodeValue(AlgorithmText);
            crpPasswordIterations = 2;
            crpInitVector = DecodeValue(VectorText);
            crpKeySize = int.Parse(DecodeValue(KeySizeText));
        }


        /// <summary>
        /// Returns Base64 text. The IV's ASCII bytes must match the cipher's block size, otherwise
        /// CreateEncryptor throws.
        /// </summary>
        public string Encrypt(string plainText)
        {
            var initVectorBytes = System.Text.Encoding.ASCII.GetBytes(crpInitVector);
            var saltValueBytes = System.Text.Encoding.ASCII.GetBytes(crpSaltValue);
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            var password = new PasswordDeriveBytes(crpPassword, saltValueBytes, crpHashAlgorithm, crpPasswordIterations);
            // The key size is in bits, so 256 gives a 32-byte key.
            var keyBytes = password.GetBytes(crpKeySize/8);
            var symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream();
            var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block. Without it, the last bytes of the ciphertext would be
            // missing.
            cryptoStream.FlushFinalBlock();
            var cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            var cipherText = Convert.ToBase64String(cipherTextBytes);
            return cipherText;
        }

        /// <summary>
        /// Needs the same decoded settings as Encrypt, because the key and IV are rebuilt from
        /// them. Input that is not valid Base64 throws in Convert.FromBase64String.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            var initVectorBytes = System.Text.Encoding.ASCII.GetBytes(crpInitVector);
            var saltValueBytes = System.Text.Encoding.ASCII.GetBytes(crpSaltValue);
            var cipherTextBytes = Convert.FromBase64String(cipherText);
            var password = new PasswordDeriveBytes(crpPassword, saltValueBytes, crpHashAlgorithm, crpPasswordIterations);
            var keyBytes = password.GetBytes(crpKeySize/8);
            var symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // The padded plaintext is never longer than the ciphertext, so a buffer of this size
            // is big enough. Only decryptedByteCount bytes are turned back into text.
            var plainTextBytes = new byte[cipherTextBytes.Length];
            var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            var plainText = System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
            return plainText;
        }
    }
}
