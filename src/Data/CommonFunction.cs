using System;
using System.Collections.Generic;

namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// Both public lists stay empty until InitCodes runs; the DCS codec uses only the private code
    /// table.
    /// </summary>
    class CommonFunction
    {
        //信道表可选的CTCSS频率 CTCSS tones the channel table offers
        public static List<string> CTCSSList = new List<string>();
        //信道表可选的DCS码(正码N,反码I) DCS codes the channel table offers (normal N, inverted I)
        public static List<string> DCSList = new List<string>();

        //50个标准CTCSS频率 The 50 standard CTCSS tones
        private static readonly string[] ctcssTones = {
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
            "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
            "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1" };

        //104个标准DCS码(八进制) The 104 standard DCS codes (octal)
        private static readonly string[] dcsCodes = {
            "023", "025", "026", "031", "032", "036", "043", "047", "051", "053", "054", "065", "071",
            "072", "073", "074", "114", "115", "116", "122", "125", "131", "132", "134", "143", "145",
            "152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225", "226", "243",
            "244", "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274", "306",
            "311", "315", "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411",
            "412", "413", "423", "431", "432", "445", "446", "452", "454", "455", "462", "464", "465",
            "466", "503", "506", "516", "523", "526", "532", "546", "565", "606", "612", "624", "627",
            "631", "632", "654", "662", "664", "703", "712", "723", "731", "732", "734", "743", "754" };

        //Golay(23,12)生成多项式 x^11+x^10+x^6+x^5+x^4+x^2+1  Golay (23,12) generator polynomial
        private const int GOLAY_GENERATOR = 0xC75;

        /// <summary>
        /// 生成亚音列表 Builds the sub-audio lists
        /// </summary>
        public static void InitCodes()
        {
            CTCSSList.Clear();
            CTCSSList.AddRange(ctcssTones);
            // All 104 normal codes come first, then all 104 inverted ones, so DCSList[i + 104] is
            // the inverted form of DCSList[i]. Clearing first keeps repeated calls free of
            // duplicates.
            DCSList.Clear();
            foreach (string code in dcsCodes)
            {
                DCSList.Add("D" + code + "N");
            }
            foreach (string code in dcsCodes)
            {
                DCSList.Add("D" + code + "I");
            }
        }

        /// <summary>
        /// 计算DCS码的23位码字 The 23-bit DCS code word of a code such as "D023N"
        /// </summary>
        /// <param name="code">DCS码 DCS code</param>
        /// <param name="type">0:正码 normal 1:反码 inverted</param>
        /// <returns>码字,高字节在前 The code word, high byte first</returns>
        public static byte[] caculateFMnormalcode(string code, int type)
        {
            //12位数据: 固定的100标志 + 9位八进制码  12 data bits: the fixed 100 marker and the 9-bit octal code
            int data = 0x800 | Convert.ToInt32(code.Substring(1, 3), 8);
            //11位校验位: data*x^11 除以生成多项式的余数  11 parity bits: the remainder of data*x^11 by the generator
            int parity = data << 11;
            // Long division over bits 22 down to 11. Whenever bit i is set, the generator is
            // shifted so its top bit sits on i, and the XOR clears that bit. Afterward only bits 0
            // to 10 can remain, and they are the parity. For "D023N", data is 0x800 | 023 octal =
            // 0x813.
            for (int i = 22; i >= 11; i--)
            {
                if ((parity & (1 << i)) != 0)
                {
                    parity ^= GOLAY_GENERATOR << (i - 11);
                }
            }
            // Parity fills bits 12 to 22 and data bits 0 to 11, 23 bits in all, so bit 7 of the
            // first returned byte is 0 for a normal code.
            int word = (parity << 12) | data;
            if (type == 1)
            {
                // The inverted word is all 23 bits flipped; the mask keeps bit 23 and above at 0.
                word = ~word & 0x7FFFFF;
            }
            return new byte[] { (byte)(word >> 16), (byte)(word >> 8), (byte)word };
        }

        /// <summary>
        /// 由23位码字还原DCS码 Turns a 23-bit code word back into a DCS code
        /// </summary>
        /// <param name="code">码字,高字节在前 The code word, high byte first</param>
        /// <returns>如"D023N",非标准码返回"" Such as "D023N", "" for no standard code</returns>
        public static string octal_code_process(byte[] code)
        {
            int word = (code[0] << 16) | (code[1] << 8) | code[2];
            string[] suffix = { "N", "I" };
            // The normal reading is tried first, so a word valid both ways comes back with "N".
            for (int type = 0; type < 2; type++)
            {
                int data = (type == 0) ? word : ~word;
                // Only the low 9 bits carry the octal digits; the padding turns 19 into "023" so
                // it matches the table.
                string octal = Convert.ToString(data & 0x1FF, 8).PadLeft(3, '0');
                string str = "D" + octal + suffix[type];
                // Re-encoding and comparing all three bytes rejects a word whose low 9 bits name a
                // table code but whose parity or marker differs. Only the first three bytes of
                // code take part.
                if (Array.IndexOf(dcsCodes, octal) >= 0 && BitConverter.ToString(caculateFMnormalcode(str, type)) == BitConverter.ToString(code, 0, 3))
                {
                    return str;
                }
            }
            return "";
        }
    }
}
