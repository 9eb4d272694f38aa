/*
 * Holds regex pattern constants for input checks, plus a matcher that takes one of them as its
 * pattern argument.
 */
using System.Text.RegularExpressions;

namespace melmeLix.Lib
{
    /// <summary>
    /// 常用正则
    /// </summary>
    public class RegexExp
    {
        public const string 特殊字符 = @"[\\'""<>%&;|~^$*`]";
        public const string 正整数 = @"^0*[1-9]\d*$";
        public const string 由数字26个英文字母或者下划线组成的字符串 = @"^[A-Za-z0-9_]+$";
        public const string 由数字和26个英文字母组成的字符串 = @"^[A-Za-z0-9]+$";
        public const string 验证身份证号15位或18位 = @"^(\d{15}|\d{17}[\dXx])$";
        public const string 汉字 = @"^[\u4e00-\u9fa5]+$";
        public const string 单个数字或字母与符号组合 = @"^[A-Za-z0-9][+-]$";

        public static bool IsMatch(string input, string pattern)
        {
            // A null input is matched as an empty string, so it gives false for every pattern here
            // instead of throwing.
            return Regex.IsMatch(input ?? "", pattern);
        }
    }
}
