/*
 * Holds the radio's descriptive values: model, frequency band and hopping mode as integers, and
 * serial number, software version and embedded information as strings. Each property is a plain
 * get and set over its backing field with no checks or conversion. The integers start at zero and
 * the strings start empty until something assigns them.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataRadioInfo
    {
        //型号 Model
        private int model = 0;
        public int Model
        {
            get { return model; }
            set { model = value; }
        }

        //序列号 Serial number
        private string serialNumber = "";
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        //版本号 Software version
        private string softwareVersion = "";
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        //频率范围 Frequency band
        private int frequencyBand = 0;
        public int FrequencyBand
        {
            get { return frequencyBand; }
            set { frequencyBand = value; }
        }

        //嵌入信息 Embedded information
        private string embeddedinformation = "";
        public string Embeddedinformation
        {
            get { return embeddedinformation; }
            set { embeddedinformation = value; }
        }

        //跳频模式 Frequency hopping
        private int jmpFreq = 0;
        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }
    }
}
