/*
 * Runs one read or write with the radio and shows its progress. When the form is shown it opens
 * portName and builds a WriFreq for the direction given by the form's title. It then runs
 * WriFreq.DoIt on a background worker while a timer polls the progress counters. When the worker
 * ends, the port is closed and the result is shown. A successful read replaces appData with the
 * data read and returns OK. The caller sets portName and Text before showing the form.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormProgressBar : Form
    {
        //串口名 The port
        public string portName = null;
        //读写的数据 The data read or written
        public DataApplication appData = null;

        private MySerialPort sp = null;
        private WriFreq wriFreq = null;

        public FormProgressBar(DataApplication data)
        {
            InitializeComponent();
            appData = data;
        }

        /// <summary>
        /// 按WriFreq.ConfigComPort的设置打开串口 Opens the port with the settings WriFreq.ConfigComPort uses
        /// </summary>
        /// <returns>打开的串口,打不开时为null The open port, null when it can't be opened</returns>
        internal static MySerialPort OpenPort(string portName)
        {
            MySerialPort port = new MySerialPort();
            port.PortName = portName;
            port.BaudRate = 9600;
            port.DataBits = 8;
            port.Parity = Parity.None;
            port.StopBits = StopBits.One;
            port.WriteBufferSize = 1024;
            port.ReadBufferSize = 1024;
            port.DtrEnable = true;
            port.RtsEnable = true;
            try
            {
                // Any exception from Open is caught, reported in the current language and turned
                // into a null return, so callers test for null instead of catching.
                port.Open();
                return port;
            }
            catch
            {
                if (FormMain.GetLang() == "English")
                {
                    MessageBox.Show("The port " + portName + " cannot be opened!");
                }
                else
                {
                    MessageBox.Show("端口" + portName + "打开失败!");
                }
                return null;
            }
        }

        /// <summary>
        /// 读写结果的说明 What a result means
        /// </summary>
        internal static string ResultText(RESULT_STATE result)
        {
            string[] chinese = { "成功!", "非法数据!", "机型错误!", "密码错误!", "失败!", "频段错误!", "握手失败!", "校验错误!" };
            string[] english = { "Success!", "Illegal data!", "Wrong model!", "Wrong password!", "Failed!", "Wrong frequency band!", "Handshake failed!", "Checksum error!" };
            // The result's integer value indexes both arrays, so RESULT_STATE values must run from
            // 0 to 7 in the same order as these texts.
            return FormMain.GetLang() == "English" ? english[(int)result] : chinese[(int)result];
        }

        private void FormProgressBar_Shown(object sender, EventArgs e)
        {
            sp = OpenPort(portName);
            // OpenPort has already shown the error, so the form only closes.
            if (sp == null)
            {
                this.Close();
                return;
            }
            // Only the titles 读频 and Read mean reading. Any other title starts a write.
            WRIFREQ_DIR dir = (this.Text == "读频" || this.Text == "Read") ? WRIFREQ_DIR.DIR_READ : WRIFREQ_DIR.DIR_WRITE;
            wriFreq = new WriFreq(sp, appData, dir);
            wriFreq.comstate += new comState(wriFreq_comstate);
            timer1.Start();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// WriFreq换到了另一个端口 WriFreq moved to another port
        /// </summary>
        private void wriFreq_comstate(string portname)
        {
            portName = portname;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = wriFreq.DoIt();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Progress is totel as a percentage of totel1. For example, 48 of 96 gives 48*100/96 =
            // 50, and the integer division rounds down.
            int value = wriFreq.totel * 100 / wriFreq.totel1;
            // While writing, once progressV passes 0x60 it is shown directly as the percentage.
            if (wriFreq.opDir == WRIFREQ_DIR.DIR_WRITE && wriFreq.progressV > 0x60)
            {
                value = wriFreq.progressV;//写频结束阶段 the end of a write
            }
            // Math.Min keeps the value at or below 100.
            progressBar1.Value = Math.Min(value, 100);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer1.Stop();
            // One last tick after stopping the timer shows the final progress before the message
            // box appears.
            timer1_Tick(null, null);
            sp.Close();
            RESULT_STATE result = (RESULT_STATE)e.Result;
            MessageBox.Show(ResultText(result), this.Text);
            if (result == RESULT_STATE.SUCCESS && wriFreq.opDir == WRIFREQ_DIR.DIR_READ)
            {
                // appData now points at the buffer WriFreq filled, so the caller must read appData
                // after OK rather than keep the object it passed in.
                appData = wriFreq.bufForData;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Failed operations and all writes close without OK.
                this.Close();
            }
        }
    }
}
