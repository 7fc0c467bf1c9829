/*
 * Runs the main window of a programming tool that keeps one shared DataApplication object, shows
 * it in three embedded tabs, and lets the user create, open and save it as XML or read it from and
 * write it to a device over a serial port. FormMain_Load is the single rebuild step: New, Open,
 * Read and the language dialog all change the data, the port or the language first and then call
 * it to recreate the tab pages. The language and COM port come from Setting.ini beside the
 * executable, read once on the first Load and written back when the user changes them. The static
 * language field is shared through GetLang/SetLang and decides which text every message box uses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Resources;
using Microsoft.Win32;
using System.Text;
using System.Runtime.InteropServices;

using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Public static list with a single model string.
        /// </summary>
        public static string[] ModelList = { "2204" };

        /// <summary>
        /// Win32 ini-file writer from kernel32; used to store the lang and com keys under the
        /// Config section of Setting.ini.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Win32 ini-file reader; it copies at most size characters into retVal and returns the def
        /// string when the key or file is missing, which getSettingFile uses to detect absent
        /// settings.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Used both as the window title and to build the executable path that serves as the
        /// registry value name in the constructor.
        /// </summary>
        private string SoftwareName = "2204";

        /// <summary>
        /// Font name and size are applied only to the tab headers, and only when the language is
        /// English.
        /// </summary>
        public string user_def_font = "Arial";
        public float user_def_font_size = 9;


        /// <summary>
        /// Lets FormMain_Load call Hide only on its first run, so the later calls that rebuild the
        /// tabs leave the window's visibility alone.
        /// </summary>
        private bool RadioMain = false;
        /// <summary>
        /// Serial port name; set from the ini file, corrected against the ports present at Load,
        /// Read and Write time, and passed to the child forms that talk to the device.
        /// </summary>
        private string portName = null;
        /// <summary>
        /// Static so that every form can read the current language through GetLang; any value other
        /// than "Chinese" is treated as English by changeFormLanguage.
        /// </summary>
        private static string language = null;
        /// <summary>
        /// Single source of program data; New and Read replace this reference, while Open fills the
        /// existing object.
        /// </summary>
        private DataApplication dataApplication = new DataApplication();
        /// <summary>
        /// The 16-element array made here is replaced in FormMain_Load by the array held in
        /// dataApplication, so this field and dataApplication share one array after the first Load.
        /// </summary>
        private DataChannelInfo[] dataChannelInfor = new DataChannelInfo[16];
        private DataSystemInfo dataSysInfor = new DataSystemInfo();
        private DataRadioInfo dataRadioInfo = new DataRadioInfo();
        /// <summary>
        /// True until the first Load, so Setting.ini is read only once by Load; New calls
        /// getSettingFile itself.
        /// </summary>
        private bool initformflag = true;
        /// <summary>
        /// One channel form kept for the whole session; the Edit &gt; Channel menu reuses it
        /// instead of creating a new one each time.
        /// </summary>
        private FormChannelInfo instanceFormChInfo = null;
        public int lange = 0;
        /// <summary>
        /// 设置语言标志
        /// </summary>
        /// <returns></returns>
        public static string GetLang()
        {
            // Returns null until getSettingFile or changeFormLanguage has stored a value.
            return language;
        }
        /// <summary>
        /// Replaces the shared language; it does not retranslate any open form, which happens only
        /// through changeFormLanguage.
        /// </summary>
        public static void SetLang(string ln)
        {
            language = ln;
        }

        /// <summary>
        /// Null means the data has no file yet, so Save falls through to Save As.
        /// </summary>
        private string filePath = null;

        /// <summary>
        /// Initializes a new instance of the Main class
        /// </summary>
        public FormMain()
        {
            // The OS platform and version numbers decide below whether a compatibility-layer entry
            // is needed before the form is built.
            PlatformID platformType = Environment.OSVersion.Platform;
            int platformMajor = Environment.OSVersion.Version.Major;
            int platformMinor = Environment.OSVersion.Version.Minor;
            // The key is the current working directory plus SoftwareName with ".exe", so it
            // matches the running program only when it is started from its own folder under that
            // name.
            string currentApplication = string.Format(@"{0}\{1}.exe", Environment.CurrentDirectory, SoftwareName);
            // Only Win32NT with minor version 1 and major version 5 or 6 takes this branch; on
            // every other system the registry is never touched.
            if (platformType == PlatformID.Win32NT && platformMinor == 1 && (platformMajor == 5 || platformMajor == 6))
            {
                // Opened writable (second argument true); if the Layers key does not exist it is
                // created so SetValue below has a target.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SoftWare\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers", true);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(@"SoftWare\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers");
                // Checks for an existing value first, so the write and restart happen at most once
                // per path; later starts find the value and go on to build the form.
                if (key.GetValue(currentApplication) == null)
                {
                    // Stores "WIN2000" for this executable, then ends the message loop, schedules
                    // a new instance and kills the current process, so the constructor never
                    // returns on this path and the new process starts with the entry in place.
                    key.SetValue(currentApplication, "WIN2000");
                    System.Windows.Forms.Application.ExitThread();
                    System.Windows.Forms.Application.Exit();
                    System.Windows.Forms.Application.Restart();
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
            // InitializeComponent must run before any control field is used, including toolStrip
            // two lines below.
            this.InitializeComponent();
            CommonFunction.InitCodes();

            // Built with the dataApplication that exists now; later data is handed to it through
            // LoadData in New and in the Channel menu.
            instanceFormChInfo = new FormChannelInfo(dataApplication);
            // Overrides the 20x20 image size set in the designer, so toolbar icons are drawn at
            // 32x32.
            toolStrip.ImageScalingSize = new Size(32, 32);
        }


        /// <summary>
        /// Handles the Load event of the Main control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
        public void FormMain_Load(object sender, EventArgs e)//窗体载入事件
        {
            FormRadioMain radioMain = new FormRadioMain(dataApplication.dataRadioInfo);
            // Fixes the window size on every call, so each rebuild also resets any size the user
            // chose.
            this.Height = 650;
            this.Width = 1050;
            // The ini settings are read only on the first Load; later calls keep the language and
            // port already in memory.
            if (initformflag)//界面初始化
            {
                getSettingFile();
                initformflag = false;
            }
            // Refreshes the cached references from dataApplication, which New or Read may have
            // replaced since the last call.
            dataChannelInfor = dataApplication.dataChannelInfor;// data file management
            dataSysInfor = dataApplication.dataSysInfor;
            dataRadioInfo = dataApplication.dataRadioInfo;
            // Applies the language before the tabs are built so the localized resources are in
            // effect for the new child forms.
            changeFormLanguage(language);
            // Hide runs only on the first Load; RadioMain stays true afterwards.
            if (!RadioMain)
            {
                this.Hide();
                RadioMain = true;
            }
            // If no serial ports exist, portName and the port label keep their previous values.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();//读取串口
            if (ports.Length > 0)
            {
                // A null portName also passes this test and then fails every comparison, so it
                // falls back to the first port just like a missing one.
                if (portName != "")
                {
                    bool exists = false;
                    for (int i = 0; i < ports.Length; i++)
                    {
                        if (portName == ports[i])
                        {
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        // The saved port is not present, e.g. ini says COM5 but only COM1 and COM3
                        // exist: portName becomes COM1, the first entry returned.
                        portName = ports[0];
                    }
                }
                else
                {
                    // An empty name from the ini file also selects the first port found.
                    portName = ports[0];
                }
                // The label is updated only when at least one port exists.
                label_Port.Text = portName;
            }
 
            //添加信道面板
            if (tabPage1.Controls.Count > 0) tabPage1.Controls[0].Dispose();//旧面板 the old panel
            // The old child form is disposed before Clear because Clear only removes controls from
            // the collection without disposing them; without the Dispose each rebuild would leave
            // the old form alive.
            tabPage1.Controls.Clear();
            // A fresh channel form is built with the current dataApplication, so the tab always
            // shows the data after New, Open or Read.
            FormChannelInfo childForm1 = new FormChannelInfo(dataApplication);
            childForm1.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before a Form can be added to another control's Controls
            // collection; otherwise Add throws.
            childForm1.TopLevel = false;
            childForm1.Dock = DockStyle.Fill;
            tabPage1.Controls.Add(childForm1);

            // Maximized together with Dock Fill makes the embedded form fill the whole tab page.
            childForm1.WindowState = FormWindowState.Maximized;
            childForm1.Show();

            //添加小面板
            if (tabPage2.Controls.Count > 0) tabPage2.Controls[0].Dispose();//旧面板 the old panel
            tabPage2.Controls.Clear();
            // Receives the system-info object taken from dataApplication a few lines earlier, not
            // the whole application data.
            FormSystemInfo childForm2 = new FormSystemInfo(dataSysInfor);
            childForm2.FormBorderStyle = FormBorderStyle.None;
            childForm2.TopLevel = false;
            childForm2.Dock = DockStyle.Fill;
            tabPage2.Controls.Add(childForm2);

            childForm2.Show();

            //添加小面板
            if (tabPage3.Controls.Count > 0) tabPage3.Controls[0].Dispose();//旧面板 the old panel
            tabPage3.Controls.Clear();
            // Gets the whole dataApplication and, two lines later, the port chosen above so it can
            // talk to the device.
            FormRadioInformation childForm3 = new FormRadioInformation(dataApplication);
            childForm3.FormBorderStyle = FormBorderStyle.None;
            childForm3.TopLevel = false;
            childForm3.Dock = DockStyle.Fill;
            tabPage3.Controls.Add(childForm3);

            // Copied now, so a later change of portName does not reach this tab until the next
            // Load.
            childForm3.portName = this.portName;
            childForm3.Show();
                 

            #region 根据语言动态调整标签页标题
            // Tab headers are set in code rather than from resources; the custom font is used only
            // for English.
            if (language == "English")
            {
                tabPage1.Text = "Channel";
                tabPage1.Font = new System.Drawing.Font(user_def_font, user_def_font_size);
                tabPage2.Text = "General Setting";
                tabPage2.Font = new System.Drawing.Font(user_def_font, user_def_font_size);
                tabPage3.Text = "Radio Information";
                tabPage3.Font = new System.Drawing.Font(user_def_font, user_def_font_size);
            }
            else
            {
                tabPage1.Text = "信道参数";
                tabPage2.Text = "基本信息";
                tabPage3.Text = "对讲机信息";
            }
            #endregion

            //显示频段
            if(dataApplication.dataRadioInfo.FrequencyBand == 0)
            {
                // Band codes 0 to 3 pick the label text; any other value leaves the label showing
                // whatever it had before.
                label_FreqRange.Text = "UHF:400-520MHz";
            }
            else if (dataApplication.dataRadioInfo.FrequencyBand == 1)
            {
                label_FreqRange.Text = "VHF:136-174MHz";
            }
            else if (dataApplication.dataRadioInfo.FrequencyBand == 2)
            {
                label_FreqRange.Text = "VHF:200-260MHz";
            }
            else if (dataApplication.dataRadioInfo.FrequencyBand == 3)
            {
                label_FreqRange.Text = "UHF:400-470MHz";
            }

            // The title is reset to SoftwareName on every Load, overriding anything ApplyResources
            // set on the form.
            this.Text = SoftwareName;
        }

        /// <summary>
        /// get the *.ini file configuration information
        /// </summary>
        /// <returns>bool type</returns>
        private bool getSettingFile()
        {
            string settingFile = "";
            string resultValue = "";
            // One 255-character buffer is reused for both keys; each GetPrivateProfileString call
            // overwrites it.
            StringBuilder temp = new StringBuilder(255);
            try
            {
                // The ini file always lives next to the executable, regardless of the working
                // directory.
                settingFile = System.Windows.Forms.Application.StartupPath + "\\Setting.ini";

                //Language
                GetPrivateProfileString("Config", "lang", "Error", temp, 255, settingFile);
                // "Error" is the default passed above, so it comes back when the key is missing;
                // any value other than the two known languages is replaced.
                resultValue = temp.ToString();
                if (resultValue == "Chinese")
                {
                    language = resultValue;
                }
                else if (resultValue == "English")
                {
                    language = resultValue;
                }
                else
                {
                    // Unknown or missing language defaults to Chinese and is written back, so the
                    // next start finds a valid value.
                    language = "Chinese";
                    WritePrivateProfileString("Config", "lang", "Chinese", settingFile);
                }

                //com no. of computer
                GetPrivateProfileString("Config", "com", "Error", temp, 255, settingFile);
                resultValue = temp.ToString();
                // The default "Error" marks a missing com key; the port then becomes COM1 and is
                // saved, while any other text is taken as the port name without checking.
                if (resultValue == "Error")
                {
                    portName = "COM1";
                    WritePrivateProfileString("Config", "com", "COM1", settingFile);
                }
                else
                {
                    portName = resultValue;
                }

                // The boolean result tells only whether an exception occurred; the callers shown
                // ignore it.
                return true;
            }
            catch
            {
                return false;
            }
        }     

        /// <summary>
        /// new file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_File_New_Click(object sender, EventArgs e)
        {
            // The File menu is disabled while the prompt is open and re-enabled on every branch,
            // so it cannot be used again mid-operation.
            mS_File.Enabled = false;
            // With the tab control hidden there is nothing on screen to lose, so the data is reset
            // without asking and the tabs are made visible.
            if (tabControl1.Visible == false)
            {
                dataApplication = new DataApplication();
                // The shared channel form is given the new object's channel array; otherwise it
                // would keep pointing at the discarded data.
                instanceFormChInfo.LoadData(dataApplication.dataChannelInfor);
                getSettingFile();
                filePath = null;
                tabControl1.Visible = true;
                mS_File.Enabled = true;
            }
            else
            {
                // Only an explicit Yes clears the data; No leaves everything and just re-enables
                // the menu.
                DialogResult dr = suggestionForClearData();
                if (dr == DialogResult.Yes)
                {
                    dataApplication = new DataApplication();
                    instanceFormChInfo.LoadData(dataApplication.dataChannelInfor);
                    // Rebuilds the tabs from the new empty data; getSettingFile runs after it, so
                    // any language change from the ini takes effect only on the next Load.
                    FormMain_Load(this, null);
                    // Clearing filePath makes the next Save ask for a location rather than
                    // overwrite the last file.
                    getSettingFile();
                    filePath = null;
                    mS_File.Enabled = true;
                }
                else
                {
                    mS_File.Enabled = true;
                }
            }
        }

        /// <summary>
        /// open file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_File_Open_Click(object sender, EventArgs e)
        {
            // Only existing .xml files can be chosen; Cancel leaves the data and filePath
            // untouched.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Xml文件(*.xml)|*.xml";
            openFileDialog.ValidateNames = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                String file = openFileDialog.FileName;
                FileTools fileTools = new FileTools();
                // FileTools.read fills the existing dataApplication in place rather than returning
                // a new object.
                if (fileTools.read(file, dataApplication))
                {
                    // The path is remembered only after a successful read, so a failed open keeps
                    // Save pointing at the previous file.
                    filePath = file;
                    if (language == "Chinese")
                    {
                        MessageBox.Show("读取文件成功");
                    }
                    else
                    {
                        MessageBox.Show("Success!");
                    }
                    // Rebuilds every tab so they show the data just loaded.
                    FormMain_Load(this, null);
                }
                else
                {
                    if (language == "Chinese")
                    {
                        MessageBox.Show("读取文件失败！");
                    }
                    else
                    {
                        MessageBox.Show("Failed!");
                    }
                }
            }
        }

        /// <summary>
        /// save the file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_File_Save_Click(object sender, EventArgs e)
        {
            Stream myStream;

            // With no remembered path this delegates to Save As through PerformClick, which runs
            // the same handler the menu would.
            if (filePath != null)
            {
                // OpenOrCreate followed by SetLength(0) truncates the file, so a shorter save
                // leaves none of the old bytes at the end.
                myStream = new FileStream(filePath, System.IO.FileMode.OpenOrCreate);
                myStream.Seek(0, SeekOrigin.Begin);
                myStream.SetLength(0);
                FileTools fileTools = new FileTools();
                // A failed save still closes the stream below, leaving the file truncated.
                if(fileTools.save(myStream, dataApplication) == false)
                {
                    if (language == "Chinese")
                    {
                        MessageBox.Show("保存失败!", "提示");
                    }
                    else
                    {
                        MessageBox.Show("Failure!", "Tips");
                    }
                }
                else
                {
                    if (language == "Chinese")
                    {
                        MessageBox.Show("保存成功!", "提示");
                    }
                    else
                    {
                        MessageBox.Show("Success!", "Tips");
                    }
                }
                myStream.Close();
            }
            else
            {
                // PerformClick raises the Save As item's Click event, so all Save As logic stays
                // in one handler.
                this.mS_File_SaveAs.PerformClick();
            }

        }

        /// <summary>
        /// save the file in a new location
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_File_SaveAs_Click(object sender, EventArgs e)
        {
            Stream myStream = null;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Xml文件(*.xml)|*.xml";
            saveFileDialog.ValidateNames = true;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CheckPathExists = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // OpenFile creates or overwrites the chosen file.
                if ((myStream = saveFileDialog.OpenFile()) != null)
                {
                    // filePath is updated before saving, so even a failed save makes later Saves
                    // target this file.
                    filePath = saveFileDialog.FileName;
                    FileTools fileTools = new FileTools();
                    if (fileTools.save(myStream, dataApplication) == false)
                    {
                        if (language == "Chinese")
                        {
                            MessageBox.Show("保存失败!", "提示");
                        }
                        else
                        {
                            MessageBox.Show("Failure!", "Tips");
                        }
                    }
                    else
                    {
                        if (language == "Chinese")
                        {
                            MessageBox.Show("保存成功!", "提示");
                        }
                        else
                        {
                            MessageBox.Show("Success!", "Tips");
                        }
                    }
                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// exit the channel program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_File_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// edit the channel information
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Edit_ChannelInfo_Click(object sender, EventArgs e)
        {
            // Only loads and shows the channel form when it is hidden, so a second click does not
            // reload data over unsaved edits; it is modeless and reads the current dataApplication
            // each time it opens.
            if (instanceFormChInfo.Visible == false)
            {
                instanceFormChInfo.LoadData(dataApplication.dataChannelInfor);
                instanceFormChInfo.Show();
            }
        }

        /// <summary>
        /// edit the system information
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Edit_SystemInfo_Click(object sender, EventArgs e)
        {
            // A modal dialog is given the system-info object held by dataApplication.
            FormSystemInfo formSystemInfo = new FormSystemInfo(dataApplication.dataSysInfor);
            formSystemInfo.ShowDialog();
        }

        /// <summary>
        /// edit the DTMF information
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Edit_DTMF_Click(object sender, EventArgs e)
        {
            // A modal dialog is given dataApplication.dataDtmf.
            FormDTMFInfo formDTMFInfo = new FormDTMFInfo(dataApplication.dataDtmf);
            formDTMFInfo.ShowDialog();
        }

        /// <summary>
        /// edit the Radio information
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Edit_RadioInfo_Click(object sender, EventArgs e)
        {
            // Same form as tab three, opened modally with the current port so it can talk to the
            // device.
            FormRadioInformation formRadioInformation = new FormRadioInformation(dataApplication);
            formRadioInformation.portName = this.portName;
            formRadioInformation.ShowDialog();
        }
        private int w = 1;
        private int W
        {
            // Post-increment: the first read returns 1 and leaves w at 2, the next returns 2, and
            // so on; the setter restarts the sequence.
            get { return w++; }//先返回值,再自增
            set { w = value; }
        }
        /// <summary>
        /// program write to radio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Program_Write_Click(object sender, EventArgs e)//写频窗体
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();//读取串口
            // Refuses to write when no port was ever set or the machine has no serial ports at
            // all, and shows an error in the current language.
            if (portName != null && ports.Length != 0)
            {
                // If the remembered port disappeared, the first available port is used instead of
                // failing.
                if (Array.IndexOf(ports, portName) == -1)
                {
                    portName = ports[0];
                }
                // The progress dialog is given the whole dataApplication to send to the device;
                // its title alone marks this as a write.
                FormProgressBar formWrite = new FormProgressBar(dataApplication);
                if (language == "Chinese")
                {
                    formWrite.Text = "写频";
                }
                else
                {
                    formWrite.Text = "Write";
                }
                formWrite.portName = portName;
                formWrite.ShowDialog();
                // The port is copied back whatever the dialog result, so a port changed inside the
                // dialog is kept; the port label is not updated here.
                portName = formWrite.portName;
            }
            else
            {
                if (language == "Chinese")
                {
                    MessageBox.Show("端口不存在!");
                }
                else
                {
                    MessageBox.Show("The Port is invalid!");
                }
            }
        }

        /// <summary>
        /// 自动计数
        /// </summary>
        private int r = 1;
        private int R
        {
            // Same post-increment counter as W: each read returns the current value and then adds
            // one.
            get { return r++; }
            set { r = value; }
        }

        /// <summary>
        /// program read from radio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Program_Read_Click(object sender, EventArgs e)
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            // Same port checks as Write: no port name or no serial ports shows an error and
            // nothing is read.
            if (portName != null && ports.Length != 0)
            {
                
                if (Array.IndexOf(ports, portName) == -1)
                {
                    portName = ports[0];
                }
                FormProgressBar formRead = new FormProgressBar(dataApplication);
                if (language == "Chinese")
                {
                    formRead.Text = "读频";
                }
                else
                {
                    formRead.Text = "Read";
                }
                formRead.portName = portName;
                // Only OK replaces the data; Cancel or a failed read leaves dataApplication and
                // portName unchanged.
                if (formRead.ShowDialog() == DialogResult.OK)
                {
                    // The read data becomes the new dataApplication and FormMain_Load rebuilds the
                    // tabs from it; the shared channel form gets it when its menu is next opened.
                    dataApplication = formRead.appData;
                    portName = formRead.portName;
                    FormMain_Load(this, null);
                }
            }
            else
            {
                if (language == "Chinese")
                {
                    MessageBox.Show("端口不存在!");
                }
                else
                {
                    MessageBox.Show("The Port is invalid!");
                }
            }
        }

        /// <summary>
        /// set communication port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Setting_CommunicationPort_Click(object sender, EventArgs e)
        {
            string settingFile = "";
            // The dialog starts from the current port; only OK changes portName, the label and the
            // ini com key.
            FormCom portDialog = new FormCom(portName);
            if (portDialog.ShowDialog() == DialogResult.OK)
            {
                portName = portDialog.portName;
                label_Port.Text = portName;

                settingFile = System.Windows.Forms.Application.StartupPath + "\\Setting.ini";
                WritePrivateProfileString("Config", "com", portName, settingFile);
            }
        }

        /// <summary>
        /// set language
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Setting_LanguageSelect_Click(object sender, EventArgs e)
        {
            // The language is saved before the dialog so a change to the shared static field while
            // the dialog is open can be detected.
            string selectLanguage = language;
            string settingFile = "";
            FormLanguage dialog = new FormLanguage();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Resources and the ini file are rewritten only when the language actually
                // changed.
                if (selectLanguage != language)
                {
                    changeFormLanguage(language);
                    settingFile = System.Windows.Forms.Application.StartupPath + "\\Setting.ini";
                    WritePrivateProfileString("Config", "lang", language, settingFile);
                }
                // Any OK rebuilds the tabs, which also reapplies the language through
                // FormMain_Load.
                FormMain_Load(this, null);
            }
        }

        /// <summary>
        /// set about dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mS_Help_About_Click(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout();
            about.ShowDialog();
        }

        /// <summary>
        /// done when click the control of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStrip_Click(object sender, EventArgs e)
        {
            // Both the menu strip and the tool strip route their Click here, moving the form's
            // active control to label1.
            this.ActiveControl = label1;
        }

        /// <summary>
        /// show dialog when exit program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always proceeds; no save prompt is shown.
            e.Cancel = false;
        }
        
        /// <summary>
        /// show the dialog when the action may change the data of program
        /// </summary>
        /// <returns></returns>
        private DialogResult suggestionForClearData()
        {
            // Returns the Yes/No answer; the caller clears data only on Yes.
            DialogResult dr;
            if (language == "Chinese")
            {
                dr = MessageBox.Show("将清空所有数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                dr = MessageBox.Show("All Data will Clear?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            return dr;
        }

        /// <summary>
        /// change the language between chinese and english
        /// </summary>
        /// <param name="lang"></param>
        public void changeFormLanguage(string lang)
        {
            // Stores the language in the shared static field before anything else, so GetLang
            // reflects it immediately.
            language = lang;
            if (lang == "Chinese")
            {
                // The UI culture decides which localized resource set ComponentResourceManager
                // loads below; any value other than "Chinese" selects en-US.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            // Created after the culture change so ApplyResources picks up the new culture's
            // strings.
            ComponentResourceManager myResources = new ComponentResourceManager(typeof(FormMain));

            if (lang == "Chinese")
            {
                label_model.Text = "机型: " + dataApplication.model;
            }
            else
            {
                label_model.Text = "Model: " + dataApplication.model;
            }
            label_model.Text = "";

            // Each item is reapplied by its Name as the resource key; every item in these menu
            // collections must be a ToolStripMenuItem because the foreach casts each one.
            foreach (ToolStripMenuItem tempMenuStripItem in this.menuStrip.Items)
            {
                myResources.ApplyResources(tempMenuStripItem, tempMenuStripItem.Name);
            }
            foreach (ToolStripMenuItem tempFileMenuItem in this.mS_File.DropDownItems)
            {
                myResources.ApplyResources(tempFileMenuItem, tempFileMenuItem.Name);
            }
            foreach (ToolStripMenuItem tempEditMenuItem in this.mS_Edit.DropDownItems)
            {
                myResources.ApplyResources(tempEditMenuItem, tempEditMenuItem.Name);
            }
            foreach (ToolStripMenuItem tempProgramMenuItem in this.mS_Program.DropDownItems)
            {
                myResources.ApplyResources(tempProgramMenuItem, tempProgramMenuItem.Name);
            }
            foreach (ToolStripMenuItem tempSetupMenuItem in this.mS_Setting.DropDownItems)
            {
                myResources.ApplyResources(tempSetupMenuItem, tempSetupMenuItem.Name);
            }
            foreach (ToolStripMenuItem tempHelpMenuItem in this.mS_Help.DropDownItems)
            {
                myResources.ApplyResources(tempHelpMenuItem, tempHelpMenuItem.Name);
            }
            foreach (ToolStripItem tempToolStripItem in this.toolStrip.Items)
            {
                // The tool strip also holds separators, so only items whose type is exactly
                // ToolStripButton get resources reapplied.
                if (tempToolStripItem.GetType().ToString() == "System.Windows.Forms.ToolStripButton")
                {
                    myResources.ApplyResources(tempToolStripItem, tempToolStripItem.Name);
                }
            }

            // Icons carry text, so each language has its own image set; tsBtn_DTMFInfo is not
            // swapped and keeps its resource image.
            if (lang == "Chinese")
            {
                this.tsBtn_New.Image = CPS_NoneDisplay.Properties.Resources.New;
                this.tsBtn_Open.Image = CPS_NoneDisplay.Properties.Resources.Open;
                this.tsBtn_Save.Image = CPS_NoneDisplay.Properties.Resources.Save;
                this.tsBtn_SysInfo.Image = CPS_NoneDisplay.Properties.Resources.SystemInfo;
                this.tsBtn_Read.Image = CPS_NoneDisplay.Properties.Resources.Read;
                this.tsBtn_Write.Image = CPS_NoneDisplay.Properties.Resources.Write;
            }
            else
            {
                this.tsBtn_New.Image = CPS_NoneDisplay.Properties.Resources.New_Eng;
                this.tsBtn_Open.Image = CPS_NoneDisplay.Properties.Resources.Open_Eng;
                this.tsBtn_Save.Image = CPS_NoneDisplay.Properties.Resources.Save_Eng;
                this.tsBtn_SysInfo.Image = CPS_NoneDisplay.Properties.Resources.SystemInfo_Eng;
                this.tsBtn_Read.Image = CPS_NoneDisplay.Properties.Resources.Read_Eng;
                this.tsBtn_Write.Image = CPS_NoneDisplay.Properties.Resources.Write_Eng;
            }
        }

        /// <summary>
        /// date management
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Fires every 1000 ms as set in the designer and shows the current time in the current
            // culture's default format.
            this.label_Date.Text = DateTime.Now.ToString();
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void FormMain_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        public void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this sees keys before the focused control; a form is built on
            // every key press and disposed at the end whether or not it was shown.
            FormRadioInformation formRadioInformation = new FormRadioInformation(dataApplication);
            // Ctrl+E opens the radio information dialog with OK/Cancel shown and the serial
            // number, frequency band, jump frequency and embedded information fields enabled.
            if ((e.Control) && (e.KeyCode == Keys.E))
            {
                formRadioInformation.btn_OK.Visible = true;
                formRadioInformation.btn_Cancel.Visible = true;
                formRadioInformation.tB_SerialNumber.Enabled = true;
                formRadioInformation.cbB_JmpFreq.Enabled = true;
                formRadioInformation.cbB_FrequencyBand.Enabled = true;
                formRadioInformation.tB_Embeddedinformation.Enabled = true;
                formRadioInformation.portName = this.portName;
                formRadioInformation.ShowDialog();
            }
            // Disposing here frees the form on both paths, after ShowDialog has returned if it was
            // shown.
            formRadioInformation.Dispose();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void mS_Program_Click(object sender, EventArgs e)
        {

        }


        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
          
        }
    }
}
