/*
 * Holds the DTMF signalling settings as plain properties: timing and mode codes as integers, and
 * the ID, on-line, off-line, remote-kill and eight storage code strings as text. Setters store any
 * value without checks, so keeping each code inside the range its option allows is left to the
 * caller. None of these values is written or read by FileTools.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataDTMF
    {
        /*DTMF发送速度
         * 0:100ms
         * 1:200ms
         * 2:300ms
         * Transmission speed
         */
        private int speedSendDtmf=0;
        /// <summary>
        /// The value is stored as the index 0 to 2 listed above, not as milliseconds, so a caller
        /// that needs the actual delay must map, for example, 1 to 200 ms itself.
        /// </summary>
        public int SpeedSendDtmf
        {
            get {return speedSendDtmf;}
            set { speedSendDtmf = value; }
        }

        /*DTMF预发时间
         * 
         * Preload time
         */
        private int dtmfPreloadTime=0;
        /// <summary>
        /// Like the other timing properties here, this holds an integer code with no unit or range
        /// enforced by the class.
        /// </summary>
        public int DtmfPreloadTime
        {
            get { return dtmfPreloadTime; }
            set { dtmfPreloadTime = value; }
        }

        /*第一码持续时间 First code duration*/
        private int firstWordTime=0;
        public int FirstWordTime
        {
            get { return firstWordTime; }
            set { firstWordTime = value; }
        }

        /*第一码延时 deLay 1st words */
        private int firstWordDelayTime=0;
        public int FirstWordDelayTime
        {
            get { return firstWordDelayTime; }
            set { firstWordDelayTime = value; }
        }

        /*本台侧音 sidetone */
        private int sideTone=0;
        public int SideTone
        {
            get { return sideTone; }
            set { sideTone = value; }
        }

        /*遥毙模式 Bullet mode */
        private int remoteKillType=0;
        /// <summary>
        /// Starts at 0 like every integer setting in this class; among the strings, only IDWord has
        /// a non-empty default.
        /// </summary>
        public int RemoteKillType
        {
            get { return remoteKillType; }
            set { remoteKillType = value; }
        }

        /*Auto Response */
        private int autoResponse = 0;
        public int AutoResponse
        {
            get { return autoResponse; }
            set { autoResponse = value; }
        }

        /*ID识别群呼字
         * 
         * Group words 
         */
        private int callGroupWord = 0;
        public int CallGroupWord
        {
            get { return callGroupWord; }
            set { callGroupWord = value; }
        }

        /*Automatic Reset time */
        private int autoResetTime =0;
        public int AutoResetTime
        {
            get { return autoResetTime; }
            set { autoResetTime = value; }
        }

        /*存储用户自定义的DTMF电台ID号  ID Word string */
        private string iDWord="123";
        /// <summary>
        /// Defaults to "123" while every other string here starts empty. The setter accepts any
        /// text, including characters that are not DTMF digits, and puts no limit on the length.
        /// </summary>
        public string IDWord
        {
            get { return iDWord; }
            set { iDWord = value; }
        }

        /*ID上线码 ID On line word string */
        private string onLineWord="";
        public string OnLineWord
        {
            get { return onLineWord; }
            set { onLineWord = value; }
        }

        /*ID下线码 ID OFF line word string */
        private string offLineWord="";
        public string OffLineWord
        {
            get { return offLineWord; }
            set { offLineWord = value; }
        }
        /*ID遥毙码 Remote kill word string  */
        private string remoteKillWord="";
        public string RemoteKillWord
        {
            get { return remoteKillWord; }
            set { remoteKillWord = value; }
        }

        /*储存单元1-8 Storage unit 1 to 8*/
        private string storage1 = "";
        /// <summary>
        /// The eight slots are separate properties with no indexer, so code that picks a slot by
        /// number has to map 1 to Storage1 through 8 to Storage8 itself.
        /// </summary>
        public string Storage1
        {
            get { return storage1; }
            set { storage1 = value; }
        }
        private string storage2 = "";
        public string Storage2
        {
            get { return storage2; }
            set { storage2 = value; }
        }
        private string storage3 = "";
        public string Storage3
        {
            get { return storage3; }
            set { storage3 = value; }
        }
        private string storage4 = "";
        public string Storage4
        {
            get { return storage4; }
            set { storage4 = value; }
        }
        private string storage5 = "";
        public string Storage5
        {
            get { return storage5; }
            set { storage5 = value; }
        }
        private string storage6 = "";
        public string Storage6
        {
            get { return storage6; }
            set { storage6 = value; }
        }
        private string storage7 = "";
        public string Storage7
        {
            get { return storage7; }
            set { storage7 = value; }
        }
        private string storage8 = "";
        /// <summary>
        /// All eight slots start as empty strings, so an unused slot reads as "" rather than null.
        /// </summary>
        public string Storage8
        {
            get { return storage8; }
            set { storage8 = value; }
        }
    }
}
