/*
 * Converts between numbers and text with SI unit prefixes, copies structures to and from byte
 * arrays through unmanaged memory, appends UTF-8 text to a file stream and packs a colour into an
 * integer. The StrToData overloads share DataRegex and UnitPrefixDict. The regex splits text into
 * a number, an optional prefix letter and trailing unit text, and the dictionary gives the
 * prefix's multiplier. The DataToSIStr overloads go the other way, and the shorter ones pass a
 * default pattern down to the four-argument version. Every method is static and keeps nothing
 * between calls.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using EasyScopeX.Properties;


namespace EasyScopeX
{
    class Util
    {
        /// <summary>
        /// Multiplier for each prefix letter; lookups are case-sensitive, so "m" gives 1e-3 and "M"
        /// gives 1e6.
        /// </summary>
        public readonly static Dictionary<string, double> UnitPrefixDict = new Dictionary<string, double>
        {
            {"f",1e-15},
            {"p",1e-12},
            {"n",1e-9},
            {"u",1e-6},
            {"m",1e-3},
            {"k",1e3},
            {"K",1e3},
            {"M",1e6},
            {"G",1e9},
            {"g",1e9},
            {"t",1e9},
            {"T",1e12}
        };

        /// <summary>
        /// Group 1 is a signed decimal number with an optional exponent, group 2 is an optional
        /// prefix letter after optional whitespace, and group 3 is the rest of the text. Only the
        /// end is anchored, so a match can start after leading text.
        /// </summary>
        public static Regex DataRegex = new Regex(@"([-+]?[0-9]*\.?[0-9]+(?:[eE][-+]?[0-9]+)?)[\s]*([fpnumkKMGT]?)(.*)$", RegexOptions.Compiled);


        /// <summary>
        /// 将字节数组转为特定的结构体
        /// </summary>
        /// <param name="bytes">用来转的的数组</param>
        /// <param name="type">特定结构体类型</param>
        /// <returns></returns>
        public static object BytesToStruct(byte[] bytes, Type type)
        {
            int size = Marshal.SizeOf(type);
            // Returns null when the array is shorter than the marshalled size; bytes past that
            // size are ignored.
            if (size > bytes.Length)
            {
                return null;
            }
            // The bytes are staged in unmanaged memory because PtrToStructure builds the object
            // from a pointer; the buffer is freed once the object exists.
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.Copy(bytes, 0, structPtr, size);
            object obj = Marshal.PtrToStructure(structPtr, type);
            Marshal.FreeHGlobal(structPtr);
            return obj;
        }

        /// <summary>
        /// 将一个结构体转为字节数组
        /// </summary>
        /// <param name="structObj">要转化的结构体</param>
        /// <returns></returns>
        public static byte[] StructToBytes(Object structObj)
        {
            //得到结构体的大小
            int size = Marshal.SizeOf(structObj);
            //创建byte数组
            byte[] bytes = new byte[size];
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将结构体拷到分配好的内存空间
            Marshal.StructureToPtr(structObj, structPtr, false);
            //从内存空间拷到byte数组
            Marshal.Copy(structPtr, bytes, 0, size);
            //释放内存空间
            Marshal.FreeHGlobal(structPtr);
            //返回byte数组
            return bytes;
        }

        public static void FileStreamAddText(FileStream fs, string str)
        {
            // GetBytes emits no byte-order mark even with the true flag, so the text goes in as
            // raw UTF-8 at the stream's current position.
            byte[] data = new System.Text.UTF8Encoding(true).GetBytes(str);
            fs.Write(data, 0, data.Length);
        }
        /// <summary>
        /// 验证输入数据有效性 string
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static bool VerifyInputDataStr(string strValue)
        {
            // True whenever a number appears before the end of the string; null is refused here
            // because Regex.Match throws on null.
            if (strValue != null && DataRegex.Match(strValue).Success)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 带单位的字符串转为对应数值
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static double StrToData(string strValue)
        {
            double data = 0;
            // Example: "1.5 ms" gives 1.5 from group 1 and "m" from group 2, so 0.0015. Text
            // without a number returns 0, and a prefix letter missing from the dictionary leaves
            // the number unscaled.
            Match m = DataRegex.Match(strValue);
            if (m.Success)
            {
                if (!String.IsNullOrEmpty(m.Groups[1].Value))
                {
                    data = Double.Parse(m.Groups[1].Value, NumberFormatInfo.InvariantInfo);
                }
                if (!String.IsNullOrEmpty(m.Groups[2].Value) && UnitPrefixDict.ContainsKey(m.Groups[2].Value))
                {
                    data *= UnitPrefixDict[m.Groups[2].Value];
                }
            }
            return data;
        }

        /// <summary>
        /// 带单位的字符串转为对应数值和单位
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static void StrToData(string strValue, out double value, out string unit)
        {
            value = 0;
            unit = "";
            Match m = DataRegex.Match(strValue);
            if (m.Success)
            {
                if (!String.IsNullOrEmpty(m.Groups[1].Value))
                {
                    value = Double.Parse(m.Groups[1].Value, NumberFormatInfo.InvariantInfo);
                }
                if (!String.IsNullOrEmpty(m.Groups[2].Value) && UnitPrefixDict.ContainsKey(m.Groups[2].Value))
                {
                    value *= UnitPrefixDict[m.Groups[2].Value];
                }
                if (!String.IsNullOrEmpty(m.Groups[3].Value))
                {
                    unit = m.Groups[3].Value;
                    // Example: in "10S" the S is not in the regex's prefix set, so value is 10 and
                    // the unit "S" becomes "s"; "2 kV" gives 2000 and "V".
                    if (unit == "S")
                        unit = "s";
                }
            }
        }

        public static string DataToSIStr(double value)
        {
            // The default pattern keeps up to three decimals and drops trailing zeros, so 0.0025
            // becomes "2.5m".
            return DataToSIStr(value, "###0.###");
        }

        public static string DataToSIStr(double value, string formatStr)
        {
            string s = "", u = "";
            DataToSIStr(value, formatStr, out s, out u);
            return s + u;
        }

        public static void DataToSIStr(double value, string formatStr, out string strValue, out string strUnitPrefix)
        {
            double val = Math.Abs(value);
            string strUnit = "";
            // Magnitudes under 1e-15 print as zero with no prefix, and this covers 0 itself.
            if (val < 1e-15)
            {
                strValue = 0.ToString(formatStr);
                strUnitPrefix = "";
                return;
            }
            // Scales the magnitude into the band from 1 to below 1000 and picks its prefix; for
            // example, 47000 becomes 47 with "k". Values from 1e-15 up to 1e-12 stay below 1 with
            // "p", and anything from 1e12 up gets "T" however large it is.
            if (val < 1e-9)
            {
                val *= 1e12;
                strUnit = "p";
            }
            else if (val < 1e-6)
            {
                val *= 1e9;
                strUnit = "n";
            }
            else if (val < 1e-3)
            {
                val *= 1e6;
                strUnit = "u";
            }
            else if (val < 1)
            {
                val *= 1e3;
                strUnit = "m";
            }
            else if (val < 1e3)
            {
                strUnit = "";
            }
            else if (val < 1e6)
            {
                val *= 1e-3;
                strUnit = "k";
            }
            else if (val < 1e9)
            {
                val *= 1e-6;
                strUnit = "M";
            }
            else if (val < 1e12)
            {
                val *= 1e-9;
                strUnit = "G";
            }
            else
            {
                val *= 1e-12;
                strUnit = "T";
            }
            string str = val.ToString(formatStr);
            // The sign is handled apart from the magnitude and put back in front, so -0.0025
            // yields "-2.5" and "m".
            if (value < 0)
            {
                str = str.Insert(0, "-");
            }
            strValue = str;
            strUnitPrefix = strUnit;
        }

        /// <summary>
        /// Packs blue into bits 16–23, green into 8–15 and red into 0–7, and drops alpha. Example:
        /// R=0x12, G=0x34, B=0x56 gives 0x563412.
        /// </summary>
        public static uint ColorToBGRuint(System.Drawing.Color color)
        {
            uint val = 0, red = color.R, green = color.G, blue = color.B;
            val = (val | blue) << 8;
            val = (val | green) << 8;
            val = (val | red);
            return val;
        }
    }
}
