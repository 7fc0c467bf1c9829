/*
 * Edits a DataSystemInfo in a dialog that writes each change straight into the object it was
 * given, with no OK step. The constructor loads every field into its control. After that, one
 * shared change handler copies only the control that raised the event back into its matching
 * field. The object is also stored in the static systemInfoDat, so other code can reach the
 * settings being edited. Labels switch to English with the app language, and a key filter limits
 * the password boxes wired to it to printable ASCII.
 */
using System;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormSystemInfo : Form
    {
        //正在编辑的系统信息,握手时发送其编程密码 The system settings being edited; the handshake sends its OptPwd
        public static DataSystemInfo systemInfoDat = null;
        private DataSystemInfo dataSysInfor = null;

        public FormSystemInfo(DataSystemInfo data)
        {
            InitializeComponent();
            systemInfoDat = data;
            // This is set before any control is loaded, so setting_Changed finds it if loading a
            // value raises a change event. Such a call only writes back the value just loaded.
            dataSysInfor = data;
            num_Sql.Value = data.Sql;
            num_Voice.Value = data.Voice;
            num_ToT.Value = data.ToT;
            num_Save.Value = data.Save;
            num_Scanmode.Value = data.Scanmode;
            tB_ProgramPwd.Text = data.ProgramPwd;
            tB_OptPwd.Text = data.OptPwd;
            num_VoxLv.Value = data.VoxLv;
            num_VoxDelay.Value = data.VoxDelay;
            num_Tail.Value = data.Tail;
            // Only 1 shows as checked. A later change to the box writes 1 or 0.
            chk_Beep.Checked = (data.Beep == 1);
            cbB_JmpMode.SelectedIndex = data.JmpMode;
            chk_Testjump.Checked = (data.Testjump == 1);
            num_Testmode.Value = data.Testmode;
            num_FHType.Value = data.FHType;
            // PowerCh is applied only when it is below the item count. Otherwise the combo keeps
            // its designer selection and the field is left as it was.
            if (data.PowerCh < cbB_PowerCh.Items.Count)
            {
                cbB_PowerCh.SelectedIndex = data.PowerCh;
            }
            num_PF1Short.Value = data.PF1Short;
            num_PF1Long.Value = data.PF1Long;
            num_PF2Short.Value = data.PF2Short;
            num_PF2Long.Value = data.PF2Long;
            num_PF3Short.Value = data.PF3Short;
            num_PF3Long.Value = data.PF3Long;
            if (FormMain.GetLang() == "English")
            {
                this.Text = "System Info";
                lbl_Sql.Text = "Squelch Level:";
                lbl_Voice.Text = "Voice Prompt:";
                lbl_ToT.Text = "TX Time-out:";
                lbl_Save.Text = "Power Save:";
                lbl_Scanmode.Text = "Scan Mode:";
                lbl_ProgramPwd.Text = "New Program Password:";
                lbl_OptPwd.Text = "Program Password:";
                lbl_VoxLv.Text = "VOX Level:";
                lbl_VoxDelay.Text = "VOX Delay:";
                lbl_Tail.Text = "Tail Elimination:";
                lbl_Beep.Text = "Beep:";
                lbl_JmpMode.Text = "Hopping Mode:";
                // Only the first hopping-mode item is translated. The other items keep their
                // designer text.
                cbB_JmpMode.Items[0] = "Off";
                lbl_Testjump.Text = "Test Hop:";
                lbl_Testmode.Text = "Test Mode:";
                lbl_FHType.Text = "Hopping Type:";
                lbl_PowerCh.Text = "Power-on Channel:";
                lbl_PF1Short.Text = "PF1 Short Press:";
                lbl_PF1Long.Text = "PF1 Long Press:";
                lbl_PF2Short.Text = "PF2 Short Press:";
                lbl_PF2Long.Text = "PF2 Long Press:";
                lbl_PF3Short.Text = "PF3 Short Press:";
                lbl_PF3Long.Text = "PF3 Long Press:";
            }
        }

        /// <summary>
        /// 修改立即生效,只改变这一项 A change applies at once, to its own setting only
        /// </summary>
        private void setting_Changed(object sender, EventArgs e)
        {
            // Each test compares sender by reference, so at most one field changes per event: the
            // one whose control fired. A control not listed here changes nothing.
            if (sender == num_Sql) dataSysInfor.Sql = (int)num_Sql.Value;
            if (sender == num_Voice) dataSysInfor.Voice = (int)num_Voice.Value;
            if (sender == num_ToT) dataSysInfor.ToT = (int)num_ToT.Value;
            if (sender == num_Save) dataSysInfor.Save = (int)num_Save.Value;
            if (sender == num_Scanmode) dataSysInfor.Scanmode = (int)num_Scanmode.Value;
            // The labels pair tB_ProgramPwd with the new program password and tB_OptPwd with the
            // current one, so each box updates its own field only.
            if (sender == tB_ProgramPwd) dataSysInfor.ProgramPwd = tB_ProgramPwd.Text;
            if (sender == tB_OptPwd) dataSysInfor.OptPwd = tB_OptPwd.Text;
            if (sender == num_VoxLv) dataSysInfor.VoxLv = (int)num_VoxLv.Value;
            if (sender == num_VoxDelay) dataSysInfor.VoxDelay = (int)num_VoxDelay.Value;
            if (sender == num_Tail) dataSysInfor.Tail = (int)num_Tail.Value;
            if (sender == chk_Beep) dataSysInfor.Beep = chk_Beep.Checked ? 1 : 0;
            if (sender == cbB_JmpMode) dataSysInfor.JmpMode = cbB_JmpMode.SelectedIndex;
            if (sender == chk_Testjump) dataSysInfor.Testjump = chk_Testjump.Checked ? 1 : 0;
            if (sender == num_Testmode) dataSysInfor.Testmode = (int)num_Testmode.Value;
            if (sender == num_FHType) dataSysInfor.FHType = (int)num_FHType.Value;
            // A combo with nothing selected stores -1 here.
            if (sender == cbB_PowerCh) dataSysInfor.PowerCh = cbB_PowerCh.SelectedIndex;
            if (sender == num_PF1Short) dataSysInfor.PF1Short = (int)num_PF1Short.Value;
            if (sender == num_PF1Long) dataSysInfor.PF1Long = (int)num_PF1Long.Value;
            if (sender == num_PF2Short) dataSysInfor.PF2Short = (int)num_PF2Short.Value;
            if (sender == num_PF2Long) dataSysInfor.PF2Long = (int)num_PF2Long.Value;
            if (sender == num_PF3Short) dataSysInfor.PF3Short = (int)num_PF3Short.Value;
            if (sender == num_PF3Long) dataSysInfor.PF3Long = (int)num_PF3Long.Value;
        }

        /// <summary>
        /// 密码只允许可打印的ASCII字符 Passwords take printable ASCII only
        /// </summary>
        private void tB_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys from space (0x20) to tilde (0x7E) pass, and so do control keys such as
            // Backspace. Anything else, for example é (0xE9), is dropped by setting Handled.
            if (!char.IsControl(e.KeyChar) && (e.KeyChar < 0x20 || e.KeyChar > 0x7E))
            {
                e.Handled = true;
            }
        }
    }
}
