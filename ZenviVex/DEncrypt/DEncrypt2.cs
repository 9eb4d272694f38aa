/*
 * Converts strings to hex text in two ways. MD5 gives a one-way lowercase digest. Encrypt and
 * Decrypt run DES with the provider's defaults (CBC mode, PKCS7 padding) over Encoding.Default
 * bytes, using the ASCII bytes of one key string as both key and IV. Encrypt writes uppercase hex,
 * two characters per byte, which is the form Decrypt parses back, so both must get the same key.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace ZenviVex.DEncrypt
{
    public class DEncrypt2
    {

        /// <summary>
        /// The bytes come from Encoding.Default, so non-ASCII text hashes by the system's default
        /// encoding. Each of the 16 digest bytes is written with ToString("x") and left-padded to
        /// two characters, so 0x0A becomes "0a" and the result is always 32 characters.
        /// </summary>
        public static string MD5(string str)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bs = Encoding.Default.GetBytes(str);
            byte[] hs = md5.ComputeHash(bs);
            string result = "";
            for (int i = 0; i < hs.Length; i++)
            {
                result += hs[i].ToString("x").PadLeft(2, '0');
            }
            return result;
        }

        /// <summary>
        /// 使用DES加密算法加密字符串
        /// </summary>
        public static string Encrypt(string pToEncrypt, string sKey)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider(); //实例化加密类 
            byte[] inputByteArray = Encoding.Default.GetBytes(pToEncrypt);
            //建立加密对象的密钥和偏移量。  
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey); //使用把其转换为字节数组
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey); //把字符串放到byte数组中
            MemoryStream ms = new MemoryStream();//memerystream
            //定义将数据流链接到加密转换的流
            CryptoStream cs = 
              new CryptoStream(ms, DES.CreateEncryptor(), CryptoStreamMode.Write); 
            cs.Write(inputByteArray,0, inputByteArray.Length);//写入字节数据 
            // FlushFinalBlock pads and writes the last block into ms; reading ms before it would
            // miss that block.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();

            // With PKCS7 an 8-byte input grows to 16 cipher bytes, which gives 32 hex characters
            // here.
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat("{0:X2}", b);
            }
            ret.ToString();
            return ret.ToString();//返回加密后的字符串
        }
        /// <summary>
        /// 使用DES加密算法解密字符串
        /// </summary>
        public static string Decrypt(string pToDecrypt, string sKey)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            // The hex text is read two characters per byte, so an odd trailing character is
            // dropped and a non-hex pair makes Convert.ToInt32 throw.
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);//设置des密钥KEY
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);//设置偏移量、  
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Padding is checked and removed here, so a wrong key or altered text usually throws a
            // CryptographicException at this call.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // Decoding with Encoding.Default mirrors Encrypt, so a round trip gives the original
            // text when both run with the same default encoding.
            return Encoding.Default.GetString(ms.ToArray());
        }

    }
}
