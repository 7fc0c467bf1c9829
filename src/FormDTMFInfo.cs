/*
 * Edits a DataDTMF object in a dialog. The constructor copies every field into its control. OK
 * copies every control back into that same object and closes with OK. Because the form writes into
 * the object it was given rather than a copy, the caller sees the edits once OK is pressed, and
 * nothing is written back before then. Labels switch to English with the app language, and a key
 * filter limits the text boxes wired to it to DTMF characters.
 */
using System;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormDTMFInfo : Form
    {
        private DataDTMF dataDtmf = null;

        public FormDTMFInfo(DataDTMF data)
        {
            InitializeComponent();
            dataDtmf = data;
            // SelectedIndex and NumericUpDown.Value both throw when given a value outside their
            // range, so the stored data must already fit the items and the Minimum to Maximum
            // limits set on these controls.
            cbB_SpeedSendDtmf.SelectedIndex = data.SpeedSendDtmf;
            num_DtmfPreloadTime.Value = data.DtmfPreloadTime;
            num_FirstWordTime.Value = data.FirstWordTime;
            num_FirstWordDelayTime.Value = data.FirstWordDelayTime;
            // Only 1 shows as on. Any other stored value shows unchecked and is saved back as 0
            // when OK is pressed.
            chk_SideTone.Checked = (data.SideTone == 1);
            num_RemoteKillType.Value = data.RemoteKillType;
            num_AutoResponse.Value = data.AutoResponse;
            cbB_CallGroupWord.SelectedIndex = data.CallGroupWord;
            num_AutoResetTime.Value = data.AutoResetTime;
            tB_IDWord.Text = data.IDWord;
            tB_OnLineWord.Text = data.OnLineWord;
            tB_OffLineWord.Text = data.OffLineWord;
            tB_RemoteKillWord.Text = data.RemoteKillWord;
            tB_Storage1.Text = data.Storage1;
            tB_Storage2.Text = data.Storage2;
            tB_Storage3.Text = data.Storage3;
            tB_Storage4.Text = data.Storage4;
            tB_Storage5.Text = data.Storage5;
            tB_Storage6.Text = data.Storage6;
            tB_Storage7.Text = data.Storage7;
            tB_Storage8.Text = data.Storage8;
            if (FormMain.GetLang() == "English")
            {
                this.Text = "DTMF";
                lbl_SpeedSendDtmf.Text = "Sending Speed:";
                lbl_DtmfPreloadTime.Text = "Preload Time:";
                lbl_FirstWordTime.Text = "First Code Time:";
                lbl_FirstWordDelayTime.Text = "First Code Delay:";
                lbl_SideTone.Text = "Side Tone:";
                lbl_RemoteKillType.Text = "Remote Kill Mode:";
                lbl_AutoResponse.Text = "Auto Response:";
                lbl_CallGroupWord.Text = "Group Call Word:";
                lbl_AutoResetTime.Text = "Auto Reset Time:";
                lbl_IDWord.Text = "ID Word:";
                lbl_OnLineWord.Text = "Online Word:";
                lbl_OffLineWord.Text = "Offline Word:";
                lbl_RemoteKillWord.Text = "Remote Kill Word:";
                lbl_Storage1.Text = "Storage 1:";
                lbl_Storage2.Text = "Storage 2:";
                lbl_Storage3.Text = "Storage 3:";
                lbl_Storage4.Text = "Storage 4:";
                lbl_Storage5.Text = "Storage 5:";
                lbl_Storage6.Text = "Storage 6:";
                lbl_Storage7.Text = "Storage 7:";
                lbl_Storage8.Text = "Storage 8:";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Combo-based fields store the item position, so a combo with nothing selected writes
            // -1.
            dataDtmf.SpeedSendDtmf = cbB_SpeedSendDtmf.SelectedIndex;
            // Casting the decimal Value to int drops any fractional part.
            dataDtmf.DtmfPreloadTime = (int)num_DtmfPreloadTime.Value;
            dataDtmf.FirstWordTime = (int)num_FirstWordTime.Value;
            dataDtmf.FirstWordDelayTime = (int)num_FirstWordDelayTime.Value;
            dataDtmf.SideTone = chk_SideTone.Checked ? 1 : 0;
            dataDtmf.RemoteKillType = (int)num_RemoteKillType.Value;
            dataDtmf.AutoResponse = (int)num_AutoResponse.Value;
            dataDtmf.CallGroupWord = cbB_CallGroupWord.SelectedIndex;
            dataDtmf.AutoResetTime = (int)num_AutoResetTime.Value;
            dataDtmf.IDWord = tB_IDWord.Text;
            dataDtmf.OnLineWord = tB_OnLineWord.Text;
            dataDtmf.OffLineWord = tB_OffLineWord.Text;
            dataDtmf.RemoteKillWord = tB_RemoteKillWord.Text;
            dataDtmf.Storage1 = tB_Storage1.Text;
            dataDtmf.Storage2 = tB_Storage2.Text;
            dataDtmf.Storage3 = tB_Storage3.Text;
            dataDtmf.Storage4 = tB_Storage4.Text;
            dataDtmf.Storage5 = tB_Storage5.Text;
            dataDtmf.Storage6 = tB_Storage6.Text;
            dataDtmf.Storage7 = tB_Storage7.Text;
            dataDtmf.Storage8 = tB_Storage8.Text;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 只允许DTMF字符 0-9 A-D * # Only DTMF characters
        /// </summary>
        private void tB_DTMF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters are upper-cased only for the test, so lowercase a to d are accepted and
            // typed as they are. Control keys such as Backspace pass so editing still works.
            // Setting Handled keeps any other character out of the box.
            if (!char.IsControl(e.KeyChar) && "0123456789ABCD*#".IndexOf(char.ToUpper(e.KeyChar)) < 0)
            {
                e.Handled = true;
            }
        }
    }
}
