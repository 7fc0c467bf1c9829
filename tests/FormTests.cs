/*
 * Tests for the Windows Forms side: menu text after a language switch, a start-up that reads a
 * settings file, and channel-grid edits reaching both the channels and the system code table.
 * Further tests cover system-info controls writing into DataSystemInfo and the DTMF dialog keeping
 * changes only on OK. The grid and system-info forms write into the objects passed to their
 * constructors as each control changes.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class FormTests
    {
        [Fact]
        public void LanguageSwitchChangesTheMenus()
        {
            FormMain main = new FormMain();
            main.changeFormLanguage("English");
            Assert.Equal("English", FormMain.GetLang());
            Assert.Equal("&File", main.MainMenuStrip.Items[0].Text);
            // Save As is the fourth item, index 3, of the File menu.
            Assert.Equal("Save As", ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[3].Text);
            main.changeFormLanguage("Chinese");
            Assert.Equal("文件(&F)", main.MainMenuStrip.Items[0].Text);
            main.Dispose();
        }

        [Fact]
        public void StartReadsALongPortNameFromTheSettings()
        {
            string dir = System.AppDomain.CurrentDomain.BaseDirectory;
            // The settings file goes into the base directory beside the built program, with a
            // [Config] section holding lang and an unusually long com port name.
            File.WriteAllText(Path.Combine(dir, "Setting.ini"), "[Config]\nlang=English\ncom=/dev/serial/by-id/usb-Prolific_USB-Serial_Controller-if00-port0\n");
            // The built program is started under mono. If it is still running after 6 seconds, the
            // start did not fail. The test then kills it and removes the settings file.
            Process program = Process.Start(new ProcessStartInfo("mono", Path.Combine(dir, "2204.exe")) { UseShellExecute = false });
            Assert.False(program.WaitForExit(6000), "the program ended at its start");
            program.Kill();
            program.WaitForExit();
            File.Delete(Path.Combine(dir, "Setting.ini"));
        }

        [Fact]
        public void ChannelTableEditsReachTheChannelsAndTheCodeTable()
        {
            // Chinese is needed because the cells below are given the Chinese display texts "低"
            // and "DCS对亚".
            FormMain.SetLang("Chinese");
            CommonFunction.InitCodes();
            DataApplication data = new DataApplication();
            // This form is discarded, but its constructor sets the static
            // FormSystemInfo.systemInfoDat to this data's system info, as the next test checks.
            // The code-table asserts below read that same object.
            new FormSystemInfo(data.dataSysInfor);
            FormChannelInfo form = new FormChannelInfo(data);
            DataGridViewRowCollection rows = ((DataGridView)form.Controls[0]).Rows;
            rows[0].Cells[1].Value = "400.125";
            // An invalid frequency is refused: the cell is cleared and TxFreq stays empty.
            rows[0].Cells[2].Value = "4x0";
            rows[0].Cells[3].Value = "67.0";
            rows[0].Cells[4].Value = "D023N";
            // "低" maps to PowerMode 1, and the checked box in column 7 maps to ScanAdd 1.
            rows[0].Cells[5].Value = "低";
            rows[0].Cells[7].Value = true;
            Assert.Equal("400.125", data.dataChannelInfor[0].RxFreq);
            Assert.Equal("", data.dataChannelInfor[0].TxFreq);
            Assert.Equal("", rows[0].Cells[2].Value);
            Assert.Equal("67.0", data.dataChannelInfor[0].RxCtsDcs);
            Assert.Equal("D023N", data.dataChannelInfor[0].TxCtsDcs);
            Assert.Equal(1, data.dataChannelInfor[0].PowerMode);
            Assert.Equal(1, data.dataChannelInfor[0].ScanAdd);

            rows[1].Cells[12].Value = "D023N";//CTCSS类型不接受DCS码 type 0 refuses a DCS code
            Assert.Equal("", data.dataChannelInfor[1].Frequency_measuring_code_1);
            Assert.Equal("", rows[1].Cells[12].Value);
            // Once column 11 selects the DCS type, the same code is accepted. Table slot 1 then
            // gets the entry that LoadTestCode gives for "D023N" with type 1.
            rows[1].Cells[11].Value = "DCS对亚";
            rows[1].Cells[12].Value = "D023N";
            Assert.Equal(1, data.dataChannelInfor[1].Test_Code_Type);
            Assert.Equal("D023N", data.dataChannelInfor[1].Frequency_measuring_code_1);
            Assert.Equal("133876000000000000000000", data.dataSysInfor.Frequency_Measuring_Code_Table[1]);
            rows[1].Cells[11].Value = "CTCSS/CDCSS";//原测码不适用 the code does not suit the new type
            Assert.Equal("", data.dataChannelInfor[1].Frequency_measuring_code_1);
            Assert.Equal("FFFF00000000000000000000", data.dataSysInfor.Frequency_Measuring_Code_Table[1]);
            form.Dispose();
        }

        [Fact]
        public void SystemInfoChangesReachTheSettings()
        {
            DataSystemInfo data = new DataSystemInfo();
            FormSystemInfo form = new FormSystemInfo(data);
            // The form keeps the caller's object itself, so writes to it are visible here.
            Assert.Same(data, FormSystemInfo.systemInfoDat);
            ((NumericUpDown)form.Controls["num_Testmode"]).Value = 3;
            ((ComboBox)form.Controls["cbB_PowerCh"]).SelectedIndex = 15;
            ((CheckBox)form.Controls["chk_Beep"]).Checked = false;
            form.Controls["tB_OptPwd"].Text = "pw";
            // Each control writes back at once, and an unchecked box stores 0. Sql was never
            // touched, so it keeps 5.
            Assert.Equal(3, data.Testmode);
            Assert.Equal(15, data.PowerCh);
            Assert.Equal(0, data.Beep);
            Assert.Equal("pw", data.OptPwd);
            Assert.Equal(5, data.Sql);
            form.Dispose();
        }

        [Fact]
        public void DtmfDialogKeepsWhatOkStoredAndDropsWhatCancelDropped()
        {
            DataDTMF data = new DataDTMF();
            FormDTMFInfo form = new FormDTMFInfo(data);
            form.Show();
            ((ComboBox)form.Controls["cbB_SpeedSendDtmf"]).SelectedIndex = 2;
            form.Controls["tB_Storage8"].Text = "12AB*#";
            ((Button)form.Controls["btn_OK"]).PerformClick();
            // OK copies the control values into the data object.
            Assert.Equal(2, data.SpeedSendDtmf);
            Assert.Equal("12AB*#", data.Storage8);

            form = new FormDTMFInfo(data);
            form.Show();
            // A new dialog loads the stored values back into its controls.
            Assert.Equal("12AB*#", form.Controls["tB_Storage8"].Text);
            form.Controls["tB_IDWord"].Text = "999";
            ((Button)form.Controls["btn_Cancel"]).PerformClick();
            form.Close();
            // Cancel drops the edit, so IDWord keeps "123", the value the data object held before.
            Assert.Equal("123", data.IDWord);
        }
    }
}
