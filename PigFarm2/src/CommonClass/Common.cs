/*
 * Checks whether user-entered strings are integers, decimals or date-times, and turns a string
 * into a lowercase hex MD5 digest. The methods are static and share no state. Each validator
 * treats null as invalid and trims surrounding whitespace before testing.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace CommonClass
{
    /// <summary>
    /// 输入校验与密码摘要
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 是否整数
        /// </summary>
        public static bool IsNumberic(string str)
        {
            if (str == null)
                return false;
            // There is no length limit, so "+12" and " 7 " pass while "1.0" and "" fail. A long
            // run of digits also passes even if int.Parse would overflow on it.
            return Regex.IsMatch(str.Trim(), @"^[+-]?\d+$");
        }

        /// <summary>
        /// 是否数值（整数或小数）
        /// </summary>
        public static bool IsDecimal(string str)
        {
            if (str == null)
                return false;
            // Accepts forms such as "3.", ".5" and "-2.75". Rejects "." on its own and exponent
            // forms such as "1e3".
            return Regex.IsMatch(str.Trim(), @"^[+-]?(\d+(\.\d*)?|\.\d+)$");
        }

        /// <summary>
        /// 是否日期时间
        /// </summary>
        public static bool IsDatetime(string str)
        {
            DateTime dt;
            // TryParse uses the current culture's date formats, so the same text can pass on one
            // machine and fail on another.
            return str != null && DateTime.TryParse(str.Trim(), out dt);
        }

        /// <summary>
        /// 32位小写MD5
        /// </summary>
        public static string md5(string str)
        {
            using (MD5 m = MD5.Create())
            {
                // Null is hashed as the empty string. UTF-8 bytes make the digest independent of
                // the platform's default encoding.
                byte[] hash = m.ComputeHash(Encoding.UTF8.GetBytes(str ?? ""));
                StringBuilder sb = new StringBuilder();
                // Each of the 16 hash bytes becomes two lowercase hex digits, giving 32
                // characters; byte 10 becomes "0a".
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
