/*
 * Adds to SerialPort a WriteByte that sends one byte as a one-element array.
 */
using System.IO.Ports;

namespace CPS_NoneDisplay.Data
{
    class MySerialPort:SerialPort 
    {
        public void WriteByte(byte dat)
        {
            byte[] bytes = new byte[1];
            bytes[0] = dat;
            this.Write(bytes, 0, 1);
        }
    }
}
