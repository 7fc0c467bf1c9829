/*
 * Holds the enumerations and callback types shared by a port-based exchange, in which each
 * communication step is a numbered state and each outcome is a result code.
 */
namespace CPS_NoneDisplay
{
        internal enum RUNMODE
        {
            CHILDFRM = 0,//子窗口方式
            PROGRAM=1,//编程方式运行
        }
}
namespace CPS_NoneDisplay.Data
{
    public enum STATE
    {
        /// <summary>
        /// Values count up from zero in declaration order, so handshake steps are 0 to 4, read 5 to
        /// 8, key-data read 9 to 12, write 13 to 16 and check 17 to 20.
        /// </summary>
        STATE_HANDSHAKE1 = 0,//握手阶段
        STATE_HANDSHAKE2,
        STATE_HANDSHAKE3,
        STATE_HANDSHAKE4,
        STATE_HANDSHAKE5,

        STATE_READ1,//读数据阶段
        STATE_READ2,
        STATE_READ3,
        STATE_READ4,

        STATE_READR1,//读按键数据阶段
        STATE_READR2,
        STATE_READR3,
        STATE_READR4,

        STATE_WRITE1,//写数据阶段
        STATE_WRITE2,
        STATE_WRITE3,
        STATE_WRITE4,
        STATE_CHECK1,//读功率校正数据阶段
        STATE_CHECK2,
        STATE_CHECK3,
        STATE_CHECK4
    }
    /// <summary>
    /// Reports a step together with the name of the port it applies to.
    /// </summary>
    public delegate void RWState(STATE state,string portname);
    public delegate void comState(string portname);
    public enum RESULT_STATE
    {
        SUCCESS,//成功
        ILLEGAL_DATA,//非法数据
        ILLEAGE_MODEL,//非法机型
        ILLEAGE_PWD,//密码错误
        FAIL,//失败
        ILLEAGE_FREDBAND,//非法频段
        ILLEAGE_HANDSHAKE,//握手失败
        CHECK_ERROR//校正错误
    }
    enum SUBAUDIO_TYPE
    {
        CTCSS,
        CDCSS
    }
    /// <summary>
    /// 写频率的方向，读写
    /// </summary>
    public enum WRIFREQ_DIR
    {
        DIR_READ,
        DIR_WRITE
    }
}
