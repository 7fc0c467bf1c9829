/*
 * Shows the radio identity record from the shared data object and, on OK, copies the edited fields
 * back into that record and sends it to the radio. The constructor fills the controls and picks
 * the language. The OK handler opens a port through FormProgressBar, runs a WriFreq write and
 * closes the port. If WriFreq switches ports, the port name is kept for the next attempt.
 */
using System;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormRadioInformation : Form
    {
        //串口名 The port
        public string portName = null;
        private DataApplication dataApplication = null;

        public FormRadioInformation(DataApplication data)
        {
            InitializeComponent();
            dataApplication = data;
            DataRadioInfo info = data.dataRadioInfo;
            cbB_Model.Items.AddRange(FormMain.ModelList);
            // A stored index is only selected when it fits the list: FrequencyBand 4 with four
            // items leaves SelectedIndex at -1.
            if (info.Model < cbB_Model.Items.Count)
            {
                cbB_Model.SelectedIndex = info.Model;
            }
            tB_SerialNumber.Text = info.SerialNumber;
            tB_SoftwareVersion.Text = info.SoftwareVersion;
            if (info.FrequencyBand < cbB_FrequencyBand.Items.Count)
            {
                cbB_FrequencyBand.SelectedIndex = info.FrequencyBand;
            }
            tB_Embeddedinformation.Text = info.Embeddedinformation;
            if (info.JmpFreq < cbB_JmpFreq.Items.Count)
            {
                cbB_JmpFreq.SelectedIndex = info.JmpFreq;
            }
            // Any language other than English keeps the designer's Chinese texts.
            if (FormMain.GetLang() == "English")
            {
                this.Text = "Radio Information";
                lbl_Model.Text = "Model:";
                lbl_SerialNumber.Text = "Serial Number:";
                lbl_SoftwareVersion.Text = "Software Version:";
                lbl_FrequencyBand.Text = "Frequency Band:";
                lbl_Embeddedinformation.Text = "Embedded Information:";
                lbl_JmpFreq.Text = "Hopping:";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }

        /// <summary>
        /// 工厂模式: 写入序列号和嵌入信息 Factory mode: writes serial number and embedded information to the radio
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            DataRadioInfo info = dataApplication.dataRadioInfo;
            info.SerialNumber = tB_SerialNumber.Text;
            info.Embeddedinformation = tB_Embeddedinformation.Text;
            // An empty selection gives -1, which is stored as is.
            info.FrequencyBand = cbB_FrequencyBand.SelectedIndex;
            info.JmpFreq = cbB_JmpFreq.SelectedIndex;
            // On a null port nothing is sent, but the fields copied above stay in the record.
            MySerialPort sp = FormProgressBar.OpenPort(portName);
            if (sp != null)
            {
                WriFreq wriFreq = new WriFreq(sp, dataApplication, WRIFREQ_DIR.DIR_WRITE);
                // Subscribing before DoIt1 lets a port switch made during the write update
                // portName.
                wriFreq.comstate += new comState(wriFreq_comstate);
                RESULT_STATE result = wriFreq.DoIt1();
                sp.Close();
                MessageBox.Show(FormProgressBar.ResultText(result), this.Text);
                // Only a successful write sets OK and closes the modal dialog; otherwise it stays
                // open for another try.
                if (result == RESULT_STATE.SUCCESS)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// WriFreq换到了另一个端口 WriFreq moved to another port
        /// </summary>
        private void wriFreq_comstate(string portname)
        {
            portName = portname;
        }
    }
}
