/*
 * Saves the radio info, the 16 channels and the system settings of a DataApplication as an
 * indented XML document under the root element "AT", and loads such a file back. save calls
 * saveRadioInfo, saveChannelInfo and saveSystemInfo in that order, taking element and attribute
 * names from the name tables at the bottom of the class. read matches elements by literal name but
 * takes attributes by position, so the attribute order written by the save helpers is the file
 * format. read parses into a scratch DataApplication and copies into the caller's object only when
 * the root element was seen, so a file that fails to parse leaves the caller's data unchanged.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Xml;


namespace CPS_NoneDisplay.Data
{
    class FileTools
    {
        public bool save(Stream path, DataApplication dat)
        {
            bool result = false;
            // NewLineOnAttributes puts every attribute on its own line, so a channel element spans
            // fifteen lines.
            XmlWriterSettings settings=new XmlWriterSettings();
            settings.Indent=true;
            settings.NewLineOnAttributes=true;
            // CloseOutput is left at its default of false. Closing the writer flushes it but
            // leaves the caller's stream open for the caller to dispose.
            XmlWriter xWri = XmlWriter.Create(path, settings);
            // Any exception from a helper, such as an index past the end of a channel array
            // shorter than 16, is swallowed and reported only as false. The stream may then hold a
            // partial document.
            try
            {
                // The sections go out in the order radio info, channel list, system settings. read
                // dispatches on element names, so the order of the sections is not relied on when
                // loading, but the order of channels is.
                xWri.WriteStartDocument();
                xWri.WriteStartElement(theNameOfCompany);
                saveRadioInfo(xWri, dat.dataRadioInfo);
                saveChannelInfo(xWri, dat.dataChannelInfor);
                saveSystemInfo(xWri,dat.dataSysInfor);
                result = true;
            }
            catch
            {
                result = false;
            }
            // There is no WriteEndElement for the root: Close ends every element still open and
            // flushes the XML to the stream.
            xWri.Close();                
            return result;
        }

        private void saveRadioInfo(XmlWriter xWri, DataRadioInfo dat)
        {
            // nodeRadioInfo[0] is the element name and entries 1 to 6 are the attribute names.
            // read takes the attributes back by position 0 to 5, so the order here must match the
            // GetAttribute indexes there.
            xWri.WriteStartElement(this.nodeRadioInfo[0]);
            xWri.WriteAttributeString(this.nodeRadioInfo[1], dat.Model.ToString());
            // NUL cannot appear in XML and the writer rejects it by default, so trailing '\0'
            // characters are trimmed from SerialNumber and Embeddedinformation. A NUL inside the
            // text still throws and makes save return false.
            xWri.WriteAttributeString(this.nodeRadioInfo[2], dat.SerialNumber.TrimEnd('\0'));
            xWri.WriteAttributeString(this.nodeRadioInfo[3],dat.SoftwareVersion);
            xWri.WriteAttributeString(this.nodeRadioInfo[4],dat.FrequencyBand.ToString());
            xWri.WriteAttributeString(this.nodeRadioInfo[5],dat.Embeddedinformation.TrimEnd('\0'));
            xWri.WriteAttributeString(this.nodeRadioInfo[6], dat.JmpFreq.ToString());
            xWri.WriteEndElement();
        }

        private void saveChannelInfo(XmlWriter xWri,DataChannelInfo[] dat)
        {
            xWri.WriteStartElement("信道参数列表");
            // Exactly 16 channels are written whatever the array length: a shorter array throws
            // and save returns false, and entries past 16 are left out.
            for (int i = 0; i < 16; i++)
            {
                xWri.WriteStartElement(this.nodeOfChannel[0]);
                // The attribute order is the file format: read maps position 0 to ChannelID
                // through position 13 to Test_Code_Type.
                xWri.WriteAttributeString(this.nodeOfChannel[1], dat[i].ChannelID);
                xWri.WriteAttributeString(this.nodeOfChannel[2],dat[i].RxFreq);
                xWri.WriteAttributeString(this.nodeOfChannel[3],dat[i].TxFreq);
                xWri.WriteAttributeString(this.nodeOfChannel[4],dat[i].RxCtsDcs.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[5],dat[i].TxCtsDcs.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[6],dat[i].PowerMode.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[7],dat[i].BandWide.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[8],dat[i].ScanAdd.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[9],dat[i].BusyLock.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[10],dat[i].JmpFreq.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[11], dat[i].Test_Code.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[12], dat[i].Frequency_measuring_code_1.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[13], dat[i].Frequency_measuring_code_2.ToString());
                xWri.WriteAttributeString(this.nodeOfChannel[14], dat[i].Test_Code_Type.ToString());
                xWri.WriteEndElement();
            }
            xWri.WriteEndElement();
        }

        private void saveSystemInfo(XmlWriter xWri,DataSystemInfo dat)
        {
            xWri.WriteStartElement("系统参数配置信息");
            // The system settings go into three child elements of one container: the general
            // parameters, the programmable keys and the code table. Each takes its element name
            // from index 0 of its row in nodeOfSystemInfo.
            xWri.WriteStartElement(this.nodeOfSystemInfo[0][0]);
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][1],dat.Sql.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][2],dat.Voice.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][3],dat.ToT.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][4],dat.Save.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][5],dat.Scanmode.ToString());
            // Both passwords lose trailing NULs before writing, so a fixed-length padded password
            // reads back without its padding.
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][6],dat.ProgramPwd.TrimEnd('\0'));
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][7],dat.OptPwd.TrimEnd('\0'));
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][8],dat.VoxLv.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][9],dat.VoxDelay.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][10],dat.Tail.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][11],dat.Beep.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][12],dat.JmpMode.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][13],dat.Pd.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][14],dat.Testjump.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][15],dat.Testmode.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][16],dat.FHType.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[0][17], dat.PowerCh.ToString());
            xWri.WriteEndElement();

            // Six attributes are written here, and read takes them back by position 0 to 5.
            xWri.WriteStartElement(this.nodeOfSystemInfo[1][0]);
            xWri.WriteAttributeString(this.nodeOfSystemInfo[1][1],dat.PF1Short.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[1][2],dat.PF1Long.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[1][3],dat.PF2Short.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[1][4],dat.PF2Long.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[1][5],dat.PF3Short.ToString());
            xWri.WriteAttributeString(this.nodeOfSystemInfo[1][6],dat.PF3Long.ToString());
            xWri.WriteEndElement();

            xWri.WriteStartElement(this.nodeOfSystemInfo[2][0]);
            // Table entry i goes under attribute name i + 1 of the third row, so the 16 entries
            // use the first 16 of its 32 names: entry 0 under 信道1_测频码1 and entry 15 under
            // 信道8_测频码2. read ignores the names and takes the attributes by position.
            for (int i = 0; i < 16; i++)
            {
                xWri.WriteAttributeString(this.nodeOfSystemInfo[2][i + 1], dat.Frequency_Measuring_Code_Table[i]);
            }
            xWri.WriteEndElement();
            // Closes the container opened at the start of this method; the inner element was ended
            // on the line above.
            xWri.WriteEndElement();     
        }

        public bool read(string path,DataApplication dat)
        {
            // Everything is parsed into this scratch object first. The caller's data changes only
            // after the whole file has been read without an exception and the root element was
            // found.
            DataApplication extra = new DataApplication();
            XmlReader xReader = null;
            try
            {
                int index = 0;
                bool theRightFile = false;
                xReader = XmlReader.Create(path);
                // Read visits every node, including whitespace, the XML declaration and end tags.
                // Data elements are written with no content, so they have no end tags. The other
                // nodes fall through the switch, except the root's end tag, which only sets the
                // flag again.
                while (xReader.Read())
                {
                    switch (xReader.Name)
                    {
                        // Finding the root element named by theNameOfCompany is the only check on
                        // the file's kind. Its position and the presence of the other sections are
                        // not checked.
                        case theNameOfCompany:
                            {
                                theRightFile = true;
                                break;
                            }
                        case "对讲机信息":
                            {
                                // GetAttribute(0) is the first attribute written by saveRadioInfo.
                                // A missing attribute throws ArgumentOutOfRangeException, and a
                                // non-numeric one makes int.Parse throw FormatException; both land
                                // in the catch and return false.
                                extra.dataRadioInfo.Model = int.Parse(xReader.GetAttribute(0));
                                extra.dataRadioInfo.SerialNumber = xReader.GetAttribute(1);
                                extra.dataRadioInfo.SoftwareVersion = xReader.GetAttribute(2);
                                extra.dataRadioInfo.FrequencyBand = int.Parse(xReader.GetAttribute(3));
                                extra.dataRadioInfo.Embeddedinformation = xReader.GetAttribute(4);
                                extra.dataRadioInfo.JmpFreq = int.Parse(xReader.GetAttribute(5));
                                break;
                            }
                        case "信道数据":
                            {
                                // index counts channel elements in document order, so the first
                                // 信道数据 element fills slot 0 whatever its ChannelID says.
                                extra.dataChannelInfor[index].ChannelID = xReader.GetAttribute(0);
                                extra.dataChannelInfor[index].RxFreq = xReader.GetAttribute(1);
                                extra.dataChannelInfor[index].TxFreq = xReader.GetAttribute(2);
                                extra.dataChannelInfor[index].RxCtsDcs = xReader.GetAttribute(3);
                                extra.dataChannelInfor[index].TxCtsDcs = xReader.GetAttribute(4);
                                extra.dataChannelInfor[index].PowerMode = int.Parse(xReader.GetAttribute(5));
                                extra.dataChannelInfor[index].BandWide = int.Parse(xReader.GetAttribute(6));
                                extra.dataChannelInfor[index].ScanAdd = int.Parse(xReader.GetAttribute(7));
                                extra.dataChannelInfor[index].BusyLock = int.Parse(xReader.GetAttribute(8));
                                extra.dataChannelInfor[index].JmpFreq = int.Parse(xReader.GetAttribute(9));
                                extra.dataChannelInfor[index].Test_Code = int.Parse(xReader.GetAttribute(10));
                                extra.dataChannelInfor[index].Frequency_measuring_code_1 = xReader.GetAttribute(11);
                                extra.dataChannelInfor[index].Frequency_measuring_code_2 = xReader.GetAttribute(12);
                                // The value goes through the Test_Code_Type setter, so a stored 7
                                // is ignored and the scratch channel keeps 0. The post-increment
                                // moves index to the next slot only after all 14 fields are set.
                                extra.dataChannelInfor[index++].Test_Code_Type = int.Parse(xReader.GetAttribute(13));
                                break;
                            }
                        case "系统参数":
                            {
                                extra.dataSysInfor.Sql = int.Parse(xReader.GetAttribute(0));
                                extra.dataSysInfor.Voice = int.Parse(xReader.GetAttribute(1));
                                extra.dataSysInfor.ToT = int.Parse(xReader.GetAttribute(2));
                                extra.dataSysInfor.Save = int.Parse(xReader.GetAttribute(3));
                                extra.dataSysInfor.Scanmode = int.Parse(xReader.GetAttribute(4));
                                // Passwords are kept as read; the NUL padding trimmed on save is
                                // not restored.
                                extra.dataSysInfor.ProgramPwd = xReader.GetAttribute(5);
                                extra.dataSysInfor.OptPwd = xReader.GetAttribute(6);
                                extra.dataSysInfor.VoxLv = int.Parse(xReader.GetAttribute(7));
                                extra.dataSysInfor.VoxDelay = int.Parse(xReader.GetAttribute(8));
                                extra.dataSysInfor.Tail = int.Parse(xReader.GetAttribute(9));
                                extra.dataSysInfor.Beep = int.Parse(xReader.GetAttribute(10));
                                extra.dataSysInfor.JmpMode = int.Parse(xReader.GetAttribute(11));
                                extra.dataSysInfor.Pd = int.Parse(xReader.GetAttribute(12));
                                extra.dataSysInfor.Testjump = int.Parse(xReader.GetAttribute(13));
                                extra.dataSysInfor.Testmode = int.Parse(xReader.GetAttribute(14));
                                extra.dataSysInfor.FHType = int.Parse(xReader.GetAttribute(15));
                                extra.dataSysInfor.PowerCh = int.Parse(xReader.GetAttribute(16));
                                break;
                            }
                        case "可编程按键":
                            {
                                extra.dataSysInfor.PF1Short = int.Parse(xReader.GetAttribute(0));
                                extra.dataSysInfor.PF1Long = int.Parse(xReader.GetAttribute(1));
                                extra.dataSysInfor.PF2Short = int.Parse(xReader.GetAttribute(2));
                                extra.dataSysInfor.PF2Long = int.Parse(xReader.GetAttribute(3));
                                extra.dataSysInfor.PF3Short = int.Parse(xReader.GetAttribute(4));
                                extra.dataSysInfor.PF3Long = int.Parse(xReader.GetAttribute(5));
                                break;
                            }
                        case "测频码数据":
                            {
                                for (int i = 0; i < 16; i++)
                                {
                                    // Takes 16 attributes by position without checking their
                                    // names, so entry i is simply the i-th attribute.
                                    extra.dataSysInfor.Frequency_Measuring_Code_Table[i] = xReader.GetAttribute(i);
                                }
                                break;
                            }
                    }
                }
                // The reader is closed here before copying into dat; on any exception the catch
                // closes it instead.
                xReader.Close();
                // Without the root element the parsed data is dropped and false is returned,
                // leaving dat unchanged.
                if (theRightFile)
                {
                    // Values are copied field by field into the caller's existing objects rather
                    // than swapping references, so anything already holding dat's channel or
                    // settings objects sees the loaded values.
                    dat.dataRadioInfo.Model = extra.dataRadioInfo.Model;
                    dat.dataRadioInfo.SerialNumber = extra.dataRadioInfo.SerialNumber;
                    dat.dataRadioInfo.SoftwareVersion = extra.dataRadioInfo.SoftwareVersion;
                    dat.dataRadioInfo.FrequencyBand = extra.dataRadioInfo.FrequencyBand;
                    dat.dataRadioInfo.JmpFreq = extra.dataRadioInfo.JmpFreq;
                    dat.dataRadioInfo.Embeddedinformation = extra.dataRadioInfo.Embeddedinformation;
                    // All 16 channel slots are copied. A slot with no channel element in the file
                    // gets the scratch object's initial values.
                    for (int a = 0; a < 16; a++)
                    {
                        dat.dataChannelInfor[a].ChannelID = extra.dataChannelInfor[a].ChannelID;
                        dat.dataChannelInfor[a].RxFreq = extra.dataChannelInfor[a].RxFreq;
                        dat.dataChannelInfor[a].TxFreq = extra.dataChannelInfor[a].TxFreq;
                        dat.dataChannelInfor[a].RxCtsDcs = extra.dataChannelInfor[a].RxCtsDcs;
                        dat.dataChannelInfor[a].TxCtsDcs = extra.dataChannelInfor[a].TxCtsDcs;
                        dat.dataChannelInfor[a].PowerMode = extra.dataChannelInfor[a].PowerMode;
                        dat.dataChannelInfor[a].BandWide = extra.dataChannelInfor[a].BandWide;
                        dat.dataChannelInfor[a].ScanAdd = extra.dataChannelInfor[a].ScanAdd;
                        dat.dataChannelInfor[a].BusyLock = extra.dataChannelInfor[a].BusyLock;
                        dat.dataChannelInfor[a].JmpFreq = extra.dataChannelInfor[a].JmpFreq;
                        dat.dataChannelInfor[a].Test_Code = extra.dataChannelInfor[a].Test_Code;
                        dat.dataChannelInfor[a].Frequency_measuring_code_1 = extra.dataChannelInfor[a].Frequency_measuring_code_1;
                        dat.dataChannelInfor[a].Frequency_measuring_code_2 = extra.dataChannelInfor[a].Frequency_measuring_code_2;
                        dat.dataChannelInfor[a].Test_Code_Type = extra.dataChannelInfor[a].Test_Code_Type;
                    }
                    dat.dataSysInfor.Sql = extra.dataSysInfor.Sql;
                    dat.dataSysInfor.JmpMode = extra.dataSysInfor.JmpMode;
                    dat.dataSysInfor.Pd = extra.dataSysInfor.Pd;
                    dat.dataSysInfor.Voice = extra.dataSysInfor.Voice;
                    dat.dataSysInfor.ToT = extra.dataSysInfor.ToT;
                    dat.dataSysInfor.Save = extra.dataSysInfor.Save;
                    dat.dataSysInfor.Scanmode = extra.dataSysInfor.Scanmode;
                    dat.dataSysInfor.ProgramPwd = extra.dataSysInfor.ProgramPwd;
                    dat.dataSysInfor.OptPwd = extra.dataSysInfor.OptPwd;
                    dat.dataSysInfor.Tail = extra.dataSysInfor.Tail;
                    dat.dataSysInfor.Beep = extra.dataSysInfor.Beep;
                    dat.dataSysInfor.VoxLv = extra.dataSysInfor.VoxLv;
                    dat.dataSysInfor.VoxDelay = extra.dataSysInfor.VoxDelay;
                    dat.dataSysInfor.Testjump = extra.dataSysInfor.Testjump;
                    dat.dataSysInfor.Testmode = extra.dataSysInfor.Testmode;
                    dat.dataSysInfor.FHType = extra.dataSysInfor.FHType;
                    dat.dataSysInfor.PowerCh = extra.dataSysInfor.PowerCh;
                    dat.dataSysInfor.PF1Short = extra.dataSysInfor.PF1Short;
                    dat.dataSysInfor.PF1Long = extra.dataSysInfor.PF1Long;
                    dat.dataSysInfor.PF2Short = extra.dataSysInfor.PF2Short;
                    dat.dataSysInfor.PF2Long = extra.dataSysInfor.PF2Long;
                    dat.dataSysInfor.PF3Short = extra.dataSysInfor.PF3Short;
                    dat.dataSysInfor.PF3Long = extra.dataSysInfor.PF3Long;
                    // Copies into dat's existing table rather than replacing it, so an array
                    // reference held elsewhere still sees the loaded codes.
                    System.Array.Copy(extra.dataSysInfor.Frequency_Measuring_Code_Table, dat.dataSysInfor.Frequency_Measuring_Code_Table,16);
                }
                return theRightFile;
            }
            catch
            {
                if (xReader != null) xReader.Close();//出错时也关闭文件 the file is closed on an error too
                return false;
            }
        }

        /// <summary>
        /// Root element name; save writes it and read requires it.
        /// </summary>
        private const string theNameOfCompany = "AT";
        private string[] nodeRadioInfo = { "对讲机信息", "型号", "序列号", "版本号", "频率范围", "嵌入信息", "跳频模式" };
        /// <summary>
        /// read matches the element name with its own literal "信道数据", so index 0 here and that case
        /// label must stay equal. Renaming an attribute name changes only the saved files, since
        /// read goes by position.
        /// </summary>
        private string[] nodeOfChannel = { "信道数据", "信道号", "接收频率", "发射频率", "亚音解码", "亚音编码", "发射功率", "宽窄带", "扫描添加", "繁忙锁定", "跳频","测码","测码1","测码2","测码类型"};
        /// <summary>
        /// Rows 0 and 1 hold an element name followed by attribute names for the general parameters
        /// and the keys, and row 2 does the same for the code table. read matches the element names
        /// with literals in its switch, so any change to an index-0 entry needs the same change
        /// there.
        /// </summary>
        private string[][] nodeOfSystemInfo = {
                                                  new string[]{"系统参数","静噪等级","语音播报",
                                                                    "发射超时","省电功能","扫描模式",
                                                                    "新编程密码","编程密码","声控等级",
                                                                    "声控延时","尾音消除","提示音",
                                                                    "跳频","判断","测频跳频",
                                                                    "测频模式","跳频类型", "开机信道号"},
                                                  new string[]{"可编程按键","可编程按键1_短按","可编程按键1_长按",
                                                                "可编程按键2_短按","可编程按键2_长按",
                                                                "可编程按键3_短按","可编程按键3_长按"},
                                                  new string[]{"测频码数据","信道1_测频码1","信道1_测频码2",
                                                                "信道2_测频码1","信道2_测频码2",
                                                                "信道3_测频码1","信道3_测频码2",
                                                                "信道4_测频码1","信道4_测频码2",
                                                                "信道5_测频码1","信道5_测频码2",
                                                                "信道6_测频码1","信道6_测频码2",
                                                                "信道7_测频码1","信道7_测频码2",
                                                                "信道8_测频码1","信道8_测频码2",
                                                                "信道9_测频码1","信道9_测频码2",
                                                                "信道10_测频码1","信道10_测频码2",
                                                                "信道11_测频码1","信道11_测频码2",
                                                                "信道12_测频码1","信道12_测频码2",
                                                                "信道13_测频码1","信道13_测频码2",
                                                                "信道14_测频码1","信道14_测频码2",
                                                                "信道15_测频码1","信道15_测频码2",
                                                                "信道16_测频码1","信道16_测频码2",
                                                                }
                                              };
  
    }
}
