/*
 * Builds a string of initial letters. ASCII characters are copied as they are; every other
 * character is encoded as GB2312 and matched to a code range in areaStart, whose index picks the
 * letter.
 */
using System.Text;

namespace ZenviVex.Helper
{
    /// <summary>
    /// 汉字拼音首字母（按 GB2312 一级汉字的拼音区段）
    /// </summary>
    public class Spell
    {
        private static readonly int[] areaStart = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string GetChineseSpell(string text)
        {
            Encoding gb = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (c < 128) { sb.Append(c); continue; }
                byte[] b = gb.GetBytes(c.ToString());
                // For example, bytes 0xB0,0xA1 give 176*256+161 = 45217. A result that is not two
                // bytes becomes 0 and matches no range, as does any code past the last start, so
                // that character is dropped.
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                for (int i = 0; i < letters.Length; i++)
                {
                    if (code >= areaStart[i] && code < areaStart[i + 1]) { sb.Append(letters[i]); break; }
                }
            }
            return sb.ToString();
        }
    }
}
