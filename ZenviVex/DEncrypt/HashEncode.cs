/*
 * Builds random and hashed strings. GetRandomValue draws 4 bytes from a cryptographic generator
 * and turns them into a positive int. HashEncoding hashes the UTF-16 bytes of a string with
 * SHA-512. GetSecurity chains the two to return the hash text of a fresh random number.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace ZenviVex.DEncrypt
{
    public class HashEncode
    {
        public HashEncode() { }
        public static string GetSecurity()
        {
            return HashEncoding(GetRandomValue());
        }
        public static string GetRandomValue()
        {
            byte[] Random_Bytes = new byte[4];
            using (RNGCryptoServiceProvider Random_Code = new RNGCryptoServiceProvider())
            {
                Random_Code.GetBytes(Random_Bytes);
            }
            // The unsigned value modulo Int32.MaxValue - 1 falls in 0 to MaxValue - 2, and adding
            // one gives 1 to MaxValue - 1, so the int cast can never turn negative.
            int value = (int)(BitConverter.ToUInt32(Random_Bytes, 0) % (uint)(Int32.MaxValue - 1)) + 1;
            return value.ToString();
        }
        /// <summary>
        /// 根据传入的字符串进行Hash加密
        /// </summary>
        /// <param name="Security">需要加密的字符串</param>
        /// <returns>加密以后的字符串</returns>
        public static string HashEncoding(string Security)
        {
            //将传入的密码字符串转换为二进制字符串
            Byte[] Security_Byte = new UnicodeEncoding().GetBytes(Security);
            //创建 HashAlgorithm 类的新实例
            SHA512Managed Security_Hash = new SHA512Managed();
            //计算指定字节数组的哈希值
            Byte[] Security_Compute =
            Security_Hash.ComputeHash(Security_Byte);
            //声明要返回的字符串
            Security = "";
            //取得传入字符串的哈希值
            foreach (Byte sc in Security_Compute)
            {
                // Each of the 64 hash bytes is written in decimal and followed by the letter "O",
                // so bytes 5 and 200 give "5O200O"; the total length depends on the byte values.
                Security = Security + sc + "O";
            }
            return Security;
        }
    }
}
