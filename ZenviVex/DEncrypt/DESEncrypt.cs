/*
 * Decrypts text with DEncrypt2, using the DESKey app setting or a built-in fallback key when that
 * setting is missing.
 */
using System.Configuration;

namespace ZenviVex.DEncrypt
{
    /// <summary>
    /// DES 解密（默认密钥：App.config 的 DESKey）
    /// </summary>
    public class DESEncrypt
    {
        public static string Decrypt(string text)
        {
            return DEncrypt2.Decrypt(text, ConfigurationManager.AppSettings["DESKey"] ?? "melmeLix");
        }
    }
}
