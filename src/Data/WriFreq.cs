/*
 * Reads or writes a radio's channel and settings memory through a packet exchange made with sp's
 * Write and Read calls. Every packet is framed as '$' (0x24), a count byte, type 0x81, a payload
 * and an XOR checksum. DoIt covers the whole memory map and DoIt1 covers only the four blocks from
 * 0x3E0 to 0x3F8. Each first runs handShake, then a read or write state machine that moves one
 * eight-byte block per step and ends with a finish command acknowledged by 0x06. The loops poll in
 * a tight while loop. A 400 ms timer, running on another thread, shares state, flagRetry,
 * timesForRetry and flagTransmitting with them and uses these to resend, switch ports or end a
 * stalled exchange.
 */
namespace CPS_NoneDisplay.Data {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO.Ports;
    using System.Text;
    using System.Timers;
    /// <summary>
    /// All protocol state lives in instance fields that the polling loops and Timer_Elapsed both
    /// touch, with no locking. DoIt and DoIt1 reset only part of it. eepAddr, numOfChannel,
    /// progressV, FreqBand, data03c0 and the checkkey arrays keep their values from one call to the
    /// next, so a second call on the same instance starts from the values the first call left.
    /// </summary>
    internal class WriFreq {
        private DataApplication dataApplication = new DataApplication();
        /// <summary>
        /// Ticks every 400 ms from the moment the constructor runs. Timer_Elapsed is the only
        /// timeout the polling loops have, and DoIt and DoIt1 stop the timer in their finally
        /// blocks.
        /// </summary>
        private Timer timer;

        public bool model_pd = true;
        /// <summary>
        /// Starts at 0x60 (96). The WRITE3 and WRITE4 steps add 2 per pass until it reaches 98,
        /// then 100, before they send and await the finish command. Nothing in this class lowers it
        /// again.
        /// </summary>
        public int progressV = 0x60;
        /// <summary>
        /// True once the '$' lead byte and the count byte of the current reply have been taken and
        /// packetPageLen is set. While it is true, the receive steps wait for the body instead of
        /// hunting for another '$'. Every send step clears it.
        /// </summary>
        private bool sppd = false;
        /// <summary>
        /// Set in HANDSHAKE2. It is true when the first valid packet carried the handshake's own
        /// bytes back, and false when the first valid packet was a genuine reply. While it is true,
        /// the later receive steps only drain whole packets and never reach their checksum-and-ACK
        /// branch.
        /// </summary>
        private bool single_comport = true;
        /// <summary>
        /// Value of the count byte that follows '$'. The body is read only when exactly this many
        /// bytes are pending, and the last byte of the body is the checksum.
        /// </summary>
        private int packetPageLen;
        /// <summary>
        /// Is 1 before the first packet of an exchange has been consumed and 2 after it. HANDSHAKE2
        /// uses it to tell an echoed handshake apart from the packet that follows it.
        /// </summary>
        private int times = 1;

        /// <summary>
        /// Index, in a handshake reply body with '$' and count already removed, of the
        /// frequency-band byte. explainFreqBand reads it and setRadioInfo2 compares it.
        /// </summary>
        private int FreqRangeByteIndex = 8; // FREQUENCY_RANGE_TABLE_IDX

        /// <summary>
        /// Number of bytes the receive checksum covers, computed as packetPageLen - type_count - 1.
        /// A count of 10 gives 8: body bytes 1..8 are XORed and compared with byte 9.
        /// </summary>
        private int pkt_count = 0;

        /* Packet sturct.
            +-----+-------+------+-------+------+------------+-----+
            | '$' | COUNT | TYPE | [VER] | DATA | [ACK/NACK] | CHK |
            +-----+-------+------+-------+------+------------+-----+
        */
        private int type_count = 1;
        /// <summary>
        /// Five bytes are copied from versionIdx into the six-byte version array in HANDSHAKE4.
        /// </summary>
        private int version_count = 5;
        /// <summary>
        /// Payload bytes per memory block. Every read reply and every write command in this class
        /// carries eight.
        /// </summary>
        private int data_count = 8;

        /// <summary>
        /// Index 1 plays two roles: it is the count field in send_data_package and the first
        /// checksummed byte of a received body.
        /// </summary>
        private int pktIdx = 1;
        /// <summary>
        /// typeIdx + 2 is the position where Composition_Package writes the 0x81 type byte.
        /// </summary>
        private int typeIdx = 0;
        /// <summary>
        /// Recomputed for each received body as type_count + pkt_count, which equals packetPageLen
        /// - 1, so it always points at the last byte read.
        /// </summary>
        private int chkIdx = 0;
        /// <summary>
        /// Start of the version text inside the handshake reply body.
        /// </summary>
        private int versionIdx = 9;
        /// <summary>
        /// Body index of the acknowledgement byte. 0x06, the ASCII ACK code, is the only value any
        /// check below accepts as success.
        /// </summary>
        private int ack_nackIdx = 1;
        /// <summary>
        /// Body index of the first of the eight data bytes in a read reply.
        /// </summary>
        private int dataIdx = 5;

        /// <summary>
        /// Output frame that Composition_Package fills for every packet. Its 100 bytes exceed the
        /// longest packet built here, dat2 framed to 16 bytes. Bytes past the current packet keep
        /// older contents but never go out, because each Write passes that packet's own length.
        /// </summary>
        private byte[] send_data_package = new byte[100];

        /*  dot kind    count   type    version adress  len     dat     [ACK/NACK]  check xor
            1   byte    1byte   1byte   5byte   2byte   1byte   ndat1   1byte           1byte
            dot kind    count   type    wTmp    adress  rTmp    dat     dot kind        count   type    ACK     check xor
            1   byte    1byte   1byte   1byte   2byte   1byte   ndat1   1byte           1byte   1byte   1byte   1byte
        */
        private byte[] read_cmd = new byte[] { 0x24, 6, 0x81, 0x52, 0, 0, 8 };                          //每次读8个字节
        private byte[] read_cmd2 = new byte[] { 0x24, 6, 0x81, 0x52, 3, 0xE0, 8 };
        private byte[] buf1 = new byte[8];
        /// <summary>
        /// Sent in HANDSHAKE1. Composition_Package sets byte 1 to 11 and byte 2 to 0x81, then
        /// appends the XOR of bytes 3..11, so the packet is 13 bytes long.
        /// </summary>
        private byte[] handshake = new byte[] { 0x24, 11, 0x81,    //$
                                                0x02, 67, 79, 78, 78, 69, 67, 84, //“CONNECT”
                                                0x02 };
        /// <summary>
        /// Sent by HANDSHAKE4 when reading. In DoIt, indices 4..9 are overwritten in place with the
        /// OptPwd bytes plus zero padding. DoIt1 sends whatever those six bytes hold at that
        /// moment.
        /// </summary>
        public byte[] checkkey_read = new byte[] { 0x24, 9, 0x81,
                                                   0x52, 88, 89, 64, 49, 54, 0x00 };
        /// <summary>
        /// Write counterpart of checkkey_read. It differs at byte 3, holding 0x57 where the read
        /// form holds 0x52, the same values dat1 and read_cmd carry at that position. Its bytes
        /// 4..9 are filled the same way.
        /// </summary>
        private byte[] checkkey_write = new byte[] { 0x24, 9, 0x81,
                                                   0x57, 88, 89, 64, 49, 54, 0x00};
        /// <summary>
        /// Sent in READ3 after the last block, and READ4 then waits for its ACK. write_finish_cmd
        /// is identical except at byte 3.
        /// </summary>
        private byte[] read_finish_cmd = new byte[] { 0x24, 6, 0x81, 0x52, 0x45, 0x4E, 0x44 };
        private byte[] write_finish_cmd = new byte[] { 0x24, 6, 0x81, 0x57, 0x45, 0x4E, 0x44 };
        /// <summary>
        /// Template that no code modifies. After each acknowledged block, dat2 is copied back from
        /// it, so any payload byte that the next block does not fill is sent as 0xFF.
        /// </summary>
        private byte[] dat1 = new byte[]{0x24, 0x0D, 0x01,              //写入数据指令
                                         0x57, 0x00,0x00,               //写入数据的地址
                                         0x08,                          //要计算的数据长度
                                         0xff, 0xff, 0xff, 0xff,        //写入数据
                                         0xff, 0xff, 0xff, 0xff};
        /// <summary>
        /// Working write command. Bytes 4-5 take eepAddr high then low, and bytes 7..14 take the
        /// block's eight payload bytes. Its count byte (0x0D) and type byte (0x01) are replaced
        /// only in send_data_package, by 14 and 0x81.
        /// </summary>
        private byte[] dat2 = new byte[]{0x24, 0x0D, 0x01,              //写入数据指令
                                         0x57, 0x00,0x00,               //写入数据的地址
                                         0x08,                          //要计算的数据长度
                                         0xff, 0xff, 0xff, 0xff,        //写入数据
                                         0xff, 0xff, 0xff, 0xff};
        private byte[] TabelEndCommucation = new byte[] { 0x45, 0x4E, 0x44, 0x23 };
        /// <summary>
        /// Header reads overwrite only index 0, and each body read starts at index 0. As a result,
        /// index 0 holds the type byte, index 1 holds the ACK/NACK byte and is the first
        /// checksummed byte, and read data begins at dataIdx.
        /// </summary>
        private byte[] bufForReceiveData = new byte[206];
        /// <summary>
        /// Every explain* decoder writes here. It is a new DataApplication when reading and the
        /// caller's object when writing.
        /// </summary>
        public DataApplication bufForData = null;
        /// <summary>
        /// Every value written comes from here. When reading it also references the caller's
        /// object, and setRadioInfo2 compares against it.
        /// </summary>
        private DataApplication appData = null;

        /// <summary>
        /// Address of the block being read or written, placed big-endian into bytes 4-5 of read_cmd
        /// or dat2. readInfo and writeInfo start from its current value, which is 0 on a new
        /// instance. readInfo1 and writeInfo1 set it to 0x3E0 themselves.
        /// </summary>
        public ushort eepAddr = 0;
        public ushort eepAddr1 = 0x3E0;
        /// <summary>
        /// Channel index. readInfo and writeInfo advance it once per settings block (eepAddr bit 3
        /// set). Frequency blocks use the current value, so 0x000/0x008 belong to channel 0,
        /// 0x010/0x018 to channel 1, and so on up to channel 15 at 0x0F0/0x0F8.
        /// </summary>
        private int numOfChannel = 0;       //当前通道数
        /// <summary>
        /// Set to 1 by DoIt1 and 2 by DoIt. In HANDSHAKE4 it decides between sending the checkkey
        /// packet as stored and inserting the password and checking the band first.
        /// </summary>
        private int radioinfo1 = 0;         //非法读
        public MySerialPort sp = null;
        /// <summary>
        /// Fixed by the constructor from its dir argument. It selects the read or the write branch
        /// in the handshake and in DoIt/DoIt1.
        /// </summary>
        public WRIFREQ_DIR opDir = WRIFREQ_DIR.DIR_READ;
        /// <summary>
        /// Current step of whichever state machine is running. Timer_Elapsed reads it too, and in
        /// HANDSHAKE2 sets it back to STATE_HANDSHAKE1.
        /// </summary>
        public STATE state = STATE.STATE_HANDSHAKE1;
        /// <summary>
        /// Every polling loop runs while this is true. DoIt and DoIt1 set it, and it is cleared by
        /// a successful read, by some handshake refusals, and by Timer_Elapsed when the tick budget
        /// is used up.
        /// </summary>
        public bool flagTransmitting = false;
        /// <summary>
        /// Set by Timer_Elapsed at each tick it handles. While it is true, the loops skip their
        /// state step. The read and write loops clear it in their else branches, and the timer
        /// clears it itself for ticks in HANDSHAKE2.
        /// </summary>
        private bool flagRetry = false;
        /// <summary>
        /// Tick budget. Each handled tick decrements it and each send step resets it to 3. Three
        /// 400 ms ticks (about 1.2 s) without a new send therefore end the operation, or, in
        /// HANDSHAKE2, move on to the next port name.
        /// </summary>
        private int timesForRetry = 3;
        /// <summary>
        /// Set to 1 by setRadioInfo2 when the reply's band byte differs from appData's
        /// FrequencyBand. Nothing in this class sets it back to 0.
        /// </summary>
        private int FreqBand = 0;

