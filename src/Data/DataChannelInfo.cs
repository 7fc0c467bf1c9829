/*
 * Holds the settings of one radio channel as a set of mutable properties: frequencies as strings,
 * tone settings as display text, and most options as integer codes that the class itself does not
 * check. Each construction bumps three shared static counters and takes the new count as its
 * channel number. FileTools writes and reads these properties as XML attributes, one element per
 * channel.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataChannelInfo
    {
        /// <summary>
        /// Shared by all instances and incremented once per construction. ChannelID is taken from
        /// it, so the first instance gets "1" and the second "2". A second batch of sixteen
        /// continues at "17", because nothing in this class resets it.
        /// </summary>
        public static int counts = 0;
        /// <summary>
        /// Incremented together with counts on every construction; being public static, every
        /// instance sees the same value.
        /// </summary>
        public static int r = 0;
        /// <summary>
        /// Kept in step with counts and r only by this constructor, so an outside reset of any one
        /// of the three lets them drift apart.
        /// </summary>
        public static int w = 0;

        public DataChannelInfo() 
        {
            counts++;
            r++;
            w++;
            // This is only a starting value: FileTools.read overwrites it with the saved
            // attribute, so loaded channels keep their stored numbers rather than the counter's.
            ChannelID = counts.ToString();
            // The field initializers already hold "Off"; this branch replaces it with the Chinese
            // word when FormMain reports that language. The stored value is therefore display
            // text, and a file saved under one language carries that language's word.
            if (FormMain.GetLang() == "Chinese")
            {
                rxCtsDcs = "关";
                txCtsDcs = "关";
            }
            else
            {
                rxCtsDcs = "Off";
                txCtsDcs = "Off";
            }
        } 

        //测码频率1
        private string frequency_measuring_code_1 = "";
        public string Frequency_measuring_code_1
        {
            get { return frequency_measuring_code_1; }
            set { frequency_measuring_code_1 = value; }
        }
        
        //测码频率2
        private string frequency_measuring_code_2 = "";
        public string Frequency_measuring_code_2
        {
            get { return frequency_measuring_code_2; }
            set { frequency_measuring_code_2 = value; }
        }

        //测码码型 Frequency Measuring Code
        private int detected_code = 0;
        public int Test_Code
        {
            get { return detected_code; }
            set { detected_code = value; }
        }

        //信道号 Channel Number
        private string channelID="";
        public string ChannelID
        {
            get { return channelID; }
            set { channelID = value; }
        }

        // 接收频率 Receive Frequency
        private string rxFreq = "";
        public string RxFreq
        {
            get {  return rxFreq; }
            set { rxFreq = value; }
        }

        // 发射频率 Transmit Frequency
        private string txFreq = "";
        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }

        // 接收亚音 Receive Sub-audio
        private string rxCtsDcs = "Off";
        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }

        // 发射亚音 Transmit Sub-audio 
        private string txCtsDcs = "Off";
        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }

        // 发射功率 Transmit Power 
        private int powerMode = 0;
        public int PowerMode
        {
            get { return powerMode; }
            set { powerMode = value; }
        }

        // 宽窄带 Wideband
        private int bandWide = 1;
        /// <summary>
        /// BandWide is the only integer option of this class that starts at 1; the others start at
        /// 0.
        /// </summary>
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }

        // 扫描添加 Scan Add
        private int scanAdd = 0;
        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }

        // 自动扫描 auto scan 
        private int autoScan = 0;
        public int AutoScan
        {
            get { return autoScan; }
            set { autoScan = value; }
        }

        // 光信号
        private int optSignal = 0;
        public int OptSignal
        {
            get { return optSignal; }
            set { optSignal = value; }
        }

        // PTT ID 
        private int pttID = 0;
        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }

        // 消鼓点 Cepstrum
        private int cepstrum = 0;
        public int Cepstrum
        {
            get { return cepstrum; }
            set { cepstrum = value; }
        }

        // 禁排 Escape net 
        private int escapeNet = 0;
        public int EscapeNet
        {
            get { return escapeNet; }
            set { escapeNet = value; }
        }

        // 繁忙锁定 Busy lock 
        private int busyLock = 0;
        public int BusyLock
        {
            get { return busyLock; }
            set { busyLock = value; }
        }

        // 静噪模式 Squery Mode
        private int squeryMode = 0;
        public int SqueryMode
        {
            get { return squeryMode; }
            set { squeryMode = value; }
        }

        // 加密 Compand
        private int compand = 0;
        public int Compand
        {
            get { return compand; }
            set { compand = value; }
        }

        // SCRAM
        private int scram = 0;
        public int Scram
        {
            get { return scram; }
            set { scram = value; }
        }

        // auto call 
        private int autoCall = 0;
        public int AutoCall
        {
            get { return autoCall; }
            set { autoCall = value; }
        }

        // 跳频 Frequency jumping
        private int jmpFreq = 0;
        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }

        //测码类型
        private int detected_Code_Type = 0;
        public int Test_Code_Type
        {
            get { return detected_Code_Type; }
            // Values outside 0 to 3 are dropped silently and the old value stays, so setting 5 on
            // a new instance leaves 0. FileTools.read assigns through this setter, so an
            // out-of-range value in a file is ignored rather than rejected.
            set { if (value >= 0 && value <= 3) detected_Code_Type = value; }
        }
    }
        
}
