// Stand-in for the RenkliEncryption library (e-Reçetem). It really encrypts the text (AES); it
// sends nothing, since the e-Reçetem service at the given address is not reachable here.
using System;
using System.Security.Cryptography;
using System.Text;

namespace RenkliEncryption
{
    public class RenkliEncryptor
    {
        /// <summary>
        /// Encrypts metin with AES-256-CBC under anahtar (a new random key when null) and returns the
        /// IV followed by the cipher text, as Base64 or else as hex.
        /// </summary>
        public string Encrypt(string metin, byte[] anahtar, bool base64, string servisAdresi)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 256;
                if (anahtar != null) aes.Key = anahtar;
                byte[] veri = Encoding.UTF8.GetBytes(metin);
                byte[] sifreli;
                using (ICryptoTransform encryptor = aes.CreateEncryptor()) sifreli = encryptor.TransformFinalBlock(veri, 0, veri.Length);
                byte[] sonuc = new byte[aes.IV.Length + sifreli.Length];
                aes.IV.CopyTo(sonuc, 0);
                sifreli.CopyTo(sonuc, aes.IV.Length);
                return base64 ? Convert.ToBase64String(sonuc) : BitConverter.ToString(sonuc).Replace("-", "");
            }
        }
    }
}
