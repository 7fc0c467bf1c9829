/*
 * Reads or writes four 8-byte memory blocks of a radio over a serial port, at addresses 0x03E0,
 * 0x03E8, 0x03F0 and 0x03F8; these blocks hold a serial number, a frequency band, a JmpFreq byte
 * and embedded text. DoIt1 runs handShake and then either readInfo1 or writeInfo1. Each of these
 * is a busy loop that steps through the shared state field: it sends commands framed by
 * Composition_Package and parses whatever has arrived in bufForReceiveData. A 3-second
 * System.Timers.Timer runs Timer_Elapsed alongside those loops and counts down timesForRetry. On
 * timeout it resends the handshake, moves to the next port name, or clears flagTransmitting to end
 * the loop. Most steps that send or accept a reply reset timesForRetry to 3, so about three ticks
 * without progress abort an operation.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;
namespace CPS_NoneDisplay.Data
{
    /// <summary>
    /// One instance serves one direction, fixed by the constructor. Its command templates, address
    /// counter and flags are fields that change as the operation advances.
    /// </summary>
    class WriFreq1
    {
        /// <summary>
        /// Elapsed fires on a thread-pool thread, so Timer_Elapsed changes state, flagRetry,
        /// timesForRetry and flagTransmitting while the DoIt1 loops run on the caller's thread. The
        /// two sides communicate only by rereading these plain fields.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// Called once from the constructor, so the timer ticks from the moment the object exists,
        /// not from DoIt1. Early ticks only count down timesForRetry, which handShake resets to 3.
        /// Later, the Stop and Start calls in the handshake states make the 3-second count start
        /// again from each send.
        /// </summary>
        private void TimerInit()
        {
            timer = new System.Timers.Timer();
            //设置定时间隔 
            timer.Interval = 3000;
            //设置执行事件 
            timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            //设置是执行一次(false)还是一直执行(true) 
            timer.AutoReset = true;
            //是否执行System.Timers.Timer.Elapsed事件
            timer.Enabled = true;
        }
        public int progressV = 96;
        /// <summary>
        /// These lengths are set in STATE_HANDSHAKE2. They take the command lengths when the reply
        /// first repeats the handshake bytes, or 0 when it starts directly with 0x0F. Later steps
        /// use them as the offset at which the radio's own answer begins in bufForReceiveData.
        /// </summary>
        private int handshake_cmd_len = 0;
        private int read_cmd_total_len = 0;
        private int read_checkkey_cmd_len = 0;
        private int read_finish_cmd_len = 0;
        /*write frequency*/
        private int write_cmd_total_len = 0;
        private int write_checkkey_cmd_len = 0;
        private int write_finish_cmd_len = 0;
        
        /// <summary>
        /// Single outgoing frame buffer shared by every send. Composition_Package overwrites it and
        /// the caller writes it out at once. A command occupies data.Length + 1 bytes here, so it
        /// must be at most 99 bytes long.
        /// </summary>
        private byte[] send_data_package = new byte[100];
        /// <summary>
        /// Only its length, 7, is used, as read_cmd_total_len.
        /// </summary>
        byte[] read_cmd = new byte[] { 0x24, 0x05, 0x01, 0x52, 0x00, 0x00, 0x08 };
        /// <summary>
        /// Read request template. Bytes 4 and 5 hold the block address high byte first, starting at
        /// 0x03E0, and readInfo1 rewrites them each time eepAddr1 advances.
        /// </summary>
        byte[] read_cmd2 = new byte[] { 0x24, 0x05, 0x01, 0x52, 0x03, 0xe0, 0x08 };
        byte[] buf1 = new byte[8];
        /// <summary>
        /// STATE_HANDSHAKE2 looks for bytes 4 to 10 of this command at reply indices 3 to 9.
        /// </summary>
        byte[] handshake = new byte[] { 0x24, 0x0A, 0x01, 0x02, 0x43, 0x4F, 0x4E, 0x4E, 0x45, 0x43, 0x54, 0x02 };
        /// <summary>
        /// Key commands sent at the end of STATE_HANDSHAKE4: the read variant before reading and
        /// the write variant before writing. Their length of 10 becomes the offset checked in
        /// STATE_HANDSHAKE5.
        /// </summary>
        public byte[] checkkey_read = new byte[] { 0x24, 0x08, 0x01, 0x52, 0x58, 0x59, 0x40, 0x31, 0x36, 0x00 };
        byte[] checkkey_write = new byte[] { 0x24, 0x08, 0x01, 0x57, 0x58, 0x59, 0x40, 0x31, 0x36, 0x00 };
        byte[] read_finish_cmd = new byte[] { 0x24, 0x05, 0x01, 0x52, 0x45, 0x4E, 0x44 };
        byte[] write_finish_cmd = new byte[] { 0x24, 0x05, 0x01, 0x57, 0x45, 0x4E, 0x44 };
        /// <summary>
        /// Untouched write template. After each acknowledged block, writeInfo1 copies dat1 over
        /// dat2, so data bytes 7 to 14 start again as 0xFF.
        /// </summary>
        byte[] dat1 = new byte[] { 0x24, 0x0D, 0x01, 0x57, 0x00, 0x00, 0x08, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// Working write frame. Bytes 4 and 5 receive the block address and bytes 7 to 14 the eight
        /// data bytes.
        /// </summary>
        byte[] dat2 = new byte[] { 0x24, 0x0D, 0x01, 0x57, 0x00, 0x00, 0x08, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        
        
        byte[] TabelHandShake1 = new byte[] { 0x50, 0x52, 0x4F, 0x47, 0x52, 0x41, 0x4D, 0x23 };
        byte[] TabelHandShake2 = new byte[] { 0x49, 0x4E, 0x46, 0x4F, 0x52, 0x41, 0x4D, 0x23 };
        byte[] TabelHandShake3 = new byte[] { 0x52, 0x02, 0xF0, 0x06 };
        
        byte[] TabelEndCommucation = new byte[] { 0x45, 0x4E, 0x44, 0x23 };
        

        /// <summary>
        /// Every reply is read into this buffer from index 0. Bytes past the current reply keep
        /// values from earlier replies, and the hex dumps in the finish states show them too.
        /// </summary>
        byte[] bufForReceiveData = new byte[206];

        /// <summary>
        /// In read mode bufForData is a fresh DataRadioInfo that receives what the radio reports,
        /// and appData keeps the caller's object. In write mode both refer to the caller's object,
        /// which supplies the bytes to send.
        /// </summary>
        public DataRadioInfo bufForData = null;
        private DataRadioInfo appData = null;
        public UInt16 eepAddr = 0;
        /// <summary>
        /// Current block address for both readInfo1 and writeInfo1. It is only ever increased, in
        /// steps of 8, so it is not rewound between the two read passes in DoIt1.
        /// </summary>
        public UInt16 eepAddr1 = 0x3E0;
        /// <summary>
        /// DoIt1 sets this to 1, which selects the branch of STATE_HANDSHAKE4 that sends the key
        /// commands as they are.
        /// </summary>
        private int radioinfo1 = 0;
        MySerialPort sp = null;//串口
        public WRIFREQ_DIR opDir = WRIFREQ_DIR.DIR_READ;//控制写入或者读取操作
        /// <summary>
        /// Shared step marker. The loops advance it, and Timer_Elapsed may move it back to
        /// STATE_HANDSHAKE1.
        /// </summary>
        public STATE state = STATE.STATE_HANDSHAKE1;//初始化状态
        /// <summary>
        /// Loop condition for handShake, readInfo1 and writeInfo1. Timer_Elapsed clears it on
        /// timeout; some steps clear it when they finish or reject.
        /// </summary>
        public bool flagTransmitting = false;
        /// <summary>
        /// Timer_Elapsed sets this while it handles a tick, and the loops skip their state switch
        /// while it is true. readInfo1 and writeInfo1 also clear it themselves.
        /// </summary>
        private bool flagRetry = false;
        private bool model_pd = true;
        /// <summary>
        /// Ticks left before timeout. Timer_Elapsed decrements it and acts when it reaches 0, so
        /// after a reset to 3 about 9 seconds pass without progress.
        /// </summary>
        private int timesForRetry = 3;
        /// <summary>
        /// setRadioInfo2 sets this to 1 on a band mismatch, and nothing sets it back. From then on,
        /// every later write handshake on this instance stops with ILLEAGE_FREDBAND.
        /// </summary>
        private int FreqBand = 0;

        public int totel1 = 100;
        public int totel2 = 96;
        public int totel = 0;
        /// <summary>
        /// dir decides which object is filled and which is sent. The timer is created and started
        /// here.
        /// </summary>
        public WriFreq1(MySerialPort sP, DataRadioInfo data, WRIFREQ_DIR dir)
        {
            sp = sP;
            if (dir == WRIFREQ_DIR.DIR_READ)
            {
                appData = data;
                bufForData = new DataRadioInfo();
                opDir = WRIFREQ_DIR.DIR_READ;
            }
            else
            {
                bufForData = data;
                appData = data;
                opDir = WRIFREQ_DIR.DIR_WRITE;
            }
            this.TimerInit();
        }

        private byte xorChecksum(byte[] buf, int offset, int len)
        {
            byte xor;
            xor = buf[offset];
            for (int i = offset + 1; i < (len + 1); i++)
            {
                xor ^= buf[i];
            }
            return xor;
        }

        /// <summary>
        /// Two uppercase hex digits per byte with no separator, so {0x06, 0xFF} gives "06FF". A
        /// null array gives an empty string.
        /// </summary>
        private static string ToHexString(byte[] bytes)
        {
            string hexString = string.Empty;
            if (bytes != null)
            {
                StringBuilder strB = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    strB.Append(bytes[i].ToString("X2"));
                }
                hexString = strB.ToString();
            }
            return hexString;
        }

        /// <summary>
        /// Runs one complete operation: the handshake, then the block transfer chosen by opDir. Any
        /// exception from the port or from the encoders ends in ILLEGAL_DATA; one example is a
        /// SerialNumber longer than 12 ASCII bytes in write mode. The finally block stops the timer
        /// whatever the outcome.
        /// </summary>
        public RESULT_STATE DoIt1()
        {
            RESULT_STATE result = RESULT_STATE.SUCCESS;
            radioinfo1 = 1;
            flagTransmitting = true;
            // Both directions start from STATE_HANDSHAKE1. A previous call leaves state at its
            // last value, so it must be reset here.
            state = STATE.STATE_HANDSHAKE1;
            
            try
            {
                result = handShake();
                if (result == RESULT_STATE.SUCCESS)
                {

                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        state = STATE.STATE_READ1;
                        // readInfo1 returns true only after the end-of-read command is
                        // acknowledged. False means the timer cleared flagTransmitting.
                        if (readInfo1())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                        else
                        {
                            flagTransmitting = true;//第二遍从未读完的地址重读 the second pass reads again from where the first stopped
                            state = STATE.STATE_READ1;
                            if (!readInfo1())
                            {
                                return RESULT_STATE.ILLEAGE_MODEL;
                            }
                            else
                            {
                                return RESULT_STATE.FAIL;
                            }
                        }
                    }
                    else
                    {
                        state = STATE.STATE_WRITE1;
                        // writeInfo1 returns true only after the end-of-write command is
                        // acknowledged with 0x06.
                        if (writeInfo1())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                        else
                        {
                            return RESULT_STATE.FAIL;
                        }
                    }
                }
                else
                {
                    return result;
                }
            }
            catch
            {
                return RESULT_STATE.ILLEGAL_DATA;
            }
            finally
            {
                timer.Stop();//操作结束, 不再重试 the operation is over: no more retries
            }

        }
        /*握手信息*/
        private RESULT_STATE handShake()
        {
            int nBytes = 0;
            // Steps through STATE_HANDSHAKE1 to STATE_HANDSHAKE5. It returns early on success or
            // on a model, band or key rejection. If Timer_Elapsed clears flagTransmitting first,
            // the loop ends with ILLEAGE_HANDSHAKE.
            timesForRetry = 3;
            // Restart the port scan at the first name from GetPortNames. Timer_Elapsed advances
            // pIdx each time the handshake times out in STATE_HANDSHAKE2.
            pIdx = 0;
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_HANDSHAKE1:
                            nBytes = 0;
                            // Stopping and restarting around the write makes the 3-second wait
                            // count from this send, not from the previous tick.
                            timer.Stop();
                            Composition_Package(handshake);
                            // Sends handshake.Length + 1 bytes: the 12 template bytes as rewritten
                            // by Composition_Package, plus the checksum.
                            sp.Write(send_data_package, 0, handshake.Length + 1);
                            state = STATE.STATE_HANDSHAKE2;
                            flagRetry = false;
                            timer.Start();
                            break;
                        case STATE.STATE_HANDSHAKE2:
                            // nBytes lives for the whole call and is reset only in
                            // STATE_HANDSHAKE1. First the loop waits for a 0x24 byte, reading one
                            // byte at a time and dropping any other value. Then it waits for the
                            // rest of the reply.
                            if (sp.IsOpen && nBytes == 0 && sp.BytesToRead > 0)
                            {
                                sp.Read(bufForReceiveData, 0, 1);
                                if (bufForReceiveData[0] == 0x24)
                                {
                                    nBytes = 1;
                                }
                                else
                                {
                                    break;
                                }

                            }
                            else if (sp.IsOpen && sp.BytesToRead == 0)
                            {
                                break;
                            }

                            else if (sp.IsOpen && nBytes == 1)
                            {
                            }
                            else
                            {
                                break;
                            }
                            // Once the 0x24 is consumed, index 0 holds the next byte, so handshake
                            // bytes 4 to 10 appear at indices 3 to 9. Index 12 (handshake.Length)
                            // must then hold 0x24 and index 13 hold 0x0F, where the radio's own
                            // frame starts after the repeated command. If nothing matches, the
                            // state stays at STATE_HANDSHAKE2.
                            if (sp.BytesToRead >= 28)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3] == 0x43 && bufForReceiveData[4] == 0x4F &&
                                    bufForReceiveData[5] == 0x4E && bufForReceiveData[6] == 0x4E &&
                                    bufForReceiveData[7] == 0x45 && bufForReceiveData[8] == 0x43 &&
                                    bufForReceiveData[9] == 0x54 && bufForReceiveData[handshake.Length ] == 0x24 &&
                                    bufForReceiveData[handshake.Length + 1] == 0x0F)
                                {
                                    // With the repeat present, each command's length is recorded
                                    // as the shift applied to its later reply.
                                    handshake_cmd_len = handshake.Length;
                                    read_cmd_total_len = read_cmd.Length;
                                    read_checkkey_cmd_len = checkkey_read.Length;
                                    read_finish_cmd_len = read_finish_cmd.Length;
                                    write_cmd_total_len = dat2.Length;
                                    write_checkkey_cmd_len = checkkey_write.Length;
                                    write_finish_cmd_len = write_finish_cmd.Length;
                                    
                                    state = STATE.STATE_HANDSHAKE3;
                                }
                            }
                            else if (sp.BytesToRead >= 16)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                // Between 16 and 27 bytes, the reply has no repeated command and
                                // is recognised only by 0x0F at index 0, so every offset becomes
                                // 0.
                                if (bufForReceiveData[0] == 0x0F)
                                {
                                    handshake_cmd_len = 0;
                                    read_cmd_total_len = 0;
                                    read_checkkey_cmd_len = 0;
                                    read_finish_cmd_len = 0;
                                    write_cmd_total_len = 0;
                                    write_checkkey_cmd_len = 0;
                                    write_finish_cmd_len = 0;
                                    
                                    state = STATE.STATE_HANDSHAKE3;
                                }
                            }
                            break;
                        /*这里要做机型检查*/
                        case STATE.STATE_HANDSHAKE3:
                            int modelPD = 0;
                            
                            int dataModel = bufForData.Model;
                            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                            string dataForInfoRead = "XY-588";
                            byte[] bytesModel = System.Text.Encoding.ASCII.GetBytes(dataForInfoRead);
                            int nBytesModelLen = bytesModel.Length;
                            if (opDir == WRIFREQ_DIR.DIR_READ)
                            {
                                if (modelPD == 0)
                                {
                                    // With handshake_cmd_len 12, the loop compares the six bytes
                                    // of "XY-588" with indices 14 to 19, just after 0x24 and 0x0F.
                                    // With 0, it compares them with indices 2 to 7. Any mismatch
                                    // returns ILLEAGE_MODEL.
                                    for (int j = handshake_cmd_len + 3; j < handshake_cmd_len + 3 + nBytesModelLen; j++)
                                    {
                                        if (bytesModel[j - (handshake_cmd_len + 3)] == bufForReceiveData[j - 1])
                                        {
                                            dataModel = 0;
                                            continue;
                                        }
                                        else
                                        {
                                            return RESULT_STATE.ILLEAGE_MODEL;
                                        }
                                    }
                                }
                                // Model ends up 0 only after all six bytes matched, which is the
                                // value the write branch requires before it checks the model.
                                bufForData.Model = dataModel;
                                state = STATE.STATE_HANDSHAKE4;
                            }
                            else if (opDir == WRIFREQ_DIR.DIR_WRITE)
                            {
                                // In write mode the radio's model is compared only when the
                                // caller's data has Model 0; any other value skips the check.
                                if (dataModel == 0)
                                {
                                    for (int j = handshake_cmd_len + 3; j < handshake_cmd_len + 3 + nBytesModelLen; j++)
                                    {
                                        if (bytesModel[j - (handshake_cmd_len + 3)] == bufForReceiveData[j - 1])
                                        { 
                                            continue; 
                                        }
                                        else
                                        {
                                            flagTransmitting = false;
                                            return RESULT_STATE.ILLEAGE_MODEL;
                                        }
                                    }
                                }
                                state = STATE.STATE_HANDSHAKE4;
                            }
                            break;
                        case STATE.STATE_HANDSHAKE4:
                            ASCIIEncoding asciiEncoding1 = new ASCIIEncoding();
                            byte[] RadioVersion = new byte[6];
                            // Copies six bytes from indices handshake_cmd_len + 11 to + 16 (23 to
                            // 28 in the repeated case) into SoftwareVersion.
                            for (int i = (handshake_cmd_len + 3); i < (handshake_cmd_len + 0x08 + 1); i++)
                            {
                                RadioVersion[(i - handshake_cmd_len - 3)] = bufForReceiveData[i + 8];
                            }
                            explainRadioVersion(RadioVersion);
                            if (radioinfo1 == 1)
                            {
                                if (opDir == WRIFREQ_DIR.DIR_READ)
                                {
                                    // The band byte sits at handshake_cmd_len + 10, which is index
                                    // 22 when the handshake was repeated.
                                    explainFreqBand(bufForReceiveData);


                                    Composition_Package(checkkey_read);
                                    sp.Write(send_data_package, 0, (checkkey_read.Length + 1));
                                    state = STATE.STATE_HANDSHAKE5;
                                }
                                else
                                {
                                    // Writing is refused when the radio's band byte differs from
                                    // the caller's FrequencyBand.
                                    setRadioInfo2(bufForReceiveData, appData);
                                    if (FreqBand == 1)
                                    {
                                        return RESULT_STATE.ILLEAGE_FREDBAND;
                                    }
                                    Composition_Package(checkkey_write);
                                    sp.Write(send_data_package, 0, (checkkey_write.Length + 1));
                                    state = STATE.STATE_HANDSHAKE5;
                                }
                            }
                            else
                            {
                                byte[] strPwd = asciiEncoding1.GetBytes(FormSystemInfo.systemInfoDat.OptPwd);
                                if (opDir == WRIFREQ_DIR.DIR_READ)
                                {
                                    explainFreqBand(bufForReceiveData);
                                    for (int i = 0; i < strPwd.Length; i++)
                                    {
                                        checkkey_read[i + 4] = strPwd[i];
                                    }

                                    for (int i = 0; i < (6 - strPwd.Length); i++)
                                    {
                                        checkkey_read[strPwd.Length + i + 4] = 0x00;
                                    }

                                    Composition_Package(checkkey_read);
                                    sp.Write(send_data_package, 0, (checkkey_read.Length + 1));
                                    state = STATE.STATE_HANDSHAKE5;
                                }
                                else
                                {
                                    setRadioInfo2(bufForReceiveData, appData);
                                    if (FreqBand == 1)
                                    {
                                        return RESULT_STATE.ILLEAGE_FREDBAND;
                                    }
                                    for (int i = 0; i < strPwd.Length; i++)
                                    {
                                        checkkey_write[i + 4] = strPwd[i];
                                    }
                                    for (int i = 0; i < (6 - strPwd.Length); i++)
                                    {
                                        checkkey_write[strPwd.Length + i + 4] = 0x00;
                                    }
                                    Composition_Package(checkkey_write);
                                    sp.Write(send_data_package, 0, (checkkey_write.Length + 1));
                                    state = STATE.STATE_HANDSHAKE5;
                                }
                            }

                            // Reset the countdown and restart the timer, so the key reply gets
                            // three fresh ticks.
                            timesForRetry = 3;
                            flagRetry = false;
                            timer.Start();
                            break;

                        case STATE.STATE_HANDSHAKE5:
                            // A repeated 10-byte key command plus checksum comes first. So 14
                            // bytes are awaited and index 13 must be 0x06; with zero offsets, 4
                            // bytes and index 3. Any other value ends with ILLEAGE_PWD.
                            int cmd_len = 0;
                            if (opDir == WRIFREQ_DIR.DIR_READ)
                            {
                                cmd_len = read_checkkey_cmd_len;
                            }
                            else
                            {
                                cmd_len = write_checkkey_cmd_len;
                            }
                            if (sp.BytesToRead >= (4 + cmd_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + cmd_len] == 0x06)
                                {
                                    timesForRetry = 3;
                                    flagRetry = false;
                                    return RESULT_STATE.SUCCESS;

                                }
                                else
                                {
                                    flagTransmitting = false;
                                    return RESULT_STATE.ILLEAGE_PWD;
                                }
                            }
                            break;
                    }
                }

            }
            return RESULT_STATE.ILLEAGE_HANDSHAKE;
        }

        /// <summary>
        /// Reads blocks 0x03E0, 0x03E8, 0x03F0 and 0x03F8 in turn, then sends the end-of-read
        /// command. Returns true on its 0x06 acknowledgement and false once the timer clears
        /// flagTransmitting.
        /// </summary>
        private bool readInfo1()
        {
            // bufferEmbed keeps the first half of a pair until the second block arrives. Both
            // buffers serve the serial-number pair first and the embedded-text pair after it.
            byte[] bufferEmbed = new byte[8];
            byte[] bufferEmbed2 = new byte[8];
            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_READ1:
                            Composition_Package(read_cmd2);
                            sp.Write(send_data_package, 0, read_cmd2.Length + 1);
                            state = STATE.STATE_READ2;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ2:
                            // Waits for 15 + read_cmd_total_len bytes, which is 22 with the
                            // repeated command. The eight data bytes are then at indices
                            // read_cmd_total_len + 7 to + 14, that is 14 to 21 in that case, or 7
                            // to 14 with no offset.
                            if (sp.BytesToRead >= 15 + read_cmd_total_len)
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (eepAddr1 < 0x0400)
                                {

                                    if (eepAddr1 == 0x03E0)
                                    {
                                        for (int j = read_cmd_total_len; j < (8 + read_cmd_total_len); j++)
                                        {
                                            bufferEmbed[j - read_cmd_total_len] = bufForReceiveData[j + 7];
                                        }
                                    }
                                    // Only the first 4 bytes of this block extend the serial
                                    // number, to 12 characters at most. JmpFreq comes from fixed
                                    // index 12 whatever the offset.
                                    if (eepAddr1 == 0x03E8)
                                    {

                                        for (int j = read_cmd_total_len; j < (8 + read_cmd_total_len); j++)
                                        {
                                            bufferEmbed2[j - read_cmd_total_len] = bufForReceiveData[j + 7];
                                        }
                                        explainRadioInfo(bufferEmbed, bufferEmbed2);
                                        bufForData.JmpFreq = bufForReceiveData[12];
                                    }
                                    if (eepAddr1 == 0x03F0)
                                    {
                                        for (int j = read_cmd_total_len; j < (8 + read_cmd_total_len); j++)
                                        {
                                            bufferEmbed[j - read_cmd_total_len] = bufForReceiveData[j + 7];
                                        }
                                    }
                                    else if (eepAddr1 == 0x03F8)
                                    {
                                        for (int j = read_cmd_total_len; j < (8 + read_cmd_total_len); j++)
                                        {
                                            bufferEmbed2[j - read_cmd_total_len] = bufForReceiveData[j + 7];
                                        }
                                        // Joins both 8-byte halves into the embedded text.
                                        explainInsertData(bufferEmbed, bufferEmbed2);
                                    }

                                }
                                // Advance by 8 and rewrite the request address, 0x03E0 to 0x03E8
                                // to 0x03F0 to 0x03F8. The reply for 0x03F8 moves on to the end
                                // command.
                                if (eepAddr1 < 0x03F8)
                                {
                                    eepAddr1 += 0x08;
                                    read_cmd2[4] = (byte)(eepAddr1 >> 8);
                                    read_cmd2[5] = (byte)(eepAddr1);
                                    state = STATE.STATE_READ1;
                                }
                                else
                                {
                                    state = STATE.STATE_READ3;
                                }
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;
                        case STATE.STATE_READ3:
                            /*发送结束读频指令*/
                            Composition_Package(read_finish_cmd);
                            sp.Write(send_data_package, 0, read_finish_cmd.Length + 1);
                            state = STATE.STATE_READ4;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_READ4:
                            // A reply other than 0x06 shows two message boxes with the whole
                            // 206-byte buffer, as hex and as ASCII. It then keeps waiting in
                            // STATE_READ4. MessageBox.Show holds this loop until dismissed while
                            // the timer keeps ticking.
                            if (sp.BytesToRead >= (4 + read_finish_cmd_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + read_finish_cmd_len] == 0x06)
                                {
                                    return true;
                                }
                                else
                                {
                                    String strText;
                                    strText = ToHexString(bufForReceiveData);
                                    System.Windows.Forms.MessageBox.Show("发送结束读频指令失败" + strText);
                                    System.Windows.Forms.MessageBox.Show(System.Text.Encoding.ASCII.GetString(bufForReceiveData));
                                }

                            }
                            break;
                    }
                }
                else
                {
                    // Clear the flag left set by Timer_Elapsed so the state switch runs again.
                    flagRetry = false;
                }
            }
            return false;
        }
        /// <summary>
        /// Writes the four blocks from the caller's data, each acknowledged before the next, then
        /// sends the end-of-write command. Returns false if the timer clears flagTransmitting
        /// first.
        /// </summary>
        private bool writeInfo1()
        {

            while (flagTransmitting)
            {
                if (!flagRetry)
                {
                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            // The encoded serial and embedded text are rebuilt for each block.
                            // Text over 12 or 16 ASCII bytes throws here, and DoIt1 then reports
                            // ILLEGAL_DATA.
                            if ((eepAddr1 >= 0x03E0) && (eepAddr1 < 0x400))
                            {
                                byte[] insertData = setInsertData(appData);
                                byte[] radioInfo1Data = setRadioInfo1(appData);
                                switch (eepAddr1)
                                {
                                    case 0x03E0:
                                        for (int i = 0; i < 8; i++)
                                        {
                                            dat2[i + 4 + 3] = radioInfo1Data[i];
                                        }
                                        break;
                                    // Block 0x03E8 carries serial bytes 8 to 11 in dat2[7..10],
                                    // FrequencyBand in dat2[11] and JmpFreq in dat2[12]. dat2[13]
                                    // and dat2[14] keep 0xFF from the template.
                                    case 0x03E8:
                                        int k = 0;
                                        for (k = 0; k < 4; k++)
                                        {
                                            dat2[k + 4 + 3] = radioInfo1Data[k + 8];
                                        }
                                        dat2[7 + k] = (byte)appData.FrequencyBand;
                                        k++;
                                        dat2[7 + k] = (byte)appData.JmpFreq;
                                        break;
                                    case 0x03F0:
                                        for (int i = 0; i < 8; i++)
                                        {
                                            dat2[i + 4 + 3] = insertData[i];
                                        }
                                        break;
                                    case 0x03F8:
                                        for (int i = 8; i < 16; i++)
                                        {
                                            dat2[i - 8 + 4 + 3] = insertData[i];
                                        }
                                        break;
                                }

                            }
                            // Address high byte then low byte, so 0x03E8 gives 0x03 and 0xE8. The
                            // frame sent is 16 bytes.
                            dat2[4] = (byte)(eepAddr1 >> 8);
                            dat2[5] = (byte)(eepAddr1);
                            Composition_Package(dat2);
                            sp.Write(send_data_package, 0, dat2.Length + 1);
                            state = STATE.STATE_WRITE2;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE2:
                            // With write_cmd_total_len 15, this waits for 19 bytes and tests index
                            // 18. A reply other than 0x06 leaves state at STATE_WRITE2 until more
                            // bytes arrive or the timer gives up.
                            if (sp.BytesToRead >= (4 + write_cmd_total_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_cmd_total_len] == 0x06)
                                {
                                    // Blocks up to 0x03F0 advance by 8, and the acknowledgement
                                    // for 0x03F8 leads to the end command. Starting from 0x03E0,
                                    // this writes four blocks.
                                    if (eepAddr1 <= 0x03F0)
                                    {
                                        // Restore dat2 from dat1 so the next block starts with
                                        // 0xFF data bytes.
                                        for (int i = 0; i < dat1.Length; i++)
                                        {
                                            dat2[i] = dat1[i];
                                        }
                                        eepAddr1 += 0x08;
                                        state = STATE.STATE_WRITE1;
                                    }
                                    else
                                    {

                                        state = STATE.STATE_WRITE3;
                                    }
                                    timesForRetry = 3;
                                    flagRetry = false;
                                }
                            }
                            break;
                        case STATE.STATE_WRITE3:
                            /*发送结束写频指令*/
                            Composition_Package(write_finish_cmd);
                            sp.Write(send_data_package, 0, write_finish_cmd.Length + 1);
                            state = STATE.STATE_WRITE4;
                            timesForRetry = 3;
                            flagRetry = false;
                            break;
                        case STATE.STATE_WRITE4:
                            if (sp.BytesToRead >= (4 + write_finish_cmd_len))
                            {
                                sp.Read(bufForReceiveData, 0, sp.BytesToRead);
                                if (bufForReceiveData[3 + write_finish_cmd_len] == 0x06)
                                {
                                    // Ending the loop here is the write path's normal exit.
                                    flagTransmitting = false;
                                    return true;
                                }
                                else
                                {
                                    String strText;
                                    strText = ToHexString(bufForReceiveData);
                                    System.Windows.Forms.MessageBox.Show("发送结束写频指令失败" + strText);
                                    System.Windows.Forms.MessageBox.Show(System.Text.Encoding.ASCII.GetString(bufForReceiveData));
                                    state = STATE.STATE_WRITE4;
                                }
                            }
                            break;
                    }
                }
                else
                {
                    flagRetry = false;
                }
            }
            return false;
        }



        /// <summary>
        /// Turns two 8-byte halves into text. It copies bytes while they are printable ASCII (0x20
        /// to 0x7E) and stops at the first other byte. It reads the second half only when all of
        /// the first was printable. So "ABC" then 0x00 gives "ABC", eight letters then "12" and
        /// 0xFF give ten characters, and an all-0xFF block gives an empty string.
        /// </summary>
        private void explainInsertData(byte[] data1, byte[] data2)
        {
            String str = "";
            byte[] strBuilder = new byte[16];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            int i = 0;
            for (; i < 8; i++)
            {
                if ((data1[i] < 0x20) || data1[i] > 0x7E)
                {

                    strBuilder[i] = 0x00;
                    break;
                }
                strBuilder[i] = data1[i];
            }
            for (; i >= 8 && i < 16; i++)//第一段不满8字时没有第二段 a short first part has no second part
            {
                if ((data2[i - 8] < 0x20) || data2[i - 8] > 0x7E)
                { break; }
                strBuilder[i] = data2[i - 8];
            }
            if (i > 0)
            {
                str = asciiEncoding.GetString(strBuilder, 0, i);
            }
            bufForData.Embeddedinformation = str;
        }

        /// <summary>
        /// Same printable-ASCII rule over six bytes; the result is stored as SoftwareVersion.
        /// </summary>
        private void explainRadioVersion(byte[] data)
        {
            String str = "";
            byte[] strBuilder = new byte[16];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            int i = 0;
            for (; i < 6; i++)
            {
                if ((data[i] < 0x20) || data[i] > 0x7E)
                {
                    strBuilder[i] = 0x00;
                    break;
                }
                strBuilder[i] = data[i];
            }

            if (i > 0)
            {
                str = asciiEncoding.GetString(strBuilder, 0, i);
            }
            bufForData.SoftwareVersion = str;
        }

        /// <summary>
        /// Accepts only values 0 to 3; any other byte leaves FrequencyBand unchanged.
        /// </summary>
        private void explainFreqBand(byte[] data)
        {
            if (((data[handshake_cmd_len + 10] >= 0) && (data[handshake_cmd_len + 10] < 4)))
            {
                bufForData.FrequencyBand = data[handshake_cmd_len + 10];
            }
        }
        private void JmpFreq(byte[] data)
        {
            if (((data[11] >= 0) && (data[11] < 4)))
            {
                bufForData.JmpFreq = data[11];
            }        
        }
        /// <summary>
        /// Works like explainInsertData, but the second half adds at most 4 bytes. So SerialNumber
        /// holds up to 12 characters, matching the 12-byte array setRadioInfo1 builds.
        /// </summary>
        private void explainRadioInfo(byte[] data1, byte[] data2)
        {
            String str = "";
            byte[] strBuilder = new byte[16];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            int i = 0;
            for (; i < 8; i++)
            {
                if ((data1[i] < 0x20) || data1[i] > 0x7E)
                {
                    break;
                }
                strBuilder[i] = data1[i];
            }
            for (; i >= 8 && i < 12; i++)//第一段不满8字时没有第二段 a short first part has no second part
            {
                if ((data2[i - 8] < 0x20) || data2[i - 8] > 0x7E)
                { break; }
                strBuilder[i] = data2[i - 8];
            }
            if (i > 0)
            {
                str = asciiEncoding.GetString(strBuilder, 0, i);
            }
            bufForData.SerialNumber = str;
        }

        private byte[] caculateFreqForTx(string freq)
        {
            byte[] buffer = new byte[4];
            UInt32 f1;
            try
            {
                double f = double.Parse(freq);
                f1 = (UInt32)(f * 1000000);
                buffer[3] = (byte)(f1 >> 0x18);
                buffer[2] = (byte)(f1 >> 0x10);
                buffer[1] = (byte)(f1 >> 0x08);
                buffer[0] = (byte)(f1 >> 0x00);
            }
            catch
            {
                buffer[0] = 0xFF;
                buffer[1] = 0xFF;
                buffer[2] = 0xFF;
                buffer[3] = 0xFF;
            }

            return buffer;
        }
        private byte[] caculateSubAudio(string strDat)
        {
            byte[] retBuffer = new byte[2];

            if ('D' == strDat[0] && strDat.Length == 5)
            {
                int H = int.Parse(strDat[1].ToString());
                int T = int.Parse(strDat[2].ToString());
                int U = int.Parse(strDat[3].ToString());
                int s = (H << 8) | (T << 4) | U;
                if ('N' == strDat[4])
                {
                    retBuffer[1] = (byte)((s >> 8) | 0x80);
                    retBuffer[0] = (byte)(s & 0xFF);
                }
                else
                {
                    retBuffer[1] = (byte)((s >> 8) | 0xC0);
                    retBuffer[0] = (byte)(s & 0xFF);
                }
            }
            else
            {
                if (strDat != "OFF" && strDat != "Off" && strDat != "关")
                {
                    int s = strDat.Length - 2;
                    strDat = strDat.Remove(s, 1);

                    UInt16 n = UInt16.Parse(strDat);
                    byte u = (byte)(n % 10);
                    byte t = (byte)((n % 100) / 10);
                    byte h = (byte)((n % 1000) / 100);
                    byte th = (byte)((n) / 1000);
                    retBuffer[0] = (byte)((t << 4) | (u));
                    retBuffer[1] = (byte)((th << 4) | (h));
                }
                else
                {
                    retBuffer[0] = 0xFF;
                    retBuffer[1] = 0xFF;
                }

            }

            return retBuffer;
        }
        private void loadSystemData1(byte[] buffer, DataSystemInfo data)
        {
            buffer[7] = (byte)(data.ToT);
            buffer[8] = (byte)(data.TOTAlarm);
            buffer[9] = (byte)(data.TOTKeyAgain);
            buffer[10] = (byte)(data.ToTResume);
            buffer[11] = (byte)(data.Sql);
            buffer[12] = (byte)(data.VoxLv);
            buffer[13] = (byte)(data.VoxDelay + 1);
            buffer[14] = (byte)(data.Save);
        }
        private void loadSystemData3(byte[] buffer, DataSystemInfo data)
        {
            buffer[7] = (byte)(data.Scanmode);
            buffer[8] = (byte)(data.PriorCh);
            buffer[9] = 0;
            buffer[10] = 0;
            buffer[11] = 0;
            buffer[12] = 0;
            buffer[13] = 0;
            buffer[14] = 0;
        }
        private void loadSystemData4(byte[] buffer, DataSystemInfo data)
        {
            buffer[7] = (byte)(data.PF1Short);
            buffer[8] = (byte)(data.PF1Long);
            buffer[9] = (byte)(data.PF2Short);
            buffer[10] = (byte)(data.PF2Long);
            buffer[11] = (byte)(data.PF3Short);
            buffer[12] = (byte)(data.PF3Long);
            buffer[13] = 0xFF;
            buffer[14] = 0xFF;
        }
        private void loadProgramPwd(byte[] buffer, DataSystemInfo data)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] bytePwd = asciiEncoding.GetBytes(data.ProgramPwd);
            buffer[7] = 0;
            buffer[8] = 0;
            buffer[9] = 0;
            buffer[10] = 0;
            buffer[11] = 0;
            buffer[12] = 0;
            buffer[13] = 0;
            buffer[14] = 0;
            for (int i = 0; i < bytePwd.Length; i++)
            {
                buffer[i + 4 + 3] = bytePwd[i];
            }
        }
        private void loadDTMFData1(byte[] buffer, DataDTMF data)
        {
            buffer[7] = (byte)(data.SpeedSendDtmf + 1);
            buffer[8] = (byte)(data.DtmfPreloadTime + 5);
            buffer[9] = (byte)(data.FirstWordTime + 1);
            buffer[10] = (byte)(data.FirstWordDelayTime + 1);
            buffer[11] = 0;
            buffer[11] |= (byte)(data.SideTone << 7);
            buffer[11] |= (byte)(data.RemoteKillType << 6);
            buffer[11] |= (byte)(data.AutoResponse << 4);
            buffer[12] = (byte)(data.CallGroupWord);
            buffer[13] = (byte)(data.AutoResetTime);
            buffer[14] = 0xFF;
        }
        private byte[] setDTMFWord2Hex(String str)
        {
            byte[] bytesDTMFWord = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            bytesDTMFWord[0] = (byte)(str.Length);
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] bytes = asciiEncoding.GetBytes(str);
            for (int i = 0; i < str.Length; i++)
            {
                if ((bytes[i] >= '0') && (bytes[i] <= '9'))
                {
                    bytesDTMFWord[i + 1] = (byte)(bytes[i] - 0x30);
                }
                else if ((bytes[i] >= 0x41) && (bytes[i] <= 0x44))
                {
                    bytesDTMFWord[i + 1] = (byte)(bytes[i] - 0x37);
                }
                else if (bytes[i] == 0x2A)
                {
                    bytesDTMFWord[i + 1] = 0x0E;
                }
                else if (bytes[i] == 0x23)
                {
                    bytesDTMFWord[i + 1] = 0x0F;
                }
            }
            return bytesDTMFWord;
        }
        private byte[] setAutoDialStorage(String str)
        {
            byte[] autoWord = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            byte[] bytes = asciiEncoding.GetBytes(str);
            for (int i = 0; i < str.Length; i++)
            {
                if ((bytes[i] >= '0') && (bytes[i] <= '9'))
                {
                    autoWord[i] = (byte)(bytes[i] - 0x30);
                }
                else
                {
                    autoWord[i] = (byte)(bytes[i] - 0x37);
                }
            }
            return autoWord;
        }

        /// <summary>
        /// Encodes Embeddedinformation as ASCII into a zeroed 16-byte array. Shorter text leaves
        /// trailing 0x00 bytes, which explainInsertData treats as the end when reading back.
        /// </summary>
        private byte[] setInsertData(DataRadioInfo data)
        {
            byte[] insertData = new byte[0x10];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] bytes = asciiEncoding.GetBytes(data.Embeddedinformation);
            for (int i = 0; i < bytes.Length; i++)
            {
                insertData[i] = bytes[i];
            }
            return insertData;
        }

        /// <summary>
        /// Same for SerialNumber in 12 bytes. writeInfo1 spreads them as 8 bytes at 0x03E0 and 4
        /// bytes at 0x03E8.
        /// </summary>
        private byte[] setRadioInfo1(DataRadioInfo data)
        {
            byte[] radioInfo1Data = new byte[12];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] bytes = asciiEncoding.GetBytes(data.SerialNumber);
            for (int i = 0; i < bytes.Length; i++)
            {
                radioInfo1Data[i] = bytes[i];
            }
            return radioInfo1Data;
        }

        /// <summary>
        /// Compares the band byte at handshake_cmd_len + 10 with the caller's band and sets
        /// FreqBand to 1 on any difference.
        /// </summary>
        private void setRadioInfo2(byte[] buffer, DataRadioInfo data)
        {

            if (buffer[handshake_cmd_len + 10] != (byte)data.FrequencyBand)
            {
                FreqBand = 1;
            }
        }

        /// <summary>
        /// Builds the outgoing frame. It copies the command, replaces byte 1 with data.Length - 1
        /// and byte 2 with 0x81, and appends the XOR of bytes 3 through the last command byte. For
        /// the 12-byte handshake, byte 1 becomes 11, the XOR covers indices 3 to 11 and goes to
        /// index 12, and the caller sends 13 bytes.
        /// </summary>
        private void Composition_Package(byte[] data)
        {
            int data_len = data.Length + 1;
            byte checksum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                send_data_package[i] = data[i];
            }
            send_data_package[1] = (byte)(data_len - 2);
            send_data_package[2] = 0x81;
            for (int i = 0; i < (data_len - 4); i++)
            {
                checksum ^= send_data_package[3 + i];
            }
            send_data_package[data_len - 1] = checksum;

        }
        /// <summary>
        /// 关闭COM口
        /// </summary>
        /// <returns></returns>
        private void CloseComPort()
        {
            // Called from Timer_Elapsed before the next port name is tried.
            if (sp.IsOpen)
            {
                sp.Close();
            }
        }
        /// <summary>
        /// 配置COM口
        /// </summary>
        /// <param name="pName"></param>
        /// <returns></returns>
        private Boolean ConfigComPort(string pName)
        {
            // Renames and reopens sp. If Open throws, it returns false, and Timer_Elapsed then
            // changes neither state nor the countdown.
            sp.PortName = pName;//设置我们的串口名称

            sp.BaudRate = 9600;     // 波特率 9600
            sp.DataBits = 8;       // 数据位 8
            sp.Parity = Parity.None;  // 检验位 无
            sp.StopBits = StopBits.One;  // 停止位 1

            sp.WriteBufferSize = 1024;   //设置写缓存
            sp.ReadBufferSize = 1024;    // 设置读缓存

            sp.DtrEnable = true;
            sp.RtsEnable = true;

            try
            {
                sp.Open();
                return true;
            }
            catch
            {
                return false;  // 访问COM口 失败
            }
        }

        /// <summary>
        /// Static, so every WriFreq1 instance shares it. handShake resets it to 0, and
        /// Timer_Elapsed uses it to take the next port name.
        /// </summary>
        private static int pIdx = 0;
        /// <summary>
        /// 定时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Fetched on every tick, so pIdx indexes whatever list the system reports at that
            // moment.
            String[] portList = SerialPort.GetPortNames();

                // A tick does nothing while flagRetry is still true. Otherwise it uses up one of
                // timesForRetry.
                if (!flagRetry)
                {
                    flagRetry = true;
                    // On the tick that brings the count to 0 in STATE_HANDSHAKE2, it closes the
                    // port and opens the next listed name, then resends the handshake there with a
                    // fresh count of 3. If the list is exhausted, or the state is any other, the
                    // operation stops.
                    if (--timesForRetry == 0)
                    {
                        //hand shake here..............state is at...State.STATE_HANDSHAKE2
                        if (state == STATE.STATE_HANDSHAKE2)
                        {
                            CloseComPort();

                            if (pIdx < portList.Length)
                            {
                                if (ConfigComPort(portList[pIdx++]))
                                {
                                    timesForRetry = 3;
                                    flagRetry = false;
                                    state = STATE.STATE_HANDSHAKE1;
                                }
                            }
                            else
                            {
                                flagTransmitting = false;
                            }
                        }
                        else
                        {
                            flagTransmitting = false;
                        }
                        return;
                    }

                    // Before the count runs out, a pending handshake is resent; other states keep
                    // waiting for their reply.
                    if (state == STATE.STATE_HANDSHAKE2)
                    {
                        state = STATE.STATE_HANDSHAKE1;
                    }
                    flagRetry = false;

                }
        }
    }
}
