/*
 * Turns a phone number string into a hyphenated form by first removing every '-' and then choosing
 * a split pattern from the digit count and whether the digits start with "02". Lengths 2 to 7 are
 * handled as partial input: the first group is closed and the rest is appended as it grows.
 * Lengths 8 to 11 get complete two- or three-part layouts. Any other length is returned with its
 * hyphens stripped.
 */
using System;

namespace NordeNex.Core
{
    /// <summary>
    /// 변환 도움 클래스.
    /// </summary>
    public class ConvertHelper
    {
        /// <summary>
        /// 전화번호를 '-'를 포함한 전화번호로 변경
        /// </summary>
        /// <param name="tel"></param>
        /// <returns></returns>
        public static string AutoHyphen(string tel)
        {
            // Removing existing hyphens first lets already formatted input be reformatted. For
            // example, "010-1234-5678" becomes "01012345678" and then takes the 11-digit branch.
            var txt = tel.Replace("-", "");
            var num = "";
            var num2 = "";
            var num3 = "";
            var hpNum = "";
            // This covers partial input of 2 to 7 digits. The "02" check only runs once at least
            // two characters exist, so Substring(0, 2) cannot go out of range here.
            if (txt.Length >= 2 && txt.Length < 8)
            {
                if (txt.Substring(0, 2) != "02")
                {
                    // A lone three-digit prefix gets a trailing hyphen, so "031" becomes "031-".
                    if (txt.Length == 3)
                    {
                        hpNum = txt + "-";
                    }
                    else if (txt.Length > 3 && txt.Length < 7)
                    {
                        num = txt.Substring(0, 3);
                        num2 = txt.Substring(3, txt.Length - 3);
                        hpNum = num + "-" + num2;
                    }
                    else if (txt.Length > 3 && txt.Length > 6)
                    {
                        num = txt.Substring(0, 3);
                        num2 = txt.Substring(3, 3);
                        num3 = txt.Substring(6, txt.Length - 6);
                        hpNum = num + "-" + num2 + "-" + num3;
                    }
                    else
                    {
                        // Only a non-"02" length of 2 reaches this branch. It returns the input as
                        // given, hyphens included, so "1-2" stays "1-2".
                        hpNum = tel;
                    }
                }
                else
                {
                    // With an "02" prefix the first group is two digits. "02" becomes "02-",
                    // "02123" becomes "02-123", and "0212345" becomes "02-123-45".
                    if (txt.Length == 2)
                    {
                        hpNum = txt + "-";
                    }
                    else if (txt.Length > 2 && txt.Length < 6)
                    {
                        num = txt.Substring(0, 2);
                        num2 = txt.Substring(2, txt.Length - 2);
                        hpNum = num + "-" + num2;
                    }
                    else if (txt.Length > 2 && txt.Length > 5)
                    {
                        num = txt.Substring(0, 2);
                        num2 = txt.Substring(2, 3);
                        num3 = txt.Substring(5, txt.Length - 5);
                        hpNum = num + "-" + num2 + "-" + num3;
                    }
                }
            }
            else if (txt.Length == 8 && txt.Substring(0, 2) == "02")
            {
                // Eight digits starting with "02" split 2-3-3, so "02123456" becomes "02-123-456".
                num = txt.Substring(0, 2);
                num2 = txt.Substring(2, 3);
                num3 = txt.Substring(5, 3);
                hpNum = num + "-" + num2 + "-" + num3;
            }
            else if (txt.Length == 8 && txt.Substring(0, 2) != "02")
            {
                // Other eight-digit numbers split 4-4, so "15881234" becomes "1588-1234".
                num = txt.Substring(0, 4);
                num2 = txt.Substring(4, 4);
                hpNum = num + "-" + num2;
            }
            else if (txt.Length == 9 && txt.Substring(0, 2) == "02")
            {
                num = txt.Substring(0, 2);
                num2 = txt.Substring(2, 3);
                num3 = txt.Substring(5, 4);
                hpNum = num + "-" + num2 + "-" + num3;
            }
            else if (txt.Length == 9 && txt.Substring(0, 2) != "02")
            {
                // Nine digits not starting with "02" split 3-4-2.
                num = txt.Substring(0, 3);
                num2 = txt.Substring(3, 4);
                num3 = txt.Substring(7, 2);
                hpNum = num + "-" + num2 + "-" + num3;
            }
            else if (txt.Length == 10 && txt.Substring(0, 2) == "02")
            {
                // Ten digits starting with "02" split 2-4-4, so "0212345678" becomes
                // "02-1234-5678".
                num = txt.Substring(0, 2);
                num2 = txt.Substring(2, 4);
                num3 = txt.Substring(6, 4);
                hpNum = num + "-" + num2 + "-" + num3;
            }
            else if (txt.Length == 10 && txt.Substring(0, 2) != "02")
            {
                // Other ten-digit numbers split 3-3-4, so "0311234567" becomes "031-123-4567".
                num = txt.Substring(0, 3);
                num2 = txt.Substring(3, 3);
                num3 = txt.Substring(6, 4);
                hpNum = num + "-" + num2 + "-" + num3;
            }
            else if (txt.Length == 11)
            {
                // Eleven digits always split 3-4-4, whatever the prefix, so "01012345678" becomes
                // "010-1234-5678".
                num = txt.Substring(0, 3);
                num2 = txt.Substring(3, 4);
                num3 = txt.Substring(7, 4);
                hpNum = num + "-" + num2 + "-" + num3;
            }
            else
            {
                // Lengths 0, 1 and 12 or more are returned with hyphens removed but otherwise
                // unchanged.
                hpNum = txt;
            }
            return hpNum;
        }
    }
}
