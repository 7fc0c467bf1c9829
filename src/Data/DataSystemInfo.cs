/*
 * Holds the radio-wide settings: squelch, timeouts, power saving, VOX, prompts, programmable keys,
 * scanning, passwords and a sixteen-entry table of frequency-measuring codes. Most values are
 * integer codes and every setter accepts any value. FileTools saves and restores only part of
 * them, including the general parameters, keys 1 to 3 and the code table. The rest keep whatever
 * value the target object already holds after a load.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataSystemInfo
    {

        public DataSystemInfo() 
        {
            // The field initializer creates the array before this body runs. Each of the 16 slots
            // is set to an empty string instead of being left null, and FileTools writes every
            // slot as an attribute.
            for (int i = 0; i < frequency_Measuring_Code_Table.Length; i++)
            {
                frequency_Measuring_Code_Table[i] = "";
            }
        }              /*Constructor of DataSystemInfo*/

        private string[] frequency_Measuring_Code_Table = new string[16];    //测频码储存表
        /// <summary>
        /// The setter swaps the whole array. FileTools.save loops over exactly 16 entries and
        /// FileTools.read copies 16 into the existing array, so a replacement must hold at least 16
        /// entries or saving throws and returns false.
        /// </summary>
        public string[] Frequency_Measuring_Code_Table
        {
            get { return frequency_Measuring_Code_Table; }
            set { frequency_Measuring_Code_Table = value; }
        }

        //开机信道 Opening channel 
        private int powerCh = 0;
        public int PowerCh
        {
            get { return powerCh; }
            set { powerCh = value; }
        }

        //跳频模式
        private int jmpType = 0;
        /// <summary>
        /// FHType, JmpMode and Testjump are three separate codes, each saved under its own
        /// attribute. FHType reads and writes the field named jmpType.
        /// </summary>
        public int FHType
        {
            get { return jmpType; }
            set { jmpType = value; }
        }

        //测频跳频 Tones to jump 
        private int testjump = 0;
        public int Testjump
        {
            get { return testjump; }
            set { testjump = value; }
        }

        //测频模式
        private int testmode = 2;
        public int Testmode
        {
            get { return testmode; }
            set { testmode = value; }
        }

        /***染色时间 Dyed time ***/
        private string last_set_time="";
        /// <summary>
        /// Kept as free text; FileTools neither saves nor loads it, so it lives only in memory.
        /// </summary>
        public string Last_set_time
        {
            get { return last_set_time; }
            set { last_set_time = value;}
        }

        /*超时发射时间  of Transmission overtime*/
        private int toT = 0;
        /// <summary>
        /// ToT is the only one of the four timeout values that FileTools saves; TOTAlarm, ToTResume
        /// and TOTKeyAgain are not written to the file.
        /// </summary>
        public int ToT
        {
            get { return toT; }
            set { toT = value; }
        }

        /*超时提示时间 Timeout reminder time */
        private int tOTAlarm = 0;
        public int TOTAlarm
        {
            get { return tOTAlarm; }
            set { tOTAlarm = value; }
        }

        /*解除超时时间 Release of time*/
        private int toTResume = 0;
        public int ToTResume
        {
            get { return toTResume; }
            set { toTResume = value; }
        }

        /*超时重按时间 Timeout heavy hand*/
        private int tOTKeyAgain = 0;
        public int TOTKeyAgain
        {
            get { return tOTKeyAgain; }
            set { tOTKeyAgain = value; }
        }

        /*静噪等级 Take noise level*/
        private int sql = 5;
        public int Sql
        {
            get { return sql; }
            set { sql = value; }
        }

        /*省电 Power saving*/
        private int pd = 0;
        public int Pd
        {
            get { return pd; }
            set { pd = value; }
        }

        /*跳频 Frequency jumping*/
        private int jmp = 0;
        public int JmpMode
        {
            get { return jmp; }
            set { jmp= value; }
        }

        /*声控等级*/
        private int voxLv = 0;
        public int VoxLv
        {
            get { return voxLv; }
            set { voxLv = value; }
        }

        /*声控延时*/
        private int voxDelay = 0;
        public int VoxDelay
        {
            get { return voxDelay; }
            set { voxDelay = value; }
        }

        /*省电*/
        private int save = 2;
        /// <summary>
        /// Save and Pd are separate codes, both labelled as power saving, and FileTools keeps them
        /// under different attributes.
        /// </summary>
        public int Save
        {
            get { return save; }
            set { save = value; }
        }

        /*提示音*/
        private int beep = 1;
        public int Beep
        {
            get { return beep; }
            set { beep = value; }
        }

        /*语音播报*/
        private int voice = 1;
        public int Voice
        {
            get { return voice; }
            set { voice = value; }
        }

        /*低压报警*/
        private int lowBattAlarm = 1;
        public int LowBattAlarm
        {
            get { return lowBattAlarm; }
            set { lowBattAlarm = value; }
        }

        /*预加重/去加重*/
        private int emphasis = 1;
        public int Emphasis
        {
            get { return emphasis; }
            set { emphasis = value; }
        }

        /*尾音消除*/
        private int tail = 4;
        public int Tail
        {
            get { return tail; }
            set { tail = value; }
        }

        /*可编程按键短按*/
        private int pF1Short = 1;
        /// <summary>
        /// The PF1 and PF2 short presses start at 1 and 2, while every long press starts at 0.
        /// FileTools stores the short and long codes of keys 1 to 3.
        /// </summary>
        public int PF1Short
        {
            get { return pF1Short; }
            set { pF1Short = value; }
        }

        /*可编程按键长按*/
        private int pF1Long = 0;
        public int PF1Long
        {
            get { return pF1Long; }
            set { pF1Long = value; }
        }

        /*可编程按键短按*/
        private int pF2Short = 2;
        public int PF2Short
        {
            get { return pF2Short; }
            set { pF2Short = value; }
        }

        /*可编程按键长按*/
        private int pF2Long = 0;
        public int PF2Long
        {
            get { return pF2Long; }
            set { pF2Long = value; }
        }

        /*可编程按键短按*/
        private int pF3Short = 0;
        public int PF3Short
        {
            get { return pF3Short; }
            set { pF3Short = value; }
        }

        /*可编程按键长按*/
        private int pF3Long = 0;
        public int PF3Long
        {
            get { return pF3Long; }
            set { pF3Long = value; }
        }

        /*可编程按键短按*/
        private int pF4Short = 0;
        /// <summary>
        /// PF4Short and PF4Long are not saved to or loaded from file, so a load leaves their
        /// in-memory values as they were.
        /// </summary>
        public int PF4Short
        {
            get { return pF4Short; }
            set { pF4Short = value; }
        }

        /*可编程按键长按*/
        private int pF4Long = 0;
        public int PF4Long
        {
            get { return pF4Long; }
            set { pF4Long = value; }
        }

        /*列表扫描*/
        private int listForScan = 0;
        public int ListForScan
        {
            get { return listForScan; }
            set { listForScan = value; }
        }
        /*信道扫描优先类型*/
        private int chScanPriorType = 0;
        public int ChScanPriorType
        {
            get { return chScanPriorType; }
            set { chScanPriorType = value; }
        }


        /*优先信道*/
        private int priorCh = 0;
        public int PriorCh
        {
            get { return priorCh; }
            set { priorCh = value; }
        }

        /*FlyBcakA (Storage mode) */
        private int flyBcakA = 0;
        public int FlyBcakA
        {
            get { return flyBcakA; }
            set { flyBcakA = value; }
        }

        /*FlyBcakB (Automatically after scanning) */
        private int flyBcakB = 0;
        public int FlyBcakB
        {
            get { return flyBcakB; }
            set { flyBcakB = value; }
        }

        /*rxScanReginDelayTime (Receiving scan stop delay) */
        private int rxScanReginDelayTime = 2;
        /// <summary>
        /// Both scan stop delays start at 2; neither is saved by FileTools.
        /// </summary>
        public int RxScanReginDelayTime
        {
            get { return rxScanReginDelayTime; }
            set { rxScanReginDelayTime = value; }
        }

        /*txScanReginDelayTime (Emission scan stop delay) */
        private int txScanReginDelayTime = 2;
        public int TxScanReginDelayTime
        {
            get { return txScanReginDelayTime; }
            set { txScanReginDelayTime = value; }
        }

        /*ScanReturnType1 (Scanning mode) */
        private int ScanReturnType = 0;
        /// <summary>
        /// ScanReturnType1 is backed by the field named ScanReturnType. Like the FlyBcak values,
        /// InsertInfo, ListForScan, ChScanPriorType and PriorCh, it is not saved by FileTools.
        /// </summary>
        public int ScanReturnType1
        {
            get { return ScanReturnType; }
            set { ScanReturnType = value; }
        }

        /*扫描模式*/
        private int scanmode = 0;
        /*插入信息*/
        private string insertInfo = "";
        public string InsertInfo
        {
            get { return insertInfo; }
            set { insertInfo = value; }
        }

        /*编程密码*/
        private string programPwd = "";
        /// <summary>
        /// FileTools trims trailing '\0' characters before writing this value and OptPwd. A
        /// password padded with NULs to a fixed length is therefore saved without the padding and
        /// read back shorter.
        /// </summary>
        public string ProgramPwd
        {
            get { return programPwd; }
            set { programPwd = value; }
        }

        public int Scanmode
        {
            get { return scanmode; }
            set { scanmode = value; }
        }

        /*开机密码 （出厂密码）*/
        private string optPwd = "";
        public string OptPwd
        {
            get { return optPwd; }
            set { optPwd = value; }
        }
    }
}
