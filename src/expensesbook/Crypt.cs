/*
 * Encrypts strings to DES byte arrays and back using two fixed 8-byte arrays held in the instance,
 * and folds a string into repeated hash text. CryptData and DecryptData each create a fresh DES
 * provider and pass it to the private Encrypt or Decrypt, which stream the text through a
 * CryptoStream over a MemoryStream. Decryption only round-trips if it hands the two arrays to the
 * provider in the same argument order as encryption.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Security;
using System.Security.Cryptography;

namespace expensesbook
{
    public class Crypt
    {
        private byte[] IV = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        private byte[] KEY = new byte[] { 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };

        public Crypt()
        {
 
        }

        /// <summary>
        /// Each pass replaces the text with the decimal string of its own GetHashCode. With
        /// iterations 0 the input comes back unchanged. A negative hash makes the text start with a
        /// minus sign.
        /// </summary>
        public string GetHash(String txt, int iterations)
        {
            string buf = txt;
            for(int i = 0; i<iterations; i++)
            {
                buf = buf.GetHashCode().ToString();
            }
            buf.Replace(",", "");
            return buf;
        }

        public byte[] CryptData(String txt)
        {
            // Create an encryption algorithm to encrypt the data
            DESCryptoServiceProvider alg = new DESCryptoServiceProvider();

            // Encrypt the data
            return Encrypt(txt, alg);
        }

        public String DecryptData(byte[] buf)
        {
            DESCryptoServiceProvider alg = new DESCryptoServiceProvider();
            return Decrypt(buf, alg);
        }

        private byte[] Encrypt(String text, SymmetricAlgorithm alg)
        {
            MemoryStream str = new MemoryStream();

            CryptoStream cs = new CryptoStream(str, alg.CreateEncryptor(IV, KEY), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);
            sw.Write(text);
            // Closing the writer flushes its buffer into the CryptoStream beneath it, which writes
            // the final padded block. ToArray must therefore come after the close, or the result
            // would be short.
            sw.Close();

            cs.Close();

            byte[] encrypted = str.ToArray();
            str.Close();

            return encrypted;

        }

        private String Decrypt(byte[] data, SymmetricAlgorithm alg)
        {
            MemoryStream str = new MemoryStream(data);

            CryptoStream cs = new CryptoStream(str, alg.CreateDecryptor(IV, KEY), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);
            // ReadToEnd runs until the decrypting stream ends, which strips the block padding. A
            // wrong key or damaged data makes this line or the close after it throw.
            string text = sr.ReadToEnd();
            sr.Close();

            cs.Close();
            str.Close();

            return text;
        }
    }

}
