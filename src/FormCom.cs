/*
 * Lets the user pick one of the serial ports the system reports, starting on the port passed in.
 * On OK the choice replaces portName, which the caller reads back after the dialog closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    public partial class FormCom : Form
    {
        //选择的端口 The chosen port
        public string portName = null;

        public FormCom(string portName)
        {
            InitializeComponent();
            this.portName = portName;
            cbB_Port.Items.AddRange(SerialPort.GetPortNames());
            cbB_Port.SelectedItem = portName;
            if (FormMain.GetLang() == "English")
            {
                this.Text = "Communication Port";
                lbl_Port.Text = "Port:";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With nothing selected, portName keeps the constructor's value, but the dialog still
            // returns OK.
            if (cbB_Port.SelectedItem != null)
            {
                portName = cbB_Port.SelectedItem.ToString();
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
