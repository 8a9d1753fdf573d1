using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The password and text protection that Common.StartAllLansazoServices.cs forwards to (SecurityCreateRandomPassword,
    /// SecurityEncodePassword, SecurityEncryptAES, SecurityDecryptAES) and the sign-in checks
    /// passwords with (Common.LansazoWinService.cs).
    /// A password is kept as the Base64 SHA-256 of its salt followed by the clear text. AES takes its
    /// key and IV from the SHA-256 of the key text, so one text always gives the same cipher text:
    /// a password kept encrypted (a user without salt) is checked by encrypting what is typed.
    /// No file or setting names the key text, so GetSecurityCheckSum gives one fixed phrase.
    /// </summary>
    public static class MandatoTools
    {
        private const string CaracteresPassword = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";

        public static string SecurityCreateRandomPassword(int passwordLenght)
        {
            StringBuilder password = new StringBuilder(passwordLenght);
            byte[] azar = new byte[passwordLenght];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(azar);
            }
            foreach (byte b in azar)
            {
                password.Append(CaracteresPassword[b % CaracteresPassword.Length]);
            }
            return password.ToString();
        }

        public static string SecurityEncodePassword(string clearText, string salt)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes((salt ?? string.Empty) + clearText)));
            }
        }

        public static string GetSecurityCheckSum()
        {
            return "Lansazo.WcfService.MandatoTools";
        }

        public static string SecurityEncryptAES(string key, string clearText)
        {
            using (Aes aes = CreateAes(key))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(clearText);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string SecurityDecryptAES(string key, string encryptText)
        {
            using (Aes aes = CreateAes(key))
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(encryptText)))
            using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                aes.Key = hash;
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(sha.ComputeHash(hash), iv, iv.Length);
                aes.IV = iv;
            }
            return aes;
        }
    }
}
