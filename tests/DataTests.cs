/*
 * Tests for the data layer: FileTools saving a DataApplication and reading it back, a failed read
 * that leaves the target untouched, ProcessTestCode turning test codes into 12-byte table entries
 * and back, and CommonFunction building DCS code words. The assembly attribute turns off parallel
 * runs for every test class in the assembly. Tests share static state, such as the language set
 * through FormMain.SetLang.
 */
using System;
using System.IO;
using CPS_NoneDisplay;
using CPS_NoneDisplay.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CPS_NoneDisplay.Tests
{
    public class DataTests
    {
        [Fact]
        public void SavedFileOpensWithTheSameValues()
        {
            // Channel index 3 is paired with code-table slot 3, so the round trip covers both the
            // per-channel fields and the matching table entry.
            DataApplication data = new DataApplication();
            data.dataRadioInfo.SerialNumber = "SN01";
            data.dataRadioInfo.FrequencyBand = 2;
            data.dataChannelInfor[3].RxFreq = "400.125000";
            data.dataChannelInfor[3].TxCtsDcs = "D023N";
            data.dataChannelInfor[3].PowerMode = 1;
            data.dataChannelInfor[3].Test_Code_Type = 3;
            data.dataChannelInfor[3].Frequency_measuring_code_1 = "0A0B";
            data.dataSysInfor.Testmode = 3;
            data.dataSysInfor.ProgramPwd = "abc";
            data.dataSysInfor.PF3Long = 7;
            data.dataSysInfor.Frequency_Measuring_Code_Table[3] = "0A0B00000000000000000000";
            // GetTempFileName creates an empty file, and FileMode.Create truncates it, so save
            // writes into a file that is known to be empty.
            string path = Path.GetTempFileName();
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Assert.True(new FileTools().save(stream, data));
            }

            DataApplication opened = new DataApplication();
            Assert.True(new FileTools().read(path, opened));
            Assert.Equal("SN01", opened.dataRadioInfo.SerialNumber);
            Assert.Equal(2, opened.dataRadioInfo.FrequencyBand);
            // ChannelID is never set above, yet it reads back as "4", the one-based number of
            // index 3.
            Assert.Equal("4", opened.dataChannelInfor[3].ChannelID);
            Assert.Equal("400.125000", opened.dataChannelInfor[3].RxFreq);
            Assert.Equal("D023N", opened.dataChannelInfor[3].TxCtsDcs);
            Assert.Equal(1, opened.dataChannelInfor[3].PowerMode);
            Assert.Equal(3, opened.dataChannelInfor[3].Test_Code_Type);
            Assert.Equal("0A0B", opened.dataChannelInfor[3].Frequency_measuring_code_1);
            Assert.Equal(3, opened.dataSysInfor.Testmode);
            Assert.Equal("abc", opened.dataSysInfor.ProgramPwd);
            Assert.Equal(7, opened.dataSysInfor.PF3Long);
            Assert.Equal("0A0B00000000000000000000", opened.dataSysInfor.Frequency_Measuring_Code_Table[3]);
            File.Delete(path);
        }

        [Fact]
        public void BrokenFileFailsAndChangesNothing()
        {
            string path = Path.GetTempFileName();
            // The XML breaks off inside an element, so parsing fails and read returns false. Sql
            // keeps its 9, so nothing read before the failure reaches the target.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><AT><对讲机信息 型号=\"x\"");
            DataApplication data = new DataApplication();
            data.dataSysInfor.Sql = 9;
            Assert.False(new FileTools().read(path, data));
            Assert.Equal(9, data.dataSysInfor.Sql);
            File.Delete(path);
        }

        /// <summary>
        /// Each entry is 24 hex digits, or 12 bytes, padded with zeros. Types 0 to 2 explain back
        /// to the code text. Type 3 takes raw hex, so it explains back to the padded hex itself.
        /// </summary>
        [Theory]
        [InlineData(0, "67.0", "9E0200000000000000000000")]
        [InlineData(1, "D023N", "133876000000000000000000")]
        [InlineData(2, "D023I", "ECC709000000000000000000")]
        [InlineData(3, "0123456789AB", "0123456789AB000000000000")]
        public void TestCodeLoadsAndExplainsBack(int type, string code, string hex)
        {
            // BitConverter.ToString separates bytes with dashes, for example "9E-02-00…". Removing
            // them gives the plain form that the table uses.
            Assert.Equal(hex, BitConverter.ToString(ProcessTestCode.LoadTestCode(code, type)).Replace("-", ""));
            string expected = type == 3 ? hex : code;
            Assert.Equal(expected, ProcessTestCode.ExplainTestCode(type, hex));
        }

        [Fact]
        public void TestCodeOffExplainsAsNone()
        {
            // "Off" explains as the localized word "None", so English is set first and Chinese is
            // restored afterwards, since other tests expect Chinese.
            FormMain.SetLang("English");
            string hex = BitConverter.ToString(ProcessTestCode.LoadTestCode("Off", 0)).Replace("-", "");
            Assert.Equal("None", ProcessTestCode.ExplainTestCode(0, hex));
            FormMain.SetLang("Chinese");
        }

        [Fact]
        public void DcsCodeWordIsTheGolayCodeWord()
        {
            // D023: data bits 100 000 010 011 = 0x813. Parity: the remainder of 0x813 * x^11 = 0x409800
            // by g = x^11+x^10+x^6+x^5+x^4+x^2+1 = 0xC75, worked by hand, g shifted under each leading bit:
            // ^ g<<11 = 0x233000, ^ g<<10 = 0x12E400, ^ g<<9 = 0x0A0E00, ^ g<<8 = 0x067B00, ^ g<<7 = 0x004180,
            // ^ g<<3 = 0x002228, ^ g<<2 = 0x0013FC, ^ g<<1 = 0x000B16, ^ g = 0x000763.
            // Word: parity << 12 | data = 0x763813; inverted: its 23-bit complement 0x09C7EC.
            Assert.Equal(new byte[] { 0x76, 0x38, 0x13 }, CommonFunction.caculateFMnormalcode("D023N", 0));
            // Type 1 yields the inverted form, the 23-bit complement worked out above.
            Assert.Equal(new byte[] { 0x09, 0xC7, 0xEC }, CommonFunction.caculateFMnormalcode("D023I", 1));
        }

        [Fact]
        public void WordOfNoStandardCodeExplainsAsEmpty()
        {
            // This word differs from D023's 0x763813 only in its last bit, so it matches no code
            // and explains as empty. D024 builds a word, but it explains as empty too.
            Assert.Equal("", CommonFunction.octal_code_process(new byte[] { 0x76, 0x38, 0x12 }));
            Assert.Equal("", CommonFunction.octal_code_process(CommonFunction.caculateFMnormalcode("D024N", 0)));
        }
    }
}
