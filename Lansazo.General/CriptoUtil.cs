using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Lansazo.General
{
    /// <summary>
    /// AES for the texts that the Windows service keeps encrypted: the FTP and instance passwords in
    /// its config file (written by ProjectInstaller and EncriptPasswordIntance) and the activation
    /// token it reads from LicenciasActivacion. EncryptAES gives Base64 text, so it can stand in an
    /// appSettings value; DecryptAES takes that text back.
    /// Neither the code nor any config names the key, so it is the SHA-256 of one fixed phrase here;
    /// each message gets its own random IV, written before the cipher text.
    /// </summary>
    public class CriptoUtil
    {
        const string KeyPhrase = "Lansazo.General.CriptoUtil";

        static byte[] Key()
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(KeyPhrase));
            }
        }

        public string EncryptAES(string clearText)
        {
            if (clearText == null)
                throw new ArgumentNullException("clearText");
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key();
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(clearText);
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public string DecryptAES(string encryptText)
        {
            if (encryptText == null)
                throw new ArgumentNullException("encryptText");
            byte[] all = Convert.FromBase64String(encryptText);
            using (Aes aes = Aes.Create())
            {
                int ivLength = aes.BlockSize / 8;
                if (all.Length < ivLength)
                    throw new CryptographicException("The encrypted text is shorter than its IV.");
                byte[] iv = new byte[ivLength];
                Array.Copy(all, iv, ivLength);
                aes.Key = Key();
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream(all, ivLength, all.Length - ivLength))
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
                {
                    return sr.ReadToEnd();
                }
            }
        }
    }
}
