/*
 * Converts strings to and from uppercase hexadecimal DES ciphertext under a fixed key held in a
 * static field. Encryption turns text into bytes with the system default encoding, encrypts them
 * and hex-encodes the result. Decryption reverses those steps, so both sides must share the key
 * and the encoding. Each method logs any exception and returns an empty string instead of
 * throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using LogFileHelper;

namespace GlobalParams
{
   public class EncryptApp
    {
        private static String sKey;

        static EncryptApp()
        {
            // Keeps eight characters, which UTF-8 turns into the eight bytes a DES key and IV
            // require.
            sKey = "cmcxmysyyzy".Substring(0, 8);
        }

       /// <summary>
       /// DES解密过程，输入为十六进制字符串
       /// </summary>
       public static string MD5Decrypt(string pToDecrypt)
        {
            try
            {
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
                // Each pair of hex digits gives one byte. With an odd length the last digit is
                // dropped, so "0A1F" yields 0x0A and 0x1F.
                byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {

                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }

                DES.Key = System.Text.Encoding.UTF8.GetBytes(sKey);
                DES.IV = System.Text.Encoding.UTF8.GetBytes(sKey);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(), CryptoStreamMode.Write);

                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // Flushing the final block checks and strips the padding, so invalid padding from
                // corrupted input or a mismatched key throws here and ends in the catch.
                cs.FlushFinalBlock();
                return System.Text.Encoding.Default.GetString(ms.ToArray());

            }
            catch (System.Exception ex)
            {
                LoggerManagerHelp.AddFatal("解密失败", ex);
                return "";
            }

        }

       /// <summary>
       /// DES加密过程，输出为十六进制字符串
       /// </summary>
        public static string MD5Encrypt(string pToEncrypt)
        {
            string value;
            try
            {
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

                byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(pToEncrypt);
                DES.Key = System.Text.Encoding.UTF8.GetBytes(sKey);
                DES.IV = System.Text.Encoding.UTF8.GetBytes(sKey);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, DES.CreateEncryptor(), CryptoStreamMode.Write);

                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                StringBuilder ret = new StringBuilder();
                byte[] values = ms.ToArray();
                // Padding rounds up to whole 8-byte blocks, so a 5-byte input gives 8 bytes and 16
                // hex characters, and an empty input still gives 16.
                for (int i = 0; i < values.Length; i++)
                {
                    ret.AppendFormat("{0:X2}", values[i]);
                }
                value = ret.ToString();
            }
            catch (System.Exception ex)
            {
                LoggerManagerHelp.AddFatal("加密失败", ex);
                value = "";
            }
            return value;

        }
    }
}
