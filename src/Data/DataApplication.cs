namespace CPS_NoneDisplay.Data
{
    public class DataApplication
    {
        //跳频关闭时写入0x3C0的数据(擦除状态) Hopping data written at 0x3C0 when hopping is off (erased memory)
        public static byte[] data03c0 = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                          0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                          0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                          0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        //机型 Model
        public string model = "";
        //对讲机信息 Radio information
        public DataRadioInfo dataRadioInfo = new DataRadioInfo();
        //信道信息 Channel information
        public DataChannelInfo[] dataChannelInfor = new DataChannelInfo[16];
        //系统信息 System information
        public DataSystemInfo dataSysInfor = new DataSystemInfo();
        //DTMF信息 DTMF information
        public DataDTMF dataDtmf = new DataDTMF();

        public DataApplication()
        {
            DataChannelInfo.counts = 0;//信道号从1开始 channels are numbered from 1
            for (int i = 0; i < dataChannelInfor.Length; i++)
            {
                dataChannelInfor[i] = new DataChannelInfo();
            }
        }
    }
}