        /// <summary>
        /// Fixed English culture, so caculateFreqForTx reads '.' as the decimal separator whatever
        /// the system culture is.
        /// </summary>
        private IFormatProvider Provider = CultureInfo.CreateSpecificCulture("en");
        public int totel1 = 71;
        public int totel2 = 71;
        /// <summary>
        /// Incremented each time a read or write loop moves on to another block. A full readInfo
        /// adds 70, one fewer than its 71 blocks, because the last block leads to READ3 instead.
        /// </summary>
        public int totel = 0;
        /// <summary>
        /// This instance's 32-byte table for blocks 0x3C0..0x3D8 when JmpMode is non-zero.
        /// writeInfo adds JmpMode - 1 to its index 3, which starts at 0xb0, in place. readInfo
        /// compares a received copy against it.
        /// </summary>
        private byte[] data03c0 = { 07, 43, 0x0c, 0xb0, 0x00, 0x8d, 0xb8, 0xbd,
                                    0x00, 0x11, 0x11, 0x11, 0x00, 0x33, 0x33, 0x33,
                                    0x00, 0x55, 0x55, 0x55, 0x00, 0x77, 0x77, 0x77,
                                    0x00, 0xcc, 0xcc, 0xcc, 0x00, 0xee, 0xee, 0xee};

        /// <summary>
        /// Maps a stored code 0..15 to a DTMF character: 0-9 to the digits, 10-13 to 'A'-'D', 14 to
        /// '*' and 15 to '#'. setDTMFWord2Hex performs the reverse mapping.
        /// </summary>
        private char[] TABLE_DTMF_WORD = new char[] {
                        '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', '*', '#'
                                                    };
        private char[] number_Table = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };
        /// <summary>
        /// First half of a 16-character time stamp, with lastsettime2 holding the second half.
        /// loadLastSetTime fills both before blocks 0x228 and 0x230 are written. Reading those
        /// blocks replaces them unless the block starts with 0xFF.
        /// </summary>
        private byte[] lastsettime1 = new byte[8];
        private byte[] lastsettime2 = new byte[8];

        /// <summary>
        /// Static, so one value is shared by every instance. It is the index into
        /// SerialPort.GetPortNames() of the last port switched to. handShake resets it to 0 and
        /// Timer_Elapsed increments it before use, so the first switch goes to entry 1.
        /// </summary>
        private static int pIdx = 0;

        /// <summary>
        /// A read decodes into a new bufForData while appData keeps the caller's object. A write
        /// uses the caller's object for both, so decoders run during a write handshake, such as
        /// explainRadioVersion, update that object directly. The timer starts here, before any DoIt
        /// call.
        /// </summary>
        public WriFreq(MySerialPort sP, DataApplication data, WRIFREQ_DIR dir)
        {
            sp = sP;
            if (dir == WRIFREQ_DIR.DIR_READ)
            {
                appData = data;
                bufForData = new DataApplication();
                opDir = WRIFREQ_DIR.DIR_READ;
            }
            else   //dir == WRIFREQ_DIR.DIR_WRITE
            {
                bufForData = data;
                appData = data;
                opDir = WRIFREQ_DIR.DIR_WRITE;
            }
            TimerInit();
        }

