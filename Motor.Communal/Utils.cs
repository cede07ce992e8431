/*
 * Provides Gzip byte compression and two Chinese numeral writers, one for lowercase integers and
 * one for uppercase currency wording. Each writer handles the sign itself, then passes a
 * non-negative integer to a shared routine that reads it in four-digit sections using the digit
 * and unit characters it is given.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Motor.Communal
{
    /// <summary>
    /// 常用工具:压缩、中文数字
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Gzip压缩
        /// </summary>
        public static byte[] GzipCompress(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    zip.Write(data, 0, data.Length);
                }
                // ToArray is read after the GZipStream is disposed, because disposing it flushes
                // the final compressed block into ms; reading it earlier would give an incomplete
                // stream.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Gzip解压
        /// </summary>
        public static byte[] GzipDecompress(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                zip.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 整数转中文小写数字,如 12 为"十二"
        /// </summary>
        public static string ToChineseNumber(long number)
        {
            if (number < 0)
            {
                return "负" + ToChineseNumber(-number);
            }
            // For example, 12 comes back as 一十二, and the leading 一 is then dropped to give 十二; 112
            // stays 一百一十二.
            string result = ToChinese(number, "零一二三四五六七八九", "十百千");
            // 十至十九读作"十X",不读"一十X"
            return result.StartsWith("一十") ? result.Substring(1) : result;
        }

        /// <summary>
        /// 金额转人民币大写,如 1005.07 为"壹仟零伍元零柒分"
        /// </summary>
        public static string CmycurD(decimal money)
        {
            if (money < 0)
            {
                return "负" + CmycurD(-money);
            }
            const string digits = "零壹贰叁肆伍陆柒捌玖";
            // The amount is rounded to whole cents, with halves rounded away from zero: 1.235
            // becomes 124 cents, so jiao is 2 and fen is 4.
            long cents = (long)Math.Round(money * 100, MidpointRounding.AwayFromZero);
            long yuan = cents / 100;
            int jiao = (int)(cents / 10 % 10);
            int fen = (int)(cents % 10);

            StringBuilder result = new StringBuilder();
            if (yuan > 0)
            {
                result.Append(ToChinese(yuan, digits, "拾佰仟")).Append("元");
            }
            if (jiao > 0)
            {
                result.Append(digits[jiao]).Append("角");
            }
            else if (fen > 0 && yuan > 0)
            {
                // A zero is written only between yuan and fen when jiao is zero: 1005.07 gives
                // 壹仟零伍元零柒分, while 0.07 gives just 柒分.
                result.Append("零");
            }
            if (fen > 0)
            {
                result.Append(digits[fen]).Append("分");
            }
            else if (yuan > 0 || jiao > 0)
            {
                // 整 closes any amount that has no fen, so 0.50 gives 伍角整; a zero amount builds
                // nothing and falls through to 零元整.
                result.Append("整");
            }
            return result.Length == 0 ? "零元整" : result.ToString();
        }

        /// <summary>
        /// 非负整数按四位一节(万、亿)读出,节内与节间的连续零只读一个"零"
        /// </summary>
        private static string ToChinese(long number, string digits, string units)
        {
            if (number == 0)
            {
                return digits[0].ToString();
            }
            string[] sections = { "", "万", "亿", "万亿" };
            StringBuilder result = new StringBuilder();
            bool zero = false;
            // The loop walks the sections from highest to lowest. The zero flag records that a
            // zero digit or an empty section follows text already written, so a single 零 goes
            // before the next nonzero digit and trailing zeros write nothing.
            for (int s = sections.Length - 1; s >= 0; s--)
            {
                long section = number / (long)Math.Pow(10000, s) % 10000;
                if (section == 0)
                {
                    zero = result.Length > 0;
                    continue;
                }
                for (int p = 3; p >= 0; p--)
                {
                    int digit = (int)(section / (long)Math.Pow(10, p) % 10);
                    if (digit == 0)
                    {
                        zero = result.Length > 0;
                        continue;
                    }
                    if (zero)
                    {
                        result.Append(digits[0]);
                        zero = false;
                    }
                    result.Append(digits[digit]);
                    if (p > 0)
                    {
                        result.Append(units[p - 1]);
                    }
                }
                result.Append(sections[s]);
                // For example, 10001 writes 一万, then the zero digits of the low section set the
                // flag, giving 一万零一; 100000000 gives 一亿 with no trailing 零.
                zero = false;
            }
            return result.ToString();
        }
    }
}
