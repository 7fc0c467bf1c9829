/*
 * Converts test codes between stored 12-byte buffers, written as hex strings, and the text shown
 * to the user, with one branch per code type: 0 for a CTCSS/CDCSS tone, 1 and 2 for DCS codes, and
 * 3 for a raw signalling hex string. ExplainTestCode turns stored hex into display text, and
 * LoadTestCode does the reverse. Both swap the first and third bytes of a DCS code, so each undoes
 * the other's order. A tone is kept as a little-endian count of tenths.
 */
using System;
using System.Collections.Generic;

namespace CPS_NoneDisplay.Data
{
    class ProcessTestCode
    {
        /// <summary>
        /// 将测试码按特定格式化为字符串
        /// </summary>
        /// <param name="type">测试码类型 0->CTCSS/CDCSS 1->DCS对亚 2->DCS对讯 3->临时信令</param>
        /// <param name="code">测试码</param>
        /// <returns>返回格式化后的字符串</returns>
        /// <remarks>完成时间：2014/10/20</remarks>
        public static string ExplainTestCode(int type, string code)
        {
            string str;
            byte[] code_temp = new byte[12];	// 测试码，类型	
            // Each pair of hex digits fills one byte. An odd trailing digit is dropped, and bytes
            // past the end of the string stay zero.
            for (int i = 0; i < (code.Length / 2); i++)
            {
                code_temp[i] = Convert.ToByte(code.Substring((2 * i), 2), 16);
            }
            if (type == 0)		// CTCSS & CDCSS
            {
                byte[] code_show = new byte[4];
                Array.Copy(code_temp, code_show, 4);
                str = explainCTCSSType(code_show);
            }
            else if (type == 1 || type == 2) // DCS对亚/对讯
            {
                byte[] code_show = new byte[3];
                Array.Copy(code_temp, 0, code_show, 0, 3);
                // Bytes 0 and 2 are swapped before decoding, mirroring the swap in LoadTestCode.
                byte temp = code_show[0];
                code_show[0] = code_show[2];
                code_show[2] = temp;
                str = CommonFunction.octal_code_process(code_show);
            }
            else if (type == 3)	//临时信令
            {
                // Signalling codes are shown as their stored hex text, unchanged.
                str = code;
            }
            else//无效
            {
                str = "";
            }
            return str;
        }
        /// <summary>
        /// 获取CTCSS高频
        /// </summary>
        /// <param name="dat">CTCSS高频转化前字符串</param>
        /// <returns>CTCSS趋势后宇符串</returns>
        /// <remarks>完成时间：2014/10/20</remarks>
        static string explainCTCSSType(byte[] dat)
        {
            // Bytes 0 to 2 form a little-endian count of tenths. For example, 0x8A, 0x03, 0x00
            // gives 906, which shows as "90.6".
            int result = dat[2];
            result = (result << 8) | dat[1];
            result = (result << 8) | dat[0];
            double dResult = result / 10.0;
            // The 0xFF, 0xFF off marker written by caculateTestCodeCTCDCS, with byte 2 left zero,
            // reads as 6553.5. It is above this limit, so it shows as none in the current
            // language.
            if (dResult > 260)//反向极性
            {
                if (FormMain.GetLang() == "English")
                    return "None";
                else
                    return "无";
            }
            else
                return dResult.ToString("F1");
        }
        /// <summary>
        /// 将字符串型的测试码装载至测试码结构
        /// </summary>
        /// <param name="str">字符串型测试码</param>
        /// <param name="type">测试码类型</param>
        /// <returns>字节数组型测试码</returns>
        /// <remarks>完成时间：2014/10/20</remarks>
        public static byte[] LoadTestCode(string str, int type)
        {
            byte[] test_code = new byte[12];
            if (type == 0)	//CTCSS/CDCSS
            {
                // A tone stores only two bytes, so the rest of the 12-byte buffer stays zero.
                Array.Copy(caculateTestCodeCTCDCS(str), 0, test_code, 0, 2);

            }
            else if (type == 1 || type == 2)	//DCS对亚/对讯
            {
                // Only a five-character entry starting with D is encoded. Its last letter, N or I,
                // selects the flag passed to caculateFMnormalcode, and any other letter leaves the
                // buffer all zero.
                if (str.Length == 5 && (str[0] == 'D' || str[0] == 'd'))
                {
                    if (str[4] == 'N' || str[4] == 'n')
                    {
                        Array.Copy(CommonFunction.caculateFMnormalcode(str, 0), 0, test_code, 0, 3);
                    }
                    else if (str[4] == 'I' || str[4] == 'i')
                    {
                        Array.Copy(CommonFunction.caculateFMnormalcode(str, 1), 0, test_code, 0, 3);
                    }
                    // The swap gives the byte order that ExplainTestCode swaps back.
                    byte temp = test_code[0];
                    test_code[0] = test_code[2];
                    test_code[2] = temp;
                }
            }
            else if (type == 3)	//测试码
            {
                // Short strings are padded with '0' to 24 hex digits, so "ABC" yields 0xAB, 0xC0
                // and ten zero bytes.
                string str2 = str.PadRight(24, '0');
                for (int i = 0; i < (str2.Length / 2); i++)
                {
                    test_code[i] = Convert.ToByte(str2.Substring(i * 2, 2), 16);
                }
            }
            else//无效
            {
                string str2 = str.PadRight(24, '0');
                for (int i = 0; i < (str2.Length / 2); i++)
                {
                    test_code[i] = Convert.ToByte(str2.Substring(i * 2, 2), 16);
                }
            }
            return test_code;
        }
        /// <summary>
        /// 得到CTCSS趋势数据
        /// </summary>
        /// <param name="strDat">亚线机CTCSS趋势表格中的值</param>
        /// <returns></returns>
        static byte[] caculateTestCodeCTCDCS(string strDat)
        {
            byte[] buf = new byte[2];
            if (strDat != "OFF" && strDat != "Off" && strDat != "关" && strDat != "无" && strDat != "None" && strDat != "")
            {
                // Removing the second-to-last character drops the point of a value with one
                // decimal place: "88.5" becomes 885, stored as 0x75, 0x03.
                int p = strDat.Length - 2;
                strDat = strDat.Remove(p, 1);
                ushort us = ushort.Parse(strDat);
                buf[0] = (byte)(us);
                buf[1] = (byte)(us >> 8);
            }
            else
            {
                // Off or empty entries are stored as 0xFFFF, which ExplainTestCode reads as above
                // 260 and shows as none.
                buf[0] = 0xff;
                buf[1] = 0xff;
            }
            return buf;
        }
    }
}