        /// <summary>
        /// AutoReset makes the 400 ms tick repeat until DoIt or DoIt1 stops it in its finally
        /// block.
        /// </summary>
        private void TimerInit()
        {
            timer = new Timer();
            timer.Interval = 400;
            timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed);
            timer.AutoReset = true;
            timer.Enabled = true;
        }

        /// <summary>
        /// Raised from the timer thread with the new port name each time Timer_Elapsed opens
        /// another port successfully. It is invoked without a null check, so a handler must be
        /// attached before a handshake can time out on a port.
        /// </summary>
        public event comState comstate;
        public event RWState rwstate;

        /// <summary>
        /// XORs buf[offset] through buf[len] inclusive. The loop's end depends on len alone, not on
        /// offset + len. Every call passes offset pktIdx (1) and len pkt_count. For a body of count
        /// 10, that XORs indices 1..8 and the caller compares the result with index 9. This is the
        /// same span Composition_Package covers when it sends: every byte after the type byte, up
        /// to the checksum.
        /// </summary>
        private byte xorChecksum(byte[] buf, int offset, int len)
        {
            byte BCC = buf[offset];
            for (int i = offset + 1; i < (len + 1); i++)
            {
                BCC = (byte)(BCC ^ buf[i]);
            }
            return BCC;

        }


        /// <summary>
        /// Two uppercase hex digits per byte with no separators, so {0x0A, 0xFF} gives "0AFF". A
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
        /// Handshake followed by readInfo1 or writeInfo1, which touch only blocks 0x3E0..0x3F8. A
        /// handshake result other than SUCCESS is returned unchanged. The finally block stops the
        /// timer on every exit path, including after an exception.
        /// </summary>
        public RESULT_STATE DoIt1()
        {
            RESULT_STATE ret = RESULT_STATE.SUCCESS;
            // Makes HANDSHAKE4 send the checkkey packet without inserting the password and without
            // checking the band.
            radioinfo1 = 1;
            flagTransmitting = true;
            try
            {
                ret = handShake();
                if (ret == RESULT_STATE.SUCCESS)
                {
                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        state = STATE.STATE_READ1;
                        if (readInfo1())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                        else
                        {
                            return RESULT_STATE.FAIL;
                        }
                    }
                    else
                    {
                        state = STATE.STATE_WRITE1;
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
                    return ret;
                }
            }
            catch
            {
                // Any exception from the handshake, the loops or the helpers is reported only as
                // ILLEGAL_DATA. Examples are a string that does not parse or an index past an
                // array end caused by an oversized password, serial number or code table.
                return RESULT_STATE.ILLEGAL_DATA;
            }
            finally
            {
                timer.Stop();//操作结束, 不再重试 the operation is over: no more retries
            }

        }

        /// <summary>
        /// Full-map counterpart of DoIt1. radioinfo1 = 2 makes the handshake insert the OptPwd
        /// password and, when writing, check the frequency band. readInfo or writeInfo then walks
        /// the channel area, the 0x200 system area and the 0x3C0 area.
        /// </summary>
        public RESULT_STATE DoIt()
        {
            RESULT_STATE ret = RESULT_STATE.SUCCESS;
            radioinfo1 = 2;
            flagTransmitting = true;
            try
            {
                ret = handShake();
                if (ret == RESULT_STATE.SUCCESS)
                {
                    if (opDir == WRIFREQ_DIR.DIR_READ)
                    {
                        // readInfo sets state to STATE_READ1 on entry, so this value is replaced
                        // before it is used.
                        state = STATE.STATE_READR1;
                        if (readInfo())
                        {
                            return RESULT_STATE.SUCCESS;
                        }
                        else
                        {
                            return RESULT_STATE.FAIL;
                        }
                    }
                    else
                    {
                        // writeInfo enters its loop with whatever state holds, so this assignment
                        // is what starts it at WRITE1.
                        state = STATE.STATE_WRITE1;
                        if (writeInfo())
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
                    return ret;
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

        /// <summary>
        /// Five-step handshake. It sends the handshake packet, collects the reply (skipping an echo
        /// of its own packet), checks the model text, sends the password packet, then waits for ACK
        /// (SUCCESS) or NACK (ILLEAGE_PWD). Checksum and model failures return at once.
        /// ILLEAGE_HANDSHAKE comes back only when the loop ends because Timer_Elapsed cleared
        /// flagTransmitting.
        /// </summary>
        private RESULT_STATE handShake()
        {
            // Each handshake starts with a full three-tick budget. pIdx restarts at 0, so port
            // switching starts again from the beginning of the port list.
            timesForRetry = 3;
            pIdx = 0;
            state = STATE.STATE_HANDSHAKE1;
            while (flagTransmitting == true)
            {
                // This loop has no else branch for flagRetry. While the flag is true it only
                // spins, and Timer_Elapsed clears the flag itself only for ticks that arrive in
                // HANDSHAKE2.
                if (flagRetry == false)
                {
                    switch (state)
                    {
                        case STATE.STATE_HANDSHAKE1:
                            {
                                // Runs at the start and again whenever Timer_Elapsed sets state
                                // back here. Stopping and restarting the timer puts the next tick
                                // a full 400 ms after this send. The 13-byte handshake then goes
                                // out and the reply is awaited in HANDSHAKE2.
                                sppd = false;
                                times = 1;
                                timer.Stop();
                                Composition_Package(handshake);
                                sp.Write(send_data_package, 0, (handshake.Length + 1));  //发出
                                state = STATE.STATE_HANDSHAKE2;
                                flagRetry = false;
                                timer.Start();
                            }
                            break;

                        case STATE.STATE_HANDSHAKE2:
                            {
                                // Two-phase receive. With sppd false, bytes are taken one at a
                                // time until '$' (0x24) appears, and any byte before it is dropped
                                // by the continue. The next byte becomes packetPageLen and sppd
                                // turns true.
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    // This test comes before the sppd case, so once the header is
                                    // taken the loop keeps polling here until body bytes arrive.
                                    // When the port is not open, the last else also just polls.
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }
                                // The body is read only when exactly packetPageLen bytes are
                                // pending. If more have already arrived, this step keeps polling
                                // without reading. On the first packet (times 1) the body is read
                                // and checked. On the next packet (times 2) the state moves to
                                // HANDSHAKE3 without reading that body here.
                                if ((sp.BytesToRead == packetPageLen) && (times == 1))
                                {
                                    sp.Read(bufForReceiveData, 0, packetPageLen);
                                    // For an echoed handshake the count is 11, so pkt_count is 9
                                    // and chkIdx is 10: bytes 1..9 are XORed and compared with
                                    // byte 10.
                                    pkt_count = packetPageLen - type_count - 1;
                                    chkIdx = type_count + pkt_count;
                                    if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                    {
                                        // When body bytes 2..8 equal the seven bytes the handshake
                                        // array carries after its first 0x02, this packet is the
                                        // program's own handshake coming back. The flags are reset
                                        // to wait for the packet after it.
                                        if ((bufForReceiveData[2] == 0x43) && (bufForReceiveData[3] == 0x4f) && (bufForReceiveData[4] == 0x4e) && (bufForReceiveData[5] == 0x4e) && (bufForReceiveData[6] == 0x45) && (bufForReceiveData[7] == 0x43) && (bufForReceiveData[8] == 0x54))
                                        {
                                            times = 2;
                                            single_comport = true;
                                            sppd = false;
                                            continue;
                                        }
                                        else
                                        {
                                            // Any other packet with a valid checksum is the reply
                                            // itself. single_comport goes false, and the model
                                            // check reads this body, which is still in
                                            // bufForReceiveData.
                                            single_comport = false;
                                            state = STATE.STATE_HANDSHAKE3;
                                        }
                                    }
                                    else
                                    {
                                        // A checksum mismatch ends the handshake at once. The
                                        // finally block in DoIt or DoIt1 then stops the timer.
                                        return RESULT_STATE.CHECK_ERROR;
                                    }
                                }
                                else if (sp.BytesToRead != packetPageLen)
                                {
                                    // The header has been taken but the pending byte count differs
                                    // from packetPageLen, so polling continues.
                                    continue;
                                }
                                else if ((sp.BytesToRead == packetPageLen) && (times == 2))
                                    state = STATE.STATE_HANDSHAKE3;
                                else
                                {
                                }
                            }
                            break;

                        case STATE.STATE_HANDSHAKE3:
                            {
                                // Compares the six ASCII bytes of "XY-588" with body bytes 1..6.
                                // When reading, j is always 0, so the comparison always runs. A
                                // mismatch returns ILLEAGE_MODEL, and a full match stores Model 0
                                // in bufForData.
                                int j = 0;
                                String str = "XY-588";
                                int model = bufForData.dataRadioInfo.Model;
                                byte[] ModelString = System.Text.Encoding.ASCII.GetBytes(str);
                                int ModelStrLen = ModelString.Length;
                                if (opDir == WRIFREQ_DIR.DIR_READ)
                                {
                                    if (j == 0)
                                    {
                                        for (int i = 1; i < (1 + ModelStrLen); i++)
                                        {
                                            if (ModelString[i - 1] == bufForReceiveData[i])
                                            {
                                                model = 0;
                                            }
                                            else
                                            {
                                                return RESULT_STATE.ILLEAGE_MODEL;
                                            }
                                        }
                                    }
                                    bufForData.dataRadioInfo.Model = model;
                                    state = STATE.STATE_HANDSHAKE4;
                                }
                                else if (opDir == WRIFREQ_DIR.DIR_WRITE)
                                {
                                    // When writing, the comparison runs only if the data to be
                                    // written has Model 0, and a mismatch also clears
                                    // flagTransmitting. With any other Model neither branch
                                    // changes state, so the loop returns to this case on its next
                                    // pass.
                                    if (model == 0)
                                    {
                                        for (int i = 1; i < (1 + ModelStrLen); i++)
                                        {
                                            if (!(ModelString[i - 1] == bufForReceiveData[i]))
                                            {
                                                flagTransmitting = false;
                                                return RESULT_STATE.ILLEAGE_MODEL;
                                            }
                                        }
                                        state = STATE.STATE_HANDSHAKE4;
                                    }
                                }
                            }
                            break;

                        case STATE.STATE_HANDSHAKE4:
                            {
                                // The version is taken from body bytes 9..13 of the reply.
                                // version[5] stays 0, so explainRadioVersion decodes at most five
                                // characters.
                                sppd = false;
                                times = 1;
                                ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                                byte[] version = new byte[6];
                                for (int i = versionIdx; i < (versionIdx + version_count); i++)
                                {
                                    version[i - versionIdx] = bufForReceiveData[i];
                                }
                                explainRadioVersion(version);

                                // DoIt1 path: the checkkey packet goes out with whatever bytes
                                // 4..9 hold. For writes, setRadioInfo2 still compares the band
                                // byte, but this path does not test FreqBand.
                                if (radioinfo1 == 1)
                                {
                                    if (opDir == WRIFREQ_DIR.DIR_READ)
                                    {
                                        Composition_Package(checkkey_read);
                                        sp.Write(send_data_package, 0, (checkkey_read.Length + 1));  //发出
                                    }
                                    else
                                    {
                                        setRadioInfo2(bufForReceiveData, appData.dataRadioInfo);
                                        Composition_Package(checkkey_write);
                                        sp.Write(send_data_package, 0, (checkkey_write.Length + 1));  //发出
                                    }

                                }
                                else
                                {
                                    // DoIt path: OptPwd from FormSystemInfo.systemInfoDat is
                                    // ASCII-encoded into bytes 4..9 of the checkkey packet and
                                    // zero-padded to six bytes. For example, "1234" fills bytes
                                    // 4..7 and zeroes bytes 8..9. More than six bytes indexes past
                                    // the ten-byte array, and DoIt reports the exception as
                                    // ILLEGAL_DATA.
                                    byte[] programPwd = asciiEncoding.GetBytes(FormSystemInfo.systemInfoDat.OptPwd);
                                    if (opDir == WRIFREQ_DIR.DIR_READ)
                                    {
                                        explainFreqBand(bufForReceiveData);
                                        for (int i = 0; i < programPwd.Length; i++)
                                        {
                                            checkkey_read[i + 4] = programPwd[i];
                                        }
                                        for (int i = 0; i < (6 - programPwd.Length); i++)
                                        {
                                            checkkey_read[programPwd.Length + i + 4] = 0;
                                        }
                                        Composition_Package(checkkey_read);
                                        sp.Write(send_data_package, 0, (checkkey_read.Length + 1));  //发出
                                    }
                                    else
                                    {
                                        // The band check comes before the password packet is
                                        // built. A mismatch, now or left in FreqBand from an
                                        // earlier call, returns ILLEAGE_FREDBAND without sending
                                        // anything further.
                                        setRadioInfo2(bufForReceiveData, appData.dataRadioInfo);                                       
                                        if (FreqBand == 1)
                                        {
                                            return RESULT_STATE.ILLEAGE_FREDBAND;
                                        }
                                        for (int i = 0; i < programPwd.Length; i++)
                                        {
                                            checkkey_write[i + 4] = programPwd[i];
                                        }
                                        for (int i = 0; i < (6 - programPwd.Length); i++)
                                        {
                                            checkkey_write[programPwd.Length + i + 4] = 0;
                                        }
                                        Composition_Package(checkkey_write);
                                        sp.Write(send_data_package, 0, (checkkey_write.Length + 1));  //发出
                                    }
                                }
                                // Whichever checkkey packet went out, its answer is awaited in
                                // HANDSHAKE5 with a fresh three-tick budget. From here on the
                                // timer keeps running until DoIt's finally block stops it.
                                state = STATE.STATE_HANDSHAKE5;
                                timesForRetry = 3;
                                flagRetry = false;
                                timer.Start();
                            }
                            break;

                        case STATE.STATE_HANDSHAKE5:
                            {
                                // Same two-phase header receive as in HANDSHAKE2.
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }
                                // With single_comport true, complete packets are only drained and
                                // times is set to 2. The checksum and ACK test sits in the else
                                // branch below, so it runs only when the first handshake reply was
                                // not an echo.
                                if (single_comport)
                                {
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        times = 2;
                                        sppd = false;
                                    }
                                    else
                                    {
                                    }
                                }
                                else if ((single_comport == false) || (times == 2))

                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        pkt_count = packetPageLen - type_count - 1;
                                        chkIdx = type_count + pkt_count;
                                        if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                        {
                                            // 0x06 at body index 1 accepts the password. Any other
                                            // value returns ILLEAGE_PWD and clears
                                            // flagTransmitting.
                                            if (bufForReceiveData[ack_nackIdx] == 0x06)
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
                                        else
                                        {
                                            return RESULT_STATE.CHECK_ERROR;
                                        }
                                    }
                                    else
                                    {
                                    }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // Reached only after Timer_Elapsed has cleared flagTransmitting: either the last port
            // name was tried in HANDSHAKE2, or another step went three ticks without sending.
            return RESULT_STATE.ILLEAGE_HANDSHAKE;
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <returns></returns>
        private bool readInfo1()
        {
            // Reads the four blocks 0x3E0, 0x3E8, 0x3F0 and 0x3F8 (32 bytes) and decodes them in
            // pairs: the first two as the serial number, the last two as the embedded information.
            // It then sends read_finish_cmd and returns true only after an ACK. It returns false
            // on a NACK, or when the timer clears flagTransmitting.
            byte[] dataRadioInfo = new byte[8];  //版本号
            byte[] dataInsertData = new byte[8]; //额外数据

            //值为992 3E0
            eepAddr = 0x3E0;

            // The block address goes into bytes 4-5 big-endian, so 0x3E0 gives 0x03 and 0xE0.
            read_cmd[4] = (byte)(eepAddr >> 8);
            read_cmd[5] = (byte)(eepAddr);

            state = STATE.STATE_READ1;
            while (flagTransmitting == true)
            {
                if (flagRetry == false)
                {
                    switch (state)
                    {
                        // Sends the read command for eepAddr and waits in READ2. Resetting
                        // timesForRetry on each send is what keeps the timer from ending the read
                        // while replies keep arriving.
                        case STATE.STATE_READ1:
                            {
                                sppd = false;
                                times = 1;

                                Composition_Package(read_cmd);
                                sp.Write(send_data_package, 0, (read_cmd.Length + 1));  //发出
                                state = STATE.STATE_READ2;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;

                        case STATE.STATE_READ2:
                            {
                                //收集完整的$0x06 . .
                                System.Threading.Thread.Sleep(40);
                                // Same two-phase receive as in handShake. Each pass of this step
                                // first sleeps 40 ms.
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;//sppd=true 执行下一步 获取所有数据
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }

                                // As in handShake, single_comport true only drains packets, so the
                                // decoding branch below runs only when the handshake reply was not
                                // an echo.
                                if (single_comport)
                                {
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        times = 2;
                                        sppd = false;
                                    }
                                }
                                else if ((single_comport == false) || (times == 2))

                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        pkt_count = packetPageLen - type_count - 1;
                                        chkIdx = type_count + pkt_count;

                                        // A bad checksum leaves state at READ2 and eepAddr
                                        // unchanged, so the block is neither decoded nor
                                        // re-requested. If no other reply arrives, the timer ends
                                        // the loop once its ticks run out.
                                        if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                        {
                                            //eeprom地址为992-1016之间取值
                                            if ((eepAddr >= 0x03E0) && (eepAddr <= 0x03F8))
                                            {
                                                // Blocks 0x3E0 and 0x3F0 wait in local arrays for
                                                // their partner block. At 0x3E8 the first pair is
                                                // decoded as the serial number, and at 0x3F8 the
                                                // second pair as the embedded information.
                                                // dataRadioInfo is reused for the second pair.
                                                if (eepAddr == 0x03E0)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        dataRadioInfo[i] = bufForReceiveData[i + dataIdx];  //获取版本
                                                    }
                                                }
                                                if (eepAddr == 0x03E8)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {

                                                        dataInsertData[i] = bufForReceiveData[i + dataIdx];  //获取额外数据的前8个
                                                    }
                                                    explainRadioInfo(dataRadioInfo, dataInsertData);
                                                }
                                                if (eepAddr == 0x03F0)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        dataRadioInfo[i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                }
                                                if (eepAddr == 0x03F8)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        dataInsertData[i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                    explainInsertData(dataRadioInfo, dataInsertData);
                                                }
                                            }
                                            // Moves on by eight until 0x3F8 has been handled, then
                                            // switches to sending the finish command.
                                            if (eepAddr < 0x03F8)
                                            {
                                                eepAddr += 0x08;
                                                read_cmd[4] = (byte)(eepAddr >> 8);
                                                read_cmd[5] = (byte)(eepAddr);
                                                totel++;
                                                state = STATE.STATE_READ1;
                                            }
                                            else
                                            {
                                                state = STATE.STATE_READ3;
                                            }
                                            timesForRetry = 3;
                                            flagRetry = false;
                                        }
                                    }
                                    else
                                    {
                                    }
                            }
                            break;

                        case STATE.STATE_READ3:
                            {
                                // Sends read_finish_cmd once every block has been received.
                                System.Threading.Thread.Sleep(10);
                                sppd = false;
                                times = 1;
                                Composition_Package(read_finish_cmd);
                                sp.Write(send_data_package, 0, (read_finish_cmd.Length + 1));  //发出
                                state = STATE.STATE_READ4;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;

                        case STATE.STATE_READ4:
                            {
                                System.Threading.Thread.Sleep(10);
                                // Waits for the reply to the finish command. An ACK clears
                                // flagTransmitting and returns true. Any other acknowledgement
                                // byte with a valid checksum returns false.
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }

                                if (single_comport)
                                {
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        times = 2;
                                        sppd = false;
                                    }
                                    else
                                    {
                                    }
                                }
                                else if ((single_comport == false) || (times == 2))

                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        pkt_count = packetPageLen - type_count - 1;
                                        chkIdx = type_count + pkt_count;
                                        if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                        {
                                            if (bufForReceiveData[ack_nackIdx] == 0x06)
                                            {
                                                flagTransmitting = false;
                                                return true;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                    }
                            }
                            break;
                    }
                }
                else
                {
                    // The timer handled a tick, and timesForRetry has already been decremented.
                    // Clearing the flag lets the current step resume without resending.
                    flagRetry = false;
                }
            }
            return false;
        }
        /// <summary>
        /// 读取数据
        /// </summary>
        /// <returns></returns>
        private bool readInfo()
        {
            // Walks the whole map in eight-byte blocks: 0x000..0x0F8 channel data, then
            // 0x200..0x2F0 system data, then 0x3C0..0x3F8, 71 blocks in all. Most blocks are
            // decoded as soon as they arrive. Groups that span several blocks are first gathered
            // into the local buffers below.
            byte[] dataChannelInfo = new byte[8];

            byte[] dataRadioInfo = new byte[8];
            byte[] dataInsertData = new byte[8];


            // Collects blocks 0x3C0..0x3D8 (32 bytes) for the JmpMode test.
            byte[] measureimf = new byte[32];
            // Collects the 24 blocks 0x238..0x2F0 (24 × 8 = 192 bytes) for explainFreqMeasureCode.
            // measureimflen is its write position.
            byte[] measureimf1 = new byte[192];
            int measureimflen = 0;

            state = STATE.STATE_READ1;
            while (flagTransmitting == true)
            {
                if (flagRetry == false)
                {
                    switch (state)
                    {
                        case STATE.STATE_READ1:
                            {
                                sppd = false;
                                times = 1;

                                Composition_Package(read_cmd);
                                sp.Write(send_data_package, 0, (read_cmd.Length + 1));  //发出
                                state = STATE.STATE_READ2;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;

                        case STATE.STATE_READ2:
                            {
                                //收集完整的$0x06 . .
                                System.Threading.Thread.Sleep(40);
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }

                                if (single_comport)
                                {
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        times = 2;
                                        sppd = false;
                                    }
                                    else
                                    {
                                    }
                                }
                                else if ((single_comport == false) || (times == 2))

                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        pkt_count = packetPageLen - type_count - 1;
                                        chkIdx = type_count + pkt_count;
                                        if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                        {
                                            // In the channel area, blocks with bit 3 clear hold RX
                                            // and TX frequency and blocks with bit 3 set hold
                                            // tones and flags. For example, 0x010 holds channel
                                            // 1's frequencies and 0x018 its settings. A frequency
                                            // block whose first byte is 0xFF is skipped, so the
                                            // entry keeps whatever bufForData held.
                                            if (eepAddr < 0x0100)
                                            {
                                                for (int i = 0; i < data_count; i++)
                                                {
                                                    dataChannelInfo[i] = bufForReceiveData[i + dataIdx];
                                                }
                                                // numOfChannel++ runs after the call, so channel n's
                                                // settings go into entry n and the counter moves to
                                                // n + 1 for the next frequency block.
                                                if ((eepAddr & 0x08) == 0x08)
                                                {
                                                    getChannelCFG_HexToStr(numOfChannel++, dataChannelInfo);
                                                }
                                                else
                                                {
                                                    if (dataChannelInfo[0] != 0xFF)
                                                        getFreqImf_HexToStr(numOfChannel, dataChannelInfo);

                                                }
                                            }
                                            else if ((eepAddr >= 0x0200) && (eepAddr <= 0x02F8))
                                            {
                                                for (int i = 0; i < data_count; i++)
                                                {
                                                    dataChannelInfo[i] = bufForReceiveData[i + dataIdx];
                                                }
                                                // Block 0x200 carries the program password and the
                                                // power-on channel. When a password is present and
                                                // the handshake stored Model 0, Model becomes 2.
                                                if (eepAddr == 0x0200)
                                                {
                                                    explainProgramPwd(dataChannelInfo);
                                                    if (bufForData.dataSysInfor.Pd != 0 && bufForData.dataRadioInfo.Model == 0)
                                                        bufForData.dataRadioInfo.Model = 2;
                                                }
                                                else if (eepAddr == 0x0208)
                                                {
                                                    if (dataChannelInfo[0] != 0xFF)
                                                        explainSystemData1(dataChannelInfo);
                                                }
                                                else if (eepAddr == 0x0210)
                                                {
                                                    if (dataChannelInfo[0] != 0xFF)
                                                        explainSystemData2(dataChannelInfo);
                                                }
                                                else if (eepAddr == 0x0218)
                                                {
                                                    if (dataChannelInfo[0] != 0xFF)
                                                        explainSystemData3(dataChannelInfo);
                                                }
                                                else if (eepAddr == 0x0220)
                                                {
                                                    if (dataChannelInfo[0] != 0xFF)
                                                        explainSystemData4(dataChannelInfo);
                                                }
                                                else if (eepAddr == 0x0228)
                                                {
                                                    // An erased block (first byte 0xFF) keeps the
                                                    // previous lastsettime1 bytes. On a new instance
                                                    // those are eight zeros, which decode to an empty
                                                    // string. The stamp spans 0x228 and 0x230, and the
                                                    // second half is appended with +=.
                                                    if (dataChannelInfo[0] != 0xFF)
                                                        lastsettime1 = dataChannelInfo;
                                                    bufForData.dataSysInfor.Last_set_time = explainLastSetTime1(lastsettime1);
                                                }
                                                else if (eepAddr == 0x0230)
                                                {
                                                    if (dataChannelInfo[0] != 0xFF)
                                                        lastsettime2 = dataChannelInfo;
                                                    bufForData.dataSysInfor.Last_set_time += explainLastSetTime1(lastsettime2);
                                                }
                                                else if ((eepAddr >= 0x0238) && (eepAddr <= 0x02F0))
                                                {
                                                    // Copies eight bytes per block into measureimf1. The
                                                    // whole 192-byte table is decoded once 0x2F0, the
                                                    // last of the 24 blocks, has been copied.
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        measureimf1[measureimflen++] = dataChannelInfo[i];
                                                    }
                                                    if (eepAddr == 0x02F0)
                                                    {
                                                        explainFreqMeasureCode(measureimf1, bufForData.dataSysInfor);
                                                    }
                                                }
                                            }
                                            else if ((eepAddr >= 0x03C0) && (eepAddr <= 0x0400))
                                            {
                                                if (eepAddr == 0x03C0)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        measureimf[i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                }
                                                if (eepAddr == 0x03C8)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        measureimf[8 + i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                }
                                                if (eepAddr == 0x03D0)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        measureimf[16 + i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                }
                                                if (eepAddr == 0x03D8)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        measureimf[24 + i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                    // A match with the shared DataApplication.data03c0
                                                    // table means JmpMode 0. Otherwise byte 3 minus
                                                    // 0xB0, if in 0..8, becomes JmpMode - 1, and the
                                                    // rest must equal this class's data03c0. For
                                                    // example, byte 3 = 0xB2 gives ret 2, resets byte 3
                                                    // to 0xB0, and yields JmpMode 3 when all 32 bytes
                                                    // then match. Any other case gives 0.
                                                    if (System.Linq.Enumerable.SequenceEqual(measureimf, DataApplication.data03c0))
                                                    {
                                                        bufForData.dataSysInfor.JmpMode= 0;
                                                    }
                                                    else
                                                    {
                                                        int ret = measureimf[3] - 0xB0;
                                                        if (ret >= 0 && ret < 9)
                                                        {
                                                            measureimf[3] = (byte)(measureimf[3] - ret);
                                                            bufForData.dataSysInfor.JmpMode= ret + 1;
                                                            for (int i = 0; i < data03c0.Length; i++)
                                                            {
                                                                if (measureimf[i] != data03c0[i])
                                                                {
                                                                    bufForData.dataSysInfor.JmpMode = 0;
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            bufForData.dataSysInfor.JmpMode = 0;
                                                        }
                                                    }

                                                }
                                                // The 0x3E0..0x3F8 blocks are decoded exactly as in
                                                // readInfo1.
                                                if (eepAddr == 0x03E0)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        dataRadioInfo[i] = bufForReceiveData[i + dataIdx];  //获取版本
                                                    }
                                                }
                                                if (eepAddr == 0x03E8)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {

                                                        dataInsertData[i] = bufForReceiveData[i + dataIdx];  //获取额外数据的前8个
                                                    }
                                                    explainRadioInfo(dataRadioInfo, dataInsertData);
                                                }
                                                if (eepAddr == 0x03F0)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        dataRadioInfo[i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                }
                                                if (eepAddr == 0x03F8)
                                                {
                                                    for (int i = 0; i < data_count; i++)
                                                    {
                                                        dataInsertData[i] = bufForReceiveData[i + dataIdx];
                                                    }
                                                    explainInsertData(dataRadioInfo, dataInsertData);
                                                }
                                            }
                                            // Steps by eight with two jumps: 0x0F8 + 8 = 0x100
                                            // becomes 0x200, and 0x2F0 + 8 = 0x2F8 becomes 0x3C0.
                                            // Blocks 0x100..0x1F8 and 0x2F8..0x3B8 are therefore
                                            // never requested. After 0x3F8 the finish command
                                            // follows.
                                            if (eepAddr < 0x03F8)
                                            {
                                                eepAddr += 0x08;
                                                if (eepAddr == 0x100)
                                                {

                                                    eepAddr = 0x0200;
                                                }
                                                if (eepAddr == 0x2F8)
                                                {
                                                    eepAddr = 0x3C0;
                                                }

                                                read_cmd[4] = (byte)(eepAddr >> 8);
                                                read_cmd[5] = (byte)(eepAddr);
                                                totel++;
                                                state = STATE.STATE_READ1;
                                            }
                                            else
                                            {
                                                state = STATE.STATE_READ3;
                                            }
                                            timesForRetry = 3;
                                            flagRetry = false;
                                        }
                                    }
                                    else
                                    {
                                    }
                            }
                            break;

                        // Finish command and ACK wait, exactly as in readInfo1.
                        case STATE.STATE_READ3:
                            {
                                System.Threading.Thread.Sleep(10);

                                sppd = false;
                                times = 1;
                                Composition_Package(read_finish_cmd);
                                sp.Write(send_data_package, 0, (read_finish_cmd.Length + 1));  //发出
                                state = STATE.STATE_READ4;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;

                        case STATE.STATE_READ4:
                            {
                                System.Threading.Thread.Sleep(10);
                                // Same receive pattern. Only an ACK to the finish command makes
                                // readInfo return true.
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }

                                if (single_comport)
                                {
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        times = 2;
                                        sppd = false;
                                    }
                                    else
                                    {
                                    }
                                }
                                else if ((single_comport == false) || (times == 2))

                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        pkt_count = packetPageLen - type_count - 1;
                                        chkIdx = type_count + pkt_count;
                                        if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                        {
                                            if (bufForReceiveData[ack_nackIdx] == 0x06)
                                            {
                                                flagTransmitting = false;
                                                return true;
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                    }
                            }
                            break;
                    }
                }
                else
                {
                    // The timer handled a tick. The flag is cleared and the current step resumes
                    // without resending.
                    flagRetry = false;
                }
            }
            return false;
        }

        /// <summary>
        /// 写入数据  单频机
        /// </summary>
        /// <returns></returns>
        private bool writeInfo1()
        {

            // Writes the serial number and embedded information to 0x3E0..0x3F8. buffer2 (12
            // bytes) fills 0x3E0 and the first four bytes of 0x3E8. buffer1 (16 bytes) fills 0x3F0
            // and 0x3F8. The loop starts in whatever state DoIt1 set, STATE_WRITE1.
            eepAddr = 0x3E0;
            // A SerialNumber over 12 bytes or an Embeddedinformation over 16 throws while these
            // buffers are built, before anything is sent, and DoIt1 returns ILLEGAL_DATA.
            byte[] buffer1 = setInsertData(appData.dataRadioInfo);  //额外通值
            byte[] buffer2 = setRadioInfo1(appData.dataRadioInfo);  //序列号

            while (flagTransmitting == true)
            {
                if (flagRetry == false)
                {

                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            {
                                System.Threading.Thread.Sleep(40);
                                sppd = false;
                                times = 1;
                                // Decimal 992..1016 is 0x3E0..0x3F8, the only range this loop
                                // visits.
                                if ((eepAddr >= 992) && (eepAddr <= 1016))
                                {  //3E0-3F8范围
                                    switch (eepAddr)
                                    {
                                        case 0x03E0:
                                            {
                                                for (int i = 7; i < dat2.Length; i++)
                                                    dat2[i] = buffer2[i - 7];
                                            }
                                            break;
                                        case 0x03E8:
                                            {
                                                for (int i = 7; i < 11; i++)
                                                    dat2[i] = buffer2[8 + i - 7];
                                                // Bytes 11..14 of the 0x3E8 block are set to 0x55.
                                                // explainRadioInfo stops after the fourth byte of
                                                // that block, so these four are never read back as
                                                // part of the serial number.
                                                dat2[11] = 0x55;
                                                dat2[12] = 0x55;
                                                dat2[13] = 0x55;
                                                dat2[14] = 0x55;

                                            }
                                            break;
                                        case 0x03F0:
                                            {
                                                for (int i = 7; i < dat2.Length; i++)
                                                    dat2[i] = buffer1[i - 7];
                                            }
                                            break;
                                        case 0x03F8:
                                            {
                                                for (int i = 7; i < dat2.Length; i++)
                                                    dat2[i] = buffer1[8 + i - 7];
                                            }
                                            break;
                                    }
                                }
                                // The address is written after the payload, so every block carries
                                // eepAddr high and low in bytes 4-5.
                                dat2[4] = (byte)(eepAddr >> 8);
                                dat2[5] = (byte)(eepAddr);
                                Composition_Package(dat2);
                                sp.Write(send_data_package, 0, (dat2.Length + 1));  //发出
                                state = STATE.STATE_WRITE2;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;

                        case STATE.STATE_WRITE2:
                            {
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }
                                if (single_comport)
                                {
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        times = 2;
                                        sppd = false;
                                    }
                                    else
                                    {
                                    }
                                }
                                else if ((single_comport == false) || (times == 2))
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        pkt_count = packetPageLen - type_count - 1;
                                        chkIdx = type_count + pkt_count;
                                        // Only a valid checksum with 0x06 moves on. A NACK or a
                                        // bad checksum leaves state at WRITE2 and nothing is
                                        // resent, so the timer ends the loop when its ticks run
                                        // out and writeInfo1 returns false.
                                        if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                            if (bufForReceiveData[ack_nackIdx] == 0x06)                 //写入成功
                                            {
                                                if (eepAddr < 0x03F8)
                                                {
                                                    eepAddr += 0x08;
                                                    totel++;
                                                    // dat2 is copied back from the template, so the next
                                                    // block starts with 0xFF in every payload byte.
                                                    for (int i = 0; i < dat1.Length; i++)
                                                        dat2[i] = dat1[i];
                                                    state = STATE.STATE_WRITE1;
                                                }
                                                else
                                                {
                                                    state = STATE.STATE_WRITE3;
                                                }
                                                timesForRetry = 2;
                                                flagRetry = false;
                                            }
                                    }
                            }
                            break;

                        case STATE.STATE_WRITE3:
                            {
                                //写入结束指令
                                System.Threading.Thread.Sleep(10);
                                // Progress ramp: from progressV 96, one pass reaches 98 and the
                                // next pass sends write_finish_cmd. Each pass sleeps 10 ms and
                                // renews the tick budget.
                                if (progressV < 98)
                                {
                                    progressV = progressV + 2;
                                    state = STATE.STATE_WRITE3;
                                }
                                else
                                {
                                    sppd = false;
                                    times = 1;
                                    Composition_Package(write_finish_cmd);
                                    sp.Write(send_data_package, 0, (write_finish_cmd.Length + 1));  //发出
                                    state = STATE.STATE_WRITE4;
                                }
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;
                        case STATE.STATE_WRITE4:
                            {
                                // From 98, one pass raises progressV to 100, and later passes wait
                                // for the finish reply. Unlike WRITE2, the non-echo branch here
                                // accepts BytesToRead >= packetPageLen and reads only
                                // packetPageLen bytes.
                                if (progressV < 100)
                                {
                                    progressV = progressV + 2;
                                    state = STATE.STATE_WRITE4;
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(10);
                                    if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                    {
                                        sp.Read(bufForReceiveData, 0, 1);
                                        if (bufForReceiveData[0] != 0x24)
                                        {
                                            continue;
                                        }
                                        sp.Read(bufForReceiveData, 0, 1);
                                        packetPageLen = bufForReceiveData[0];
                                        sppd = true;
                                    }
                                    else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                    {
                                        continue;
                                    }
                                    else if ((sp.IsOpen == true) && (sppd == true))
                                    {
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    if (single_comport)
                                    {
                                        if (sp.BytesToRead == packetPageLen)
                                        {
                                            sp.Read(bufForReceiveData, 0, packetPageLen);
                                            times = 2;
                                            sppd = false;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else if ((single_comport == false) || (times == 2))
                                        if (sp.BytesToRead >= packetPageLen)
                                        {
                                            sp.Read(bufForReceiveData, 0, packetPageLen);
                                            pkt_count = packetPageLen - type_count - 1;
                                            chkIdx = type_count + pkt_count;
                                            if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                            {
                                                if (bufForReceiveData[ack_nackIdx] == 0x06)
                                                {
                                                    // On success, state is left at STATE_HANDSHAKE1, the
                                                    // step handShake begins with.
                                                    state = STATE.STATE_HANDSHAKE1;                 //跳到判断版本
                                                    return true;
                                                }
                                                else
                                                {
                                                    return false;
                                                }
                                            }
                                        }
                                }
                            }
                            break;
                        default:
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
        /// 写入数据
        /// </summary>
        /// <returns></returns>
        private bool writeInfo()
        {

            // Writes 67 blocks: 32 in the channel area from 0x000, 31 system blocks from 0x200 to
            // 0x2F0, and the four 0x3C0..0x3D8 JmpMode blocks. The 192 bytes of measuring codes
            // are built once before the loop and handed out eight per block.
            int measureimflen = 0;

            byte[] measureimf1 = new byte[192];

            // Converts all 16 code strings up front, so a malformed string throws before the first
            // block is sent.
            loadDetectcode(appData.dataSysInfor, measureimf1);

            while (flagTransmitting == true)
            {
                if (flagRetry == false)
                {
                    switch (state)
                    {
                        case STATE.STATE_WRITE1:
                            {
                                System.Threading.Thread.Sleep(40);
                                sppd = false;
                                times = 1;
                                if ((eepAddr >= 0x0000) && (eepAddr <= 0x00F8))
                                {
                                    // The settings block of a channel pair holds two RX tone bytes
                                    // and two TX tone bytes from caculateSubAudio, then three
                                    // packed flag bytes that getChannelCFG_HexToStr reverses.
                                    // dat2[14] keeps 0xFF from the template. numOfChannel advances
                                    // only here, so the frequency block before it belongs to the
                                    // same channel.
                                    if ((eepAddr & 0x08) == 0x08)
                                    {
                                        byte[] data1 = caculateSubAudio(appData.dataChannelInfor[numOfChannel].RxCtsDcs);
                                        dat2[7] = data1[0];		//接收哑音
                                        dat2[8] = data1[1];
                                        data1 = caculateSubAudio(appData.dataChannelInfor[numOfChannel].TxCtsDcs);
                                        dat2[9] = data1[0];		//发射哑音
                                        dat2[10] = data1[1];
                                        dat2[11] = dat2[12] = dat2[13] = 0;
                                        // Byte 11 layout: bit 7 PowerMode, bit 6 BandWide, bit 5
                                        // ScanAdd, bits 3..2 Test_Code_Type, bit 1 Test_Code, bit
                                        // 0 JmpFreq. Each value is OR-ed in after its shift, so a
                                        // value wider than its field sets bits belonging to the
                                        // fields above it.
                                        dat2[11] |= (byte)(appData.dataChannelInfor[numOfChannel].PowerMode << 7);	//里面保存功率和带宽标志
                                        dat2[11] |= (byte)(appData.dataChannelInfor[numOfChannel].BandWide << 6);
                                        dat2[11] |= (byte)(appData.dataChannelInfor[numOfChannel].ScanAdd << 5);

                                        dat2[11] |= (byte)(appData.dataChannelInfor[numOfChannel].Test_Code_Type << 2); //量测码制
                                        dat2[11] |= (byte)(appData.dataChannelInfor[numOfChannel].Test_Code << 1);
                                        dat2[11] |= (byte)(appData.dataChannelInfor[numOfChannel].JmpFreq);

                                        // Byte 12 gets EscapeNet at bit 6 and BusyLock at bit 4.
                                        // The mask below forces its low two bits to 0, and its
                                        // other bits stay 0. Byte 13 gets Compand at bit 7 and
                                        // Scram at bit 6.
                                        dat2[12] |= (byte)(appData.dataChannelInfor[numOfChannel].EscapeNet << 6);	 //忙闭噪静标志
                                        dat2[12] |= (byte)(appData.dataChannelInfor[numOfChannel].BusyLock << 4);
                                        dat2[13] |= (byte)(appData.dataChannelInfor[numOfChannel].Scram << 6);	 //加密、压扩在第三字节 scramble and compander in the third byte
                                        dat2[13] |= (byte)(appData.dataChannelInfor[numOfChannel].Compand << 7);
                                        dat2[12] = (byte)(dat2[12] & 0xFC);

                                        numOfChannel++;
                                    }
                                    else
                                    {
                                        // A channel with an empty RxFreq keeps all eight bytes at
                                        // 0xFF, which readInfo skips as an unused entry. TxFreq
                                        // has no emptiness test of its own. Any value that does
                                        // not parse becomes FF FF FF FF through caculateFreqForTx.
                                        if (appData.dataChannelInfor[numOfChannel].RxFreq != "")
                                        {
                                            byte[] data1 = caculateFreqForTx(appData.dataChannelInfor[numOfChannel].RxFreq);
                                            dat2[7] = data1[0];
                                            dat2[8] = data1[1];
                                            dat2[9] = data1[2];
                                            dat2[10] = data1[3];
                                            data1 = caculateFreqForTx(appData.dataChannelInfor[numOfChannel].TxFreq);
                                            dat2[11] = data1[0];
                                            dat2[12] = data1[1];
                                            dat2[13] = data1[2];
                                            dat2[14] = data1[3];
                                        }
                                    }
                                }
                                else if ((eepAddr >= 0x0200) && (eepAddr <= 0x02F8))
                                {
                                    switch (eepAddr)
                                    {
                                        case 0x0200:
                                            {
                                                loadProgramPwd(dat2, appData.dataSysInfor);
                                                // loadProgramPwd clears only bytes 7..12 and writes
                                                // byte 14, so byte 13 is zeroed here.
                                                dat2[13] = 0x00;
                                            }
                                            break;
                                        case 0x0208:
                                            {
                                                loadSystemData1(dat2, appData.dataSysInfor);
                                            }
                                            break;
                                        case 0x0210:
                                            {
                                                loadSystemData2(dat2, appData.dataSysInfor);
                                            }
                                            break;
                                        case 0x0218:
                                            {
                                                loadSystemData3(dat2, appData.dataSysInfor);
                                            }
                                            break;
                                        case 0x0220:
                                            {
                                                loadSystemData4(dat2, appData.dataSysInfor);
                                            }
                                            break;
                                        case 0x0228:
                                            {
                                                // The time stamp is taken once, at block 0x228.
                                                // Block 0x230 sends the second half of that same
                                                // stamp.
                                                loadLastSetTime();
                                                for (int i = 0; i < 8; i++)
                                                    dat2[7 + i] = lastsettime1[i];
                                            }
                                            break;
                                        case 0x0230:
                                            {
                                                for (int i = 0; i < 8; i++)
                                                    dat2[7 + i] = lastsettime2[i];
                                            }
                                            break;
                                        case 0x0238:
                                        case 0x0240:
                                        case 0x0248:
                                        case 0x0250:
                                        case 0x0258:
                                        case 0x0260:
                                        case 0x0268:
                                        case 0x0270:
                                        case 0x0278:
                                        case 0x0280:
                                        case 0x0288:
                                        case 0x0290:
                                        case 0x0298:
                                        case 0x02a0:
                                        case 0x02a8:
                                        case 0x02b0:
                                        case 0x02b8:
                                        case 0x02c0:
                                        case 0x02c8:
                                        case 0x02d0:
                                        case 0x02d8:
                                        case 0x02e0:
                                        case 0x02e8:
                                        case 0x02f0:
                                            {
                                                // Each of the 24 blocks takes the next eight bytes
                                                // of measureimf1. Twenty-four passes consume exactly
                                                // its 192 bytes.
                                                for (int i = 0; i < 8; i++)
                                                    dat2[7 + i] = measureimf1[measureimflen++];
                                            }
                                            break;
                                    }
                                }
                                else if ((eepAddr >= 0x03C0) && (eepAddr <= 0x03D8))
                                {
                                    // JmpMode 0 sends the shared DataApplication.data03c0 table
                                    // unchanged, which readInfo recognises as mode 0.
                                    if (appData.dataSysInfor.JmpMode== 0)
                                    {
                                        switch (eepAddr)
                                        {
                                            case 0x03C0:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = DataApplication.data03c0[i - 7];
                                                }
                                                break;
                                            case 0x03C8:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = DataApplication.data03c0[8 + i - 7];
                                                }
                                                break;
                                            case 0x03D0:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = DataApplication.data03c0[16 + i - 7];
                                                }
                                                break;
                                            case 0x03d8:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = DataApplication.data03c0[24 + i - 7];
                                                }
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Adds JmpMode - 1 to byte 3 of this instance's table in
                                        // place, once on each of the four passes. Only the 0x3C0
                                        // pass sends byte 3, so on a new instance with JmpMode 3
                                        // that block carries 0xb0 + 2 = 0xB2, which readInfo maps
                                        // back to JmpMode 3.
                                        data03c0[3] = (byte)(data03c0[3] + appData.dataSysInfor.JmpMode - 1);
                                        switch (eepAddr)
                                        {
                                            case 0x03C0:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = data03c0[i - 7];
                                                }
                                                break;
                                            case 0x03C8:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = data03c0[8 + i - 7];
                                                }
                                                break;
                                            case 0x03D0:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = data03c0[16 + i - 7];
                                                }
                                                break;
                                            case 0x03d8:
                                                {
                                                    for (int i = 7; i < dat2.Length; i++)
                                                        dat2[i] = data03c0[24 + i - 7];
                                                }
                                                break;
                                        }
                                    }
                                }
                                // Every branch above, including blocks that fill nothing, ends by
                                // stamping the address and sending the 16-byte packet.
                                dat2[4] = (byte)(eepAddr >> 8);
                                dat2[5] = (byte)(eepAddr);
                                Composition_Package(dat2);
                                sp.Write(send_data_package, 0, (dat2.Length + 1));  //发出
                                state = STATE.STATE_WRITE2;
                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;

                        case STATE.STATE_WRITE2:
                            {
                                if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                {
                                    sp.Read(bufForReceiveData, 0, 1);
                                    if (bufForReceiveData[0] != 0x24)
                                    {
                                        continue;
                                    }
                                    sp.Read(bufForReceiveData, 0, 1);
                                    packetPageLen = bufForReceiveData[0];
                                    sppd = true;
                                }
                                else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                {
                                    continue;
                                }
                                else if ((sp.IsOpen == true) && (sppd == true))
                                {
                                }
                                else
                                {
                                    continue;
                                }
                                if (single_comport)
                                {
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        times = 2;
                                        sppd = false;
                                    }
                                    else
                                    {
                                    }
                                }
                                else if ((single_comport == false) || (times == 2))
                                    if (sp.BytesToRead == packetPageLen)
                                    {
                                        sp.Read(bufForReceiveData, 0, packetPageLen);
                                        pkt_count = packetPageLen - type_count - 1;
                                        chkIdx = type_count + pkt_count;
                                        if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                            if (bufForReceiveData[ack_nackIdx] == 0x06)                 //写入成功
                                            {
                                                // Same address jumps as readInfo, but the last block
                                                // written is 0x3D8, after which the finish command
                                                // follows.
                                                if (eepAddr < 0x03D8)
                                                {
                                                    eepAddr += 0x08;
                                                    totel++;
                                                    if (eepAddr == 0x100)
                                                    {
                                                        eepAddr = 0x200;
                                                    }
                                                    else if (eepAddr == 0x2F8)
                                                    {
                                                        eepAddr = 0x3C0;
                                                    }
                                                    for (int i = 0; i < dat1.Length; i++)
                                                        dat2[i] = dat1[i];
                                                    state = STATE.STATE_WRITE1;
                                                }
                                                else
                                                {
                                                    state = STATE.STATE_WRITE3;
                                                }
                                                timesForRetry = 2;
                                                flagRetry = false;
                                            }
                                    }
                            }
                            break;

                        case STATE.STATE_WRITE3:
                            {
                                //写入结束指令
                                System.Threading.Thread.Sleep(10);
                                if (progressV < 98)
                                {
                                    progressV = progressV + 2;
                                    state = STATE.STATE_WRITE3;
                                }
                                else
                                {
                                    sppd = false;
                                    times = 1;
                                    Composition_Package(write_finish_cmd);
                                    sp.Write(send_data_package, 0, (write_finish_cmd.Length + 1));  //发出
                                    state = STATE.STATE_WRITE4;
                                }

                                timesForRetry = 3;
                                flagRetry = false;
                            }
                            break;
                        case STATE.STATE_WRITE4:
                            {
                                if (progressV < 100)
                                {
                                    progressV = progressV + 2;
                                    state = STATE.STATE_WRITE4;
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(10);
                                    if ((sp.IsOpen == true) && (sppd == false) && (sp.BytesToRead > 0))
                                    {
                                        sp.Read(bufForReceiveData, 0, 1);
                                        if (bufForReceiveData[0] != 0x24)
                                        {
                                            continue;
                                        }
                                        sp.Read(bufForReceiveData, 0, 1);
                                        packetPageLen = bufForReceiveData[0];
                                        sppd = true;
                                    }
                                    else if ((sp.IsOpen == true) && (sp.BytesToRead <= 0))
                                    {
                                        continue;
                                    }
                                    else if ((sp.IsOpen == true) && (sppd == true))
                                    {
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    if (single_comport)
                                    {
                                        if (sp.BytesToRead == packetPageLen)
                                        {
                                            sp.Read(bufForReceiveData, 0, packetPageLen);
                                            times = 2;
                                            sppd = false;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else if ((single_comport == false) || (times == 2))
                                        if (sp.BytesToRead >= packetPageLen)
                                        {
                                            sp.Read(bufForReceiveData, 0, packetPageLen);
                                            pkt_count = packetPageLen - type_count - 1;
                                            chkIdx = type_count + pkt_count;
                                            if (xorChecksum(bufForReceiveData, pktIdx, pkt_count) == bufForReceiveData[chkIdx])
                                            {
                                                if (bufForReceiveData[ack_nackIdx] == 0x06)
                                                {
                                                    state = STATE.STATE_HANDSHAKE1;                 //跳到判断版本
                                                    return true;
                                                }
                                                else
                                                {
                                                    return false;
                                                }
                                            }
                                        }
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
        ///16进制数组转字符串
        /// </summary>
        /// <param name="dat"></param>
        /// <returns></returns>
        private string caculateFreq(byte[] dat)
        {
            // Joins four bytes big-endian and divides by 1,000,000 with six decimals. For example,
            // 1B 92 24 C4 is 462562500, giving "462.562500". A first byte of 0xFF marks an erased
            // entry and gives an empty string. Formatting uses the current thread culture.
            uint freq = 0;
            if (dat[0] != 0xFF)
            {
                freq = dat[0];
                freq = (freq << 8) | dat[1];
                freq = (freq << 8) | dat[2];
                freq = (freq << 8) | dat[3];
                string data;
                try
                {
                    data = (freq / 1000000.0).ToString("F6");
                }
                catch
                {
                    data = "";
                }
                return data;
            }
            else
            {
                return "";
            }
        }

        private void getFreqImf_HexToStr(int no_ch, byte[] dat)
        {
            // Bytes 0..3 are RX and bytes 4..7 are TX. Each half is decoded separately, so an
            // erased TX half still gives an empty TxFreq.
            byte[] rx = { dat[0], dat[1], dat[2], dat[3] };
            byte[] tx = { dat[4], dat[5], dat[6], dat[7] };


            bufForData.dataChannelInfor[no_ch].RxFreq = caculateFreq(rx);
            bufForData.dataChannelInfor[no_ch].TxFreq = caculateFreq(tx);
        }



        private SUBAUDIO_TYPE getTypeOfSubaudio(byte dat)
        {
            // Bit 7 of the high tone byte marks a DCS code. 0xFF has that bit set, so an erased
            // pair goes to caculateCDCSS, which returns "Off".
            if ((dat & 0x80) == 0x80)
                return SUBAUDIO_TYPE.CDCSS;
            else
                return SUBAUDIO_TYPE.CTCSS;
        }

        private string caculateCTCSS(byte[] dat)
        {
            uint freq = 0;           //ctcss=67.0-254.8
            // Four BCD digits read as tenths: dat[1] holds thousands and hundreds, dat[0] tens and
            // units. dat[1] = 0x08 and dat[0] = 0x85 give 885, shown as "88.5". Either byte 0xFF
            // gives "Off".
            if (dat[0] != 0xFF && dat[1] != 0xFF)
            {
                freq = (uint)(((dat[1] >> 4) & 0x0F) * 1000 + (dat[1] & 0x0F) * 100);
                freq += (uint)(((dat[0] >> 4) & 0x0F) * 10 + (dat[0] & 0x0F));
                string str = (freq / 10.0).ToString("F1");
                return str;
            }
            else
                return "Off";
        }

        private string caculateCDCSS(byte[] dat)
        {
            bool reverse = false;
            // Bits 7 and 6 both set in dat[1] mark an inverted code. The three digits come from
            // the low nibble of dat[1] and both nibbles of dat[0], zero-padded to three. For
            // example, dat[1] 0x80 and dat[0] 0x23 give 23, "D023", suffix N. With dat[1] 0xC0 the
            // result is "D023I".
            if (dat[1] != 0xFF && dat[0] != 0xFF)
            {
                if ((dat[1] & 0xC0) == 0xC0)
                {//反转
                    reverse = true;
                }
                else
                { //正常
                }
                string doa_cdcss;
                ushort cdcss_ = 0;
                cdcss_ = (ushort)((dat[1] & 0x0F) * 100 + ((dat[0] >> 4) & 0x0F) * 10 + (dat[0] & 0x0F));
                doa_cdcss = cdcss_.ToString();
                if (doa_cdcss.Length == 2)
                {
                    doa_cdcss = "D0" + doa_cdcss;
                }
                else if (doa_cdcss.Length == 1)
                {
                    doa_cdcss = "D00" + doa_cdcss;
                }
                else
                {
                    doa_cdcss = "D" + doa_cdcss;
                }
                if (reverse)
                {
                    doa_cdcss = doa_cdcss + "I";
                }
                else
                {
                    doa_cdcss = doa_cdcss + "N";
                }
                return doa_cdcss;
            }
            else
            {
                return "Off";
            }
        }

        private void getChannelCFG_HexToStr(int no_ch, byte[] dat)
        {
            // Swaps each stored pair so that index 1 of rx and tx is the stored first byte, the
            // one with the DCS flag and high digits. This matches caculateSubAudio, whose element
            // 0 goes to the lower address when writing.
            byte[] rx = { dat[1], dat[0] };
            byte[] tx = { dat[3], dat[2] };
            byte data1 = dat[4];
            byte data2 = dat[5];
            byte data3 = dat[6];

            //接收CTCSS/CDCSS    
            if ((getTypeOfSubaudio(rx[1])) == SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataChannelInfor[no_ch].RxCtsDcs = caculateCTCSS(rx);
            }
            else
            {
                bufForData.dataChannelInfor[no_ch].RxCtsDcs = caculateCDCSS(rx);
            }
            //发射CTCSS/CDCSS
            if ((getTypeOfSubaudio(tx[1])) == SUBAUDIO_TYPE.CTCSS)
            {
                bufForData.dataChannelInfor[no_ch].TxCtsDcs = caculateCTCSS(tx);
            }
            else
            {
                bufForData.dataChannelInfor[no_ch].TxCtsDcs = caculateCDCSS(tx);
            }

            //功率、带宽、扫描增减、翻译码制、按键量测码制标志、跳频
            bufForData.dataChannelInfor[no_ch].PowerMode = (data1 & 0x80) >> 7;
            // Byte 4 is unpacked in the same bit layout writeInfo packs: bits 7, 6, 5, 3..2, 1 and
            // 0.
            bufForData.dataChannelInfor[no_ch].BandWide = (data1 & 0x40) >> 6;
            bufForData.dataChannelInfor[no_ch].ScanAdd = (data1 & 0x20) >> 5;
            bufForData.dataChannelInfor[no_ch].Test_Code_Type = (data1 & 0x0C) >> 2;
            bufForData.dataChannelInfor[no_ch].Test_Code = (data1 & 0x02) >> 1;
            bufForData.dataChannelInfor[no_ch].JmpFreq = (data1 & 0x01);
            //忙闭、噪静、加/解密
            bufForData.dataChannelInfor[no_ch].Cepstrum = (data2 & 0x80) >> 7;
            // Byte 5 also yields Cepstrum at bit 7 and SqueryMode in its low nibble, and byte 6
            // yields AutoCall in its low nibble. writeInfo sends zeros in those positions.
            bufForData.dataChannelInfor[no_ch].EscapeNet = (data2 & 0x40) >> 6;
            bufForData.dataChannelInfor[no_ch].BusyLock = (data2 & 0x10) >> 4;
            bufForData.dataChannelInfor[no_ch].SqueryMode = (data2 & 0x0F);
            bufForData.dataChannelInfor[no_ch].Compand = (data3 & 0x80) >> 7;
            bufForData.dataChannelInfor[no_ch].Scram = (data3 & 0x40) >> 6;
            bufForData.dataChannelInfor[no_ch].AutoCall = (data3 & 0x0F);
        }


        private void explainSystemData1(byte[] data)
        {
            // One byte per setting. VoxDelay is stored one higher than its value, so the offset is
            // removed here and added back by loadSystemData1.
            bufForData.dataSysInfor.ToT = data[0];
            bufForData.dataSysInfor.TOTAlarm = data[1];
            bufForData.dataSysInfor.TOTKeyAgain = data[2];
            bufForData.dataSysInfor.ToTResume = data[3];
            bufForData.dataSysInfor.Sql = data[4];
            bufForData.dataSysInfor.VoxLv = data[5];
            bufForData.dataSysInfor.VoxDelay = (data[6] - 1);
            bufForData.dataSysInfor.Save = data[7];
        }

        private void explainSystemData2(byte[] data)
        {
            // Byte 0 holds Beep at bit 7, Voice at bits 6..5 and Tail at bits 2..0. Byte 1 holds
            // FHType at bits 1..0, Testjump at bit 2 and Testmode at bits 4..3. loadSystemData2
            // packs the same layout.
            bufForData.dataSysInfor.Beep = (data[0] & 0x80) >> 7;
            bufForData.dataSysInfor.Voice = (data[0] & 0x60) >> 5;
            bufForData.dataSysInfor.Tail = (data[0] & 0x07);
            bufForData.dataSysInfor.FHType = (data[1] & 0x03);
            bufForData.dataSysInfor.Testjump = (data[1] & 0x04) >> 2;
            bufForData.dataSysInfor.Testmode = (data[1] & 0x18) >> 3;
        }

        private void explainSystemData3(byte[] data)
        {
            // Only the first two bytes carry settings. loadSystemData3 writes zeros to the other
            // six.
            bufForData.dataSysInfor.Scanmode = data[0];
            bufForData.dataSysInfor.PriorCh = data[1];
        }

        private void explainSystemData4(byte[] data)
        {
            // Short-press and long-press settings for four keys, in the byte order loadSystemData4
            // writes them.
            bufForData.dataSysInfor.PF1Short = data[0];
            bufForData.dataSysInfor.PF1Long = data[1];
            bufForData.dataSysInfor.PF2Short = data[2];
            bufForData.dataSysInfor.PF2Long = data[3];
            bufForData.dataSysInfor.PF3Short = data[4];
            bufForData.dataSysInfor.PF3Long = data[5];
            bufForData.dataSysInfor.PF4Short = data[6];
            bufForData.dataSysInfor.PF4Long = data[7];
        }

        private void explainProgramPwd(byte[] data)
        {
            // The password is the run of printable ASCII (0x20..0x7E) at the start of the block,
            // at most six bytes, so a leading 0 or 0xFF gives "". The same string goes to
            // ProgramPwd and OptPwd, and PowerCh is byte 7 minus 1.
            int j;
            String temp = "";
            byte[] buffer = new byte[6];
            ASCIIEncoding asciiString = new ASCIIEncoding();
            for (j = 0; j < 6; j++)
            {
                if (data[j] < 0x20 || data[j] > 0x7E)
                    break;
                buffer[j] = data[j];
            }
            if (j > 0)
            {
                temp = asciiString.GetString(buffer, 0, j);
            }
            bufForData.dataSysInfor.ProgramPwd = temp;
            bufForData.dataSysInfor.OptPwd = temp;

            bufForData.dataSysInfor.PowerCh = data[7] - 1;
        }

        private void explainDTMFData1(byte[] data)
        {
            // Stored values carry offsets (+1, +5, +1, +1) that are removed here and added back by
            // loadDTMFData1. Byte 4 holds SideTone at bit 7, RemoteKillType at bit 6 and
            // AutoResponse at bits 5..4.
            bufForData.dataDtmf.SpeedSendDtmf = data[0] - 1;
            bufForData.dataDtmf.DtmfPreloadTime = data[1] - 5;
            bufForData.dataDtmf.FirstWordTime = data[2] - 1;
            bufForData.dataDtmf.FirstWordDelayTime = data[3] - 1;
            bufForData.dataDtmf.SideTone = (data[4] & 0x80) >> 7;
            bufForData.dataDtmf.RemoteKillType = (data[4] & 0x40) >> 6;
            bufForData.dataDtmf.AutoResponse = (data[4] & 0x30) >> 4;

            bufForData.dataDtmf.CallGroupWord = data[5];
            bufForData.dataDtmf.AutoResetTime = data[6];

        }

        private string explainDTMFWordData(byte[] data1, byte[] data2)
        {

            // data1[0] is the digit count. Up to seven codes follow in data1 and the rest come
            // from data2, so a count of 10 takes data1[1..7] and data2[0..2]. A code above 15, or
            // a count that reaches past an array, throws. The exception is caught and the digits
            // gathered so far are returned.
            int dat = data1[0];
            string listStr = "";
            try
            {
                if (dat > 7)
                {
                    for (int n = 1; n < 8; n++)   //一共7个DTMF码
                    {
                        listStr += TABLE_DTMF_WORD[data1[n]];
                    }
                    for (int m = 0; m < (dat + 1 - 8); m++)
                    {
                        listStr += TABLE_DTMF_WORD[data2[m]];
                    }
                }
                else if (dat > 0)
                {
                    for (int n = 1; n < dat + 1; n++)
                    {
                        listStr += TABLE_DTMF_WORD[data1[n]];
                    }
                }
                else
                {
                    listStr = "";
                }
            }
            catch
            { }
            return listStr;

        }

        private string explainStorageData(byte[] data1, byte[] data2)
        {
            // Up to 16 codes, eight per block, ending at the first 0xFF. On an out-of-table code,
            // the exception is caught and the digits gathered so far are returned.
            string listStr = "";
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    if (data1[i] != 0xFF)
                        listStr += TABLE_DTMF_WORD[data1[i]];
                    else
                        return listStr;
                }
                for (int j = 0; j < 8; j++)
                {
                    if (data2[j] != 0xFF)
                        listStr += TABLE_DTMF_WORD[data2[j]];
                    else
                        return listStr;
                }
            }
            catch
            {
            }
            return listStr;
        }

        private void explainInsertData(byte[] data1, byte[] data2)
        {
            // Printable ASCII run across two blocks, up to 16 characters. "ABCDEFGH" followed by
            // "IJ" and a 0 gives "ABCDEFGHIJ". The second block is read only when all eight bytes
            // of the first are printable.
            int j;
            String temp = "";
            byte[] buffer = new byte[16];
            ASCIIEncoding asciiString = new ASCIIEncoding();
            for (j = 0; j < 8; j++)
            {
                if (data1[j] < 0x20 || data1[j] > 0x7E)
                {
                    buffer[j] = 0;
                    break;
                }
                buffer[j] = data1[j];
            }
            for (; j >= 8 && j < 16; j++)//第一段不满8字时没有第二段 a short first part has no second part
            {
                if (data2[j - 8] < 0x20 || data2[j - 8] > 0x7E)
                    break;
                buffer[j] = data2[j - 8];
            }
            if (j > 0)
            {
                temp = asciiString.GetString(buffer, 0, j);
            }
            bufForData.dataRadioInfo.Embeddedinformation = temp;
        }
        private void explainRadioVersion(byte[] data)
        {
            // Same printable-run rule, at most six bytes. HANDSHAKE4 passes five reply bytes and a
            // trailing 0, so the result is at most five characters. It goes to bufForData, which
            // is the caller's object when writing.
            int j;
            String temp = "";
            byte[] buffer = new byte[16];
            ASCIIEncoding asciiString = new ASCIIEncoding();
            for (j = 0; j < 6; j++)
            {
                if (data[j] < 0x20 || data[j] > 0x7E)
                {
                    buffer[j] = 0;
                    break;
                }
                buffer[j] = data[j];
            }
            if (j > 0)
            {
                temp = asciiString.GetString(buffer, 0, j);
            }
            bufForData.dataRadioInfo.SoftwareVersion = temp;
        }

        private void explainFreqBand(byte[] data)
        {
            // Only a band value below 4 is stored. Any other byte leaves FrequencyBand as it was.
            if (data[FreqRangeByteIndex] >= 0 && data[FreqRangeByteIndex] < 4)
                bufForData.dataRadioInfo.FrequencyBand = data[FreqRangeByteIndex]; //data[FREQUENCY_RANGE_TABLE_IDX]
        }

        private void explainRadioInfo(byte[] data1, byte[] data2)
        {
            // Serial number, using the same printable-run rule as explainInsertData but capped at
            // 12 characters: the first block plus the first four bytes of the second.
            int j;
            String temp = "";
            byte[] buffer = new byte[16];
            ASCIIEncoding asciiString = new ASCIIEncoding();
            for (j = 0; j < 8; j++)
            {
                if (data1[j] < 0x20 || data1[j] > 0x7E)
                    break;
                buffer[j] = data1[j];
            }
            for (; j >= 8 && j < 12; j++)//第一段不满8字时没有第二段 a short first part has no second part
            {
                if (data2[j - 8] < 0x20 || data2[j - 8] > 0x7E)
                    break;
                buffer[j] = data2[j - 8];
            }
            if (j > 0)
            {
                temp = asciiString.GetString(buffer, 0, j);
            }
            bufForData.dataRadioInfo.SerialNumber = temp;
        }

        private string explainLastSetTime1(byte[] data1)
        {
            // Printable ASCII run of up to eight bytes. A block starting with 0 or another
            // non-printable byte gives "".
            int j;
            String temp = "";
            byte[] buffer = new byte[8];

            ASCIIEncoding asciiString = new ASCIIEncoding();
            for (j = 0; j < 8; j++)
            {
                if (data1[j] < 0x20 || data1[j] > 0x7E)
                {
                    buffer[j] = 0;
                    break;
                }
                buffer[j] = data1[j];
            }
            temp = asciiString.GetString(buffer, 0, j);
            return temp;
        }

        private void explainFreqMeasureCode(byte[] code, DataSystemInfo data)
        {
            // Splits 192 bytes into 16 codes of 12 bytes, each rendered as 24 uppercase hex
            // digits. Each channel's Frequency_measuring_code_1 is then derived from its code and
            // its Test_Code_Type. readInfo has already decoded Test_Code_Type because the channel
            // blocks come before 0x238.
            string strCode = "";
            for (int i = 0; i < 16; i++)
            {
                strCode = "";
                for (int j = 0; j < 12; j++)
                {
                    strCode += (code[i * 12 + j]).ToString("X2");
                }
                data.Frequency_Measuring_Code_Table[i] = strCode;
                bufForData.dataChannelInfor[i].Frequency_measuring_code_1 = ProcessTestCode.ExplainTestCode(bufForData.dataChannelInfor[i].Test_Code_Type, strCode);
            }

        }

        /// <summary>
        /// 写入时载入量测程式
        /// </summary>
        /// <param name="data"></param>
        /// <param name="codebyte"></param>
        private void loadDetectcode(DataSystemInfo data, byte[] codebyte)
        {
            // Reverses explainFreqMeasureCode. Each of the 16 strings is left-padded with '0' to
            // 24 hex digits and parsed two digits at a time into 12 bytes at codebyte[12 * i], so
            // "1234" becomes ten zero bytes then 0x12, 0x34. A longer string, or a non-hex
            // character, throws.
            byte[] subBuffer = new byte[12];
            string temp;
            for (int i = 0; i < 16; i++)
            {
                temp = data.Frequency_Measuring_Code_Table[i].PadLeft(12 * 2, '0');
                for (int j = 0; j < temp.Length / 2; j++)
                {
                    subBuffer[j] = Convert.ToByte(temp.Substring(j * 2, 2), 16);
                    codebyte[12 * i + j] = subBuffer[j];
                }
            }
        }

        /// <summary>
        /// 写入时转换频率成buffer可用形式
        /// </summary>
        /// <param name="freq"></param>
        /// <returns></returns>
        private byte[] caculateFreqForTx(string freq)
        {
            // Reverses caculateFreq. "462.5625" is parsed with Provider, multiplied by 1,000,000,
            // truncated to 462562500 and stored big-endian as 1B 92 24 C4. Any parse failure,
            // including an empty string, gives FF FF FF FF, the pattern caculateFreq reads as
            // empty.
            byte[] frequen = new byte[4];

            uint data = 0;

            try
            {
                double temp;

                temp = double.Parse(freq, Provider);

                data = (uint)(temp * 1000000);

                frequen[0] = (byte)(data >> 24);
                frequen[1] = (byte)(data >> 16);
                frequen[2] = (byte)(data >> 8);
                frequen[3] = (byte)(data);
            }
            catch
            {
                frequen[0] = 0xFF;
                frequen[1] = 0xFF;
                frequen[2] = 0xFF;
                frequen[3] = 0xFF;
            }
            return frequen;

        }

        /// <summary>
        /// 写入时转换Ctcss/Dcss代码
        /// </summary>
        /// <param name="strDat"></param>
        /// <returns></returns>
        private byte[] caculateSubAudio(string strDat)
        {
            // Handles three forms. A five-character code starting with 'D' packs digits a, b and c
            // as nibbles, with 0x80 on the high byte for 'N' or 0xC0 for any other fifth
            // character, so "D023N" gives 80 23. The off words give FF FF. Anything else is a
            // one-decimal tone: "88.5" loses its character at Length - 2, becomes 885, and is
            // packed as BCD 08 85. An empty string throws.
            byte[] retValue = new byte[2];
            if ((strDat[0] == 'D') && (strDat.Length == 5))
            {
                int a = int.Parse(strDat[1].ToString());
                int b = int.Parse(strDat[2].ToString());
                int c = int.Parse(strDat[3].ToString());
                int data = a << 8 | b << 4 | c;
                if (strDat[4] == 'N')
                {
                    retValue[0] = (byte)((data >> 8) | 0x80);
                    retValue[1] = (byte)data;
                }
                else
                {
                    retValue[0] = (byte)((data >> 8) | 0xC0);
                    retValue[1] = (byte)data;
                }
            }
            else if (strDat != "OFF" && strDat != "Off" && strDat != "关")
            {
                int n = strDat.Length - 2;
                strDat = strDat.Remove((n), 1);
                ushort data = ushort.Parse(strDat);
                byte d = (byte)(data % 10);
                byte c = (byte)((data % 100) / 10);
                byte b = (byte)((data % 1000) / 100);
                byte a = (byte)(data / 1000);
                retValue[1] = (byte)(c << 4 | d);
                retValue[0] = (byte)(a << 4 | b);
            }
            else
            {
                retValue[1] = 0xFF;
                retValue[0] = 0xFF;
            }
            return retValue;
        }

        private byte[] caculateFM01code(string strDat)
        {
            // Drops the character at Length - 2 and stores the number big-endian in two bytes, so
            // "67.0" becomes 670, which is 02 9E. The same off words as caculateSubAudio give FF
            // FF.
            byte[] retValue = new byte[2];
            if (strDat != "OFF" && strDat != "Off" && strDat != "关")
            {
                int n = strDat.Length - 2;
                strDat = strDat.Remove((n), 1);
                ushort data;

                data = ushort.Parse(strDat);

                retValue[1] = (byte)data;
                retValue[0] = (byte)(data >> 8);

            }
            else
            {
                retValue[1] = 0xFF;
                retValue[0] = 0xFF;
            }
            return retValue;
        }

        private void loadSystemData1(byte[] buffer, DataSystemInfo data)
        {
            // Mirrors explainSystemData1 byte for byte, adding the +1 offset back to VoxDelay.
            buffer[7] = (byte)(data.ToT);
            buffer[8] = (byte)(data.TOTAlarm);
            buffer[9] = (byte)(data.TOTKeyAgain);
            buffer[10] = (byte)(data.ToTResume);
            buffer[11] = (byte)(data.Sql);
            buffer[12] = (byte)(data.VoxLv);
            buffer[13] = (byte)(data.VoxDelay + 1);
            buffer[14] = (byte)(data.Save);
        }

        private void loadSystemData2(byte[] buffer, DataSystemInfo data)
        {
            // Bytes 7 and 8 are zeroed before the OR-ing, so no template 0xFF bits leak into them.
            // Bytes 9..14 keep the template's 0xFF.
            buffer[7] = 0;
            buffer[7] |= (byte)(data.Beep << 7);
            buffer[7] |= (byte)(data.Voice << 5);
            buffer[7] |= (byte)(data.Tail);

            buffer[8] = 0;
            buffer[8] |= (byte)(data.FHType);
            buffer[8] |= (byte)(data.Testjump << 2);
            buffer[8] |= (byte)(data.Testmode << 3);


        }

        private void loadSystemData3(byte[] buffer, DataSystemInfo data)
        {
            // Two setting bytes followed by six zeros.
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
            // Key settings in the same order explainSystemData4 reads them.
            buffer[7] = (byte)(data.PF1Short);
            buffer[8] = (byte)(data.PF1Long);
            buffer[9] = (byte)(data.PF2Short);
            buffer[10] = (byte)(data.PF2Long);
            buffer[11] = (byte)(data.PF3Short);
            buffer[12] = (byte)(data.PF3Long);
            buffer[13] = (byte)(data.PF4Short);
            buffer[14] = (byte)(data.PF4Long);
        }

        private void loadProgramPwd(byte[] buffer, DataSystemInfo data)
        {
            // Clears bytes 7..12 and copies the ASCII password from byte 7, so six characters fill
            // exactly bytes 7..12. Byte 14 is PowerCh + 1, which explainProgramPwd reverses. Byte
            // 13 is left to the caller.
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] pwdstr = asciiEncoding.GetBytes(data.ProgramPwd);
            buffer[7] = 0;
            buffer[8] = 0;
            buffer[9] = 0;
            buffer[10] = 0;
            buffer[11] = 0;
            buffer[12] = 0;
            for (int j = 0; j < pwdstr.Length; j++)
            {
                buffer[j + 4 + 3] = pwdstr[j];
            }
            buffer[14] = (byte)(data.PowerCh + 1);
        }

        private void loadLastSetTime()
        {
            // Formats the current local time as "yyyy-MM-dd HH:mm", 16 characters. The first eight
            // (year, month and the dash after it) go to lastsettime1, and the last eight (day,
            // space, hour, separator, minutes) go to lastsettime2.
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            string temp = "";
            byte[] lastsettimebyte1 = new byte[8];
            byte[] lastsettimebyte2 = new byte[8];


            temp = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            byte[] lst = asciiEncoding.GetBytes(temp);     //对字符进行编码
            for (int i = 0; i < 8; i++)
            {
                lastsettimebyte1[i] = lst[i];
                lastsettimebyte2[i] = lst[i + 8];
            }

            lastsettime1 = lastsettimebyte1;
            lastsettime2 = lastsettimebyte2;
        }

        private byte[] loadFreqMeasureCode(string data, int type)
        {
            // Builds a four-byte code: a lead byte by type (0x17, 0x18 or 0x01) and three value
            // bytes. Type 0 "D...N" or "D...I" codes go through
            // CommonFunction.caculateFMnormalcode with 0 or 1. Other type 0 and all type 1 values
            // are left-padded to six hex digits and parsed, so "1234" gives 00 12 34. Type 2 puts
            // caculateFM01code's two bytes at positions 2..3. A value that pads to "000000", or an
            // unknown type, gives four zero bytes.
            byte[] retData = new byte[4];
            string check = data.PadLeft(6, '0');
            if (check != "000000")
            {
                if (type == 0)
                {
                    retData = new byte[] { 0x17, 0, 0, 0 };
                    if (data.Length == 5 && ('D' == data[0] || 'd' == data[0]))
                    {
                        if ('N' == data[4] || 'n' == data[4])
                        {
                            Array.Copy(CommonFunction.caculateFMnormalcode(data, 0), 0, retData, 1, 3);
                        }
                        else if ('I' == data[4] || 'i' == data[4])
                        {
                            Array.Copy(CommonFunction.caculateFMnormalcode(data, 1), 0, retData, 1, 3);
                        }
                        else
                        {
                            string temp = data.PadLeft(6, '0');
                            for (int j = 0; j < temp.Length / 2; j++)
                            {
                                retData[j + 1] = Convert.ToByte(temp.Substring(j * 2, 2), 16);

                            }
                        }
                    }
                    else
                    {
                        string temp = data.PadLeft(6, '0');
                        for (int j = 0; j < temp.Length / 2; j++)
                        {
                            retData[j + 1] = Convert.ToByte(temp.Substring(j * 2, 2), 16);

                        }
                    }
                }
                else if (type == 1)
                {
                    retData = new byte[] { 0x18, 0, 0, 0 };
                    string temp = data.PadLeft(6, '0');
                    for (int j = 0; j < temp.Length / 2; j++)
                    {
                        retData[j + 1] = Convert.ToByte(temp.Substring(j * 2, 2), 16);
                    }
                }
                else if (type == 2)
                {
                    retData = new byte[] { 0x01, 0, 0, 0 };
                    Array.Copy(caculateFM01code(data), 0, retData, 2, 2);
                }
            }
            else
            {
                retData = new byte[4];
                string temp = data.PadLeft(6, '0');
                for (int j = 0; j < temp.Length / 2; j++)
                {
                    retData[j + 1] = Convert.ToByte(temp.Substring(j * 2, 2), 16);
                }
            }
            return retData;
        }

        private void loadDTMFData1(byte[] buffer, DataDTMF data)
        {
            // Mirrors explainDTMFData1: adds back the offsets, packs byte 11 from zero, and sets
            // byte 14 to 0xFF.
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

        private byte[] setDTMFWord2Hex(string str)
        {
            // Byte 0 is the length and the codes follow: '0'..'9' give 0..9, 'A'..'D' give 10..13,
            // '*' gives 14 and '#' gives 15. Any other character leaves 0xFF. "12*#" gives 04 01
            // 02 0E 0F with FF after it. More than ten characters runs past the eleven-byte array.
            byte[] value = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            value[0] = (byte)str.Length;
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] pwdstr = asciiEncoding.GetBytes(str);

            for (int i = 0; i < str.Length; i++)
            {
                if (pwdstr[i] >= 48 && pwdstr[i] <= 57)
                    value[i + 0x01] = (byte)(pwdstr[i] - 48);
                else if (pwdstr[i] >= 65 && pwdstr[i] <= 68)
                    value[i + 0x01] = (byte)(pwdstr[i] - 55);
                else if (pwdstr[i] == 42)
                    value[i + 0x01] = 14;
                else if (pwdstr[i] == 35)
                    value[i + 0x01] = 15;
            }
            return value;
        }

        private byte[] setAutoDialStorage(string str)
        {
            // Up to 16 codes, with unused positions left at 0xFF. Digits map to 0..9, and every
            // other character has 55 subtracted, which sends 'A'..'F' to 10..15.
            byte[] value = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                         0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                         0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                         0xFF };
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] pwdstr = asciiEncoding.GetBytes(str);


            for (int i = 0; i < str.Length; i++)
            {
                if (pwdstr[i] >= 48 && pwdstr[i] <= 57)
                    value[i] = (byte)(pwdstr[i] - 48);
                else
                    value[i] = (byte)(pwdstr[i] - 55);
            }
            return value;

        }

        private byte[] setInsertData(DataRadioInfo data)
        {
            // ASCII bytes of Embeddedinformation in a zero-filled 16-byte buffer. The zeros after
            // the text end the string when explainInsertData reads it back.
            byte[] buffer = new byte[16];

            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] infostr = asciiEncoding.GetBytes(data.Embeddedinformation);

            for (int j = 0; j < infostr.Length; j++)
            {
                buffer[j] = infostr[j];
            }
            return buffer;
        }
        private byte[] setRadioInfo1(DataRadioInfo data)
        {
            // Same as setInsertData, but the buffer is 12 bytes and holds SerialNumber, matching
            // explainRadioInfo's cap.
            byte[] buffer = new byte[12];
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] infostr = asciiEncoding.GetBytes(data.SerialNumber);

            for (int j = 0; j < infostr.Length; j++)
            {
                buffer[j] = infostr[j];
            }
            return buffer;
        }

        private void setRadioInfo2(byte[] buffer, DataRadioInfo data)
        {
            // Compares the reply's band byte with the band the data was prepared for. A mismatch
            // sets FreqBand, which only the DoIt write path turns into ILLEAGE_FREDBAND.
            if (buffer[FreqRangeByteIndex] != (byte)data.FrequencyBand) //Frequency_range_table_idx
                FreqBand = 1;
        }
        /// <summary>
        /// 计算并编码数据包
        /// </summary>
        /// <param name="data"></param>
        private void Composition_Package(byte[] data)
        {
            // Copies data into send_data_package, fixes the count and type bytes, and appends an
            // XOR checksum. The caller then writes data.Length + 1 bytes. For the 7-byte read_cmd,
            // byte 1 becomes 6, byte 2 becomes 0x81, bytes 3..6 are XORed, and the result goes to
            // byte 7.
            int length = data.Length + 1;
            byte BCC = 0;

            for (int i = 0; i < data.Length; i++)
            {
                send_data_package[i] = data[i];
            }
            // data.Length - 1 counts the type, payload and checksum bytes but not '$' or the count
            // byte itself. It overrides whatever byte 1 the source array holds.
            send_data_package[pktIdx] = (byte)(length - 2);//兼容前一版本的X100，x100前，length包含type域和chk域
            // The type byte is always forced to 0x81, so the 0x01 that dat1 and dat2 hold there
            // never goes out.
            send_data_package[typeIdx + 2] = 0x81;
            //xor checksum
            for (int i = 0; i < (length - 4); i++)
            {
                // length - 4 iterations cover indices 3 through data.Length - 1, every byte after
                // the type byte.
                BCC = (byte)(BCC ^ (send_data_package[3 + i]));
            }
            // The checksum lands at index data.Length, the last of the data.Length + 1 bytes
            // written.
            send_data_package[length - 1] = BCC;
        }

        private void CloseComPort()
        {
            // Closes only an open port, so calling it on a closed one does nothing.
            if (sp.IsOpen)
            {
                sp.Close();
            }
        }

        private bool ConfigComPort(string pName)
        {
            // Switches to pName at 9600 baud, 8 data bits, no parity and one stop bit, with
            // 1024-byte buffers and DTR and RTS on. If Open throws, the previous PortName is put
            // back and false is returned.
            string temp = sp.PortName;
            sp.PortName = pName;
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;
            sp.WriteBufferSize = 1024;//写缓存大小
            sp.ReadBufferSize = 1024;
            sp.DtrEnable = true;
            sp.RtsEnable = true;
            try
            {
                sp.Open();
                return true;
            }
            catch
            {
                sp.PortName = temp;
                return false;
            }
        }

        private void Timer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread every 400 ms. The port list is fetched on every tick,
            // so pIdx indexes the list as it is at that moment.
            string[] sportList = SerialPort.GetPortNames();
            // A tick that finds flagRetry still set is ignored, so one tick is handled per
            // clearing of the flag.
            if (flagRetry == false)
            {
                flagRetry = true;
                // Nested if without braces: the else at the bottom belongs to this test, so it
                // runs while ticks remain. At zero, HANDSHAKE2 moves to the next port name, and
                // any other step ends the operation by clearing flagTransmitting.
                if (--timesForRetry == 0)
                    if (state == STATE.STATE_HANDSHAKE2)
                    {
                        CloseComPort();
                        pIdx++;
                        if (pIdx < sportList.Length)
                        {
                            // comstate is raised only when Open succeeded. The budget, the flag
                            // and the step are reset either way, so the handshake restarts on
                            // whatever port name is now set.
                            if (ConfigComPort(sportList[pIdx]))
                            {
                                comstate(sportList[pIdx]);
                            }
                            timesForRetry = 3;
                            flagRetry = false;
                            state = STATE.STATE_HANDSHAKE1;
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
                else
                {
                    // While ticks remain, HANDSHAKE2 goes back to HANDSHAKE1 to resend, so the
                    // first two ticks each resend the handshake. In other steps flagRetry stays
                    // set, and the read and write loops clear it in their else branches.
                    if (state == STATE.STATE_HANDSHAKE2)
                    {
                        state = STATE.STATE_HANDSHAKE1;
                    }
                    flagRetry = false;
                }
            }
        }
    }
}
