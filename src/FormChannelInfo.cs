/*
 * Lets the user edit a channel array in a grid, with every change written straight into the same
 * DataChannelInfo objects that LoadData received. LoadData fills one row per channel while the
 * loading flag is set, so CellValueChanged ignores those changes. Each user edit is checked,
 * applied to the channel (test codes also to FormSystemInfo.systemInfoDat), and the row is then
 * redrawn from the data, so a refused value shows the old one again. Closing by the user only
 * hides the window.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormChannelInfo : Form
    {
        /// <summary>
        /// The array given to LoadData, not a copy; row index equals array index.
        /// </summary>
        private DataChannelInfo[] channels = null;
        /// <summary>
        /// True while code fills cells, so CellValueChanged does not treat them as user edits.
        /// </summary>
        private bool loading = false;

        public FormChannelInfo(DataApplication data)
        {
            InitializeComponent();
            LoadData(data.dataChannelInfor);
        }

        /// <summary>
        /// 显示并编辑这些信道 Shows these channels and edits them from then on
        /// </summary>
        public void LoadData(DataChannelInfo[] channelInfo)
        {
            channels = channelInfo;
            loading = true;
            // Must run before rows are filled: showChannel looks display values up by index in the
            // combo column Items that this rebuilds.
            changeLanguage();
            dgv_Channel.Rows.Clear();
            for (int i = 0; i < channels.Length; i++)
            {
                dgv_Channel.Rows.Add();
                showChannel(i);
            }
            loading = false;
        }

        /// <summary>
        /// 按当前语言显示标题和选项 Titles and choices in the current language
        /// </summary>
        private void changeLanguage()
        {
            bool english = (FormMain.GetLang() == "English");
            string[] headers = english ? new string[] { "Channel", "RX Frequency", "TX Frequency", "Decode", "Encode", "Power", "Bandwidth", "Scan Add", "Busy Lock", "Hopping", "Test Code", "Test Code Type", "Test Code 1" }
                                       : new string[] { "信道号", "接收频率", "发射频率", "亚音解码", "亚音编码", "发射功率", "宽窄带", "扫描添加", "繁忙锁定", "跳频", "测码", "测码类型", "测码1" };
            // One header per column, in the grid's column order.
            for (int i = 0; i < headers.Length; i++)
            {
                dgv_Channel.Columns[i].HeaderText = headers[i];
            }
            this.Text = english ? "Channel Info" : "信道信息";
            // Items are Off, then the CTCSS tones, then the DCS codes; CommonFunction.InitCodes
            // must have filled its lists, or only Off is offered.
            foreach (DataGridViewComboBoxColumn column in new DataGridViewComboBoxColumn[] { col_RxCtsDcs, col_TxCtsDcs })
            {
                column.Items.Clear();
                column.Items.Add(offText());
                column.Items.AddRange(CommonFunction.CTCSSList.ToArray());
                column.Items.AddRange(CommonFunction.DCSList.ToArray());
            }
            col_PowerMode.Items.Clear();
            // The stored value is the item index: PowerMode 0 is High and 1 is Low; BandWide 0 is
            // Narrow and 1 is Wide.
            col_PowerMode.Items.AddRange(english ? new object[] { "High", "Low" } : new object[] { "高", "低" });
            col_BandWide.Items.Clear();
            col_BandWide.Items.AddRange(english ? new object[] { "Narrow", "Wide" } : new object[] { "窄带", "宽带" });
            col_TestCodeType.Items.Clear();
            col_TestCodeType.Items.AddRange(english ? new object[] { "CTCSS/CDCSS", "DCS Sub-audio", "DCS Signalling", "Temporary Signalling" }
                                                    : new object[] { "CTCSS/CDCSS", "DCS对亚", "DCS对讯", "临时信令" });
        }

        private string offText()
        {
            return FormMain.GetLang() == "English" ? "Off" : "关";
        }

        private void showChannel(int i)
        {
            DataChannelInfo ch = channels[i];
            // SetValues raises CellValueChanged once per cell; loading is forced on and then
            // restored, so a redraw from the edit handler does not write back, and during LoadData
            // it stays true.
            bool wasLoading = loading;
            loading = true;
            // PowerMode, BandWide and Test_Code_Type index the combo Items, so each must lie
            // within its list (0–1, 0–1, 0–3) or this throws.
            dgv_Channel.Rows[i].SetValues(ch.ChannelID, ch.RxFreq, ch.TxFreq,
                subAudioText(ch.RxCtsDcs), subAudioText(ch.TxCtsDcs),
                col_PowerMode.Items[ch.PowerMode], col_BandWide.Items[ch.BandWide],
                ch.ScanAdd == 1, ch.BusyLock == 1, ch.JmpFreq == 1, ch.Test_Code == 1,
                col_TestCodeType.Items[ch.Test_Code_Type], ch.Frequency_measuring_code_1);
            loading = wasLoading;
        }

        /// <summary>
        /// 亚音关闭时按当前语言显示 Off in the current language
        /// </summary>
        private string subAudioText(string value)
        {
            // Data may hold "Off", "OFF" or "关"; all are shown in the current language, and an
            // edit then stores that shown text.
            return (value == "Off" || value == "OFF" || value == "关") ? offText() : value;
        }

        /// <summary>
        /// 空(不用的信道)或以MHz为单位的频率 Empty (an unused channel) or a frequency in MHz
        /// </summary>
        private bool isFrequency(string text)
        {
            double freq;
            // Parsed with the invariant culture, so "438.500" passes as 438.5, while "0", "4294"
            // and "438,5" fail.
            return text == "" || (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out freq) && freq > 0 && freq < 4294);
        }

        /// <summary>
        /// 测码按WriFreq写入的格式存入测频码储存表 Stores a test code in Frequency_Measuring_Code_Table, as WriFreq writes it
        /// </summary>
        /// <returns>LoadTestCode不接受时为false false when LoadTestCode does not take it</returns>
        private bool setTestCode(int i, string code, int type)
        {
            string hex;
            try
            {
                // Any exception from LoadTestCode means the code is refused; the bytes become hex
                // without dashes, so 0x12, 0xAB gives "12AB".
                hex = BitConverter.ToString(ProcessTestCode.LoadTestCode(code, type)).Replace("-", "");
            }
            catch
            {
                return false;
            }
            // Types 1 and 2 must also decode back through ExplainTestCode; an empty code skips
            // this check.
            if ((type == 1 || type == 2) && code != "" && ProcessTestCode.ExplainTestCode(type, hex) == "")
            {
                return false;//不是DCS码 no DCS code
            }
            channels[i].Frequency_measuring_code_1 = code;
            channels[i].Test_Code_Type = type;
            // The table is indexed by channel row and is written only after both checks pass, so
            // it matches the channel's code and type.
            FormSystemInfo.systemInfoDat.Frequency_Measuring_Code_Table[i] = hex;
            return true;
        }

        /// <summary>
        /// 修改立即生效,不接受的值恢复原值 An edit applies at once; a refused value shows the old one again
        /// </summary>
        private void dgv_Channel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row.
            if (loading || e.RowIndex < 0)
            {
                return;
            }
            DataChannelInfo ch = channels[e.RowIndex];
            DataGridViewColumn column = dgv_Channel.Columns[e.ColumnIndex];
            object value = dgv_Channel.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // A null cell value becomes "".
            string text = Convert.ToString(value).Trim();
            // A refused frequency leaves the channel unchanged; showChannel below redraws the old
            // value.
            if (column == col_RxFreq && isFrequency(text)) ch.RxFreq = text;
            if (column == col_TxFreq && isFrequency(text)) ch.TxFreq = text;
            // An empty sub-audio value is ignored.
            if (column == col_RxCtsDcs && text != "") ch.RxCtsDcs = text;
            if (column == col_TxCtsDcs && text != "") ch.TxCtsDcs = text;
            // IndexOf gives -1 when the value is not in the list.
            if (column == col_PowerMode) ch.PowerMode = col_PowerMode.Items.IndexOf(value);
            if (column == col_BandWide) ch.BandWide = col_BandWide.Items.IndexOf(value);
            if (column == col_ScanAdd) ch.ScanAdd = true.Equals(value) ? 1 : 0;
            if (column == col_BusyLock) ch.BusyLock = true.Equals(value) ? 1 : 0;
            if (column == col_JmpFreq) ch.JmpFreq = true.Equals(value) ? 1 : 0;
            if (column == col_TestCode) ch.Test_Code = true.Equals(value) ? 1 : 0;
            // A new type first keeps the current code; if the new type refuses it, the code is
            // cleared and only the type changes.
            if (column == col_TestCodeType && !setTestCode(e.RowIndex, ch.Frequency_measuring_code_1, col_TestCodeType.Items.IndexOf(value)))
            {
                setTestCode(e.RowIndex, "", col_TestCodeType.Items.IndexOf(value));//原测码不适用新类型 the old code does not suit the new type
            }
            // A typed code keeps the current type; if it is refused, nothing changes.
            if (column == col_TestCode1) setTestCode(e.RowIndex, text, ch.Test_Code_Type);
            // Redraws the row from the data, which puts back any value that was not accepted.
            showChannel(e.RowIndex);
        }

        /// <summary>
        /// 下拉框和复选框立即提交 Combo boxes and check boxes commit at once
        /// </summary>
        private void dgv_Channel_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Text cells are left alone so typing is not committed on each key; combo and check
            // cells commit at once, so CellValueChanged fires without leaving the cell.
            if (dgv_Channel.IsCurrentCellDirty && !(dgv_Channel.CurrentCell is DataGridViewTextBoxCell))
            {
                dgv_Channel.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 读到的非标准亚音不在下拉列表中,照样显示 A non-standard sub-audio read from a radio is not in the list: show it all the same
        /// </summary>
        private void dgv_Channel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// 关闭时隐藏,FormMain再次显示同一个窗口 Closing hides it: FormMain shows the same instance again
        /// </summary>
        private void FormChannelInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into hiding; other close reasons close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
