namespace CPS_NoneDisplay
{
    partial class FormSystemInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Sql = new System.Windows.Forms.Label();
            this.num_Sql = new System.Windows.Forms.NumericUpDown();
            this.lbl_Voice = new System.Windows.Forms.Label();
            this.num_Voice = new System.Windows.Forms.NumericUpDown();
            this.lbl_ToT = new System.Windows.Forms.Label();
            this.num_ToT = new System.Windows.Forms.NumericUpDown();
            this.lbl_Save = new System.Windows.Forms.Label();
            this.num_Save = new System.Windows.Forms.NumericUpDown();
            this.lbl_Scanmode = new System.Windows.Forms.Label();
            this.num_Scanmode = new System.Windows.Forms.NumericUpDown();
            this.lbl_ProgramPwd = new System.Windows.Forms.Label();
            this.tB_ProgramPwd = new System.Windows.Forms.TextBox();
            this.lbl_OptPwd = new System.Windows.Forms.Label();
            this.tB_OptPwd = new System.Windows.Forms.TextBox();
            this.lbl_VoxLv = new System.Windows.Forms.Label();
            this.num_VoxLv = new System.Windows.Forms.NumericUpDown();
            this.lbl_VoxDelay = new System.Windows.Forms.Label();
            this.num_VoxDelay = new System.Windows.Forms.NumericUpDown();
            this.lbl_Tail = new System.Windows.Forms.Label();
            this.num_Tail = new System.Windows.Forms.NumericUpDown();
            this.lbl_Beep = new System.Windows.Forms.Label();
            this.chk_Beep = new System.Windows.Forms.CheckBox();
            this.lbl_JmpMode = new System.Windows.Forms.Label();
            this.cbB_JmpMode = new System.Windows.Forms.ComboBox();
            this.lbl_Testjump = new System.Windows.Forms.Label();
            this.chk_Testjump = new System.Windows.Forms.CheckBox();
            this.lbl_Testmode = new System.Windows.Forms.Label();
            this.num_Testmode = new System.Windows.Forms.NumericUpDown();
            this.lbl_FHType = new System.Windows.Forms.Label();
            this.num_FHType = new System.Windows.Forms.NumericUpDown();
            this.lbl_PowerCh = new System.Windows.Forms.Label();
            this.cbB_PowerCh = new System.Windows.Forms.ComboBox();
            this.lbl_PF1Short = new System.Windows.Forms.Label();
            this.num_PF1Short = new System.Windows.Forms.NumericUpDown();
            this.lbl_PF1Long = new System.Windows.Forms.Label();
            this.num_PF1Long = new System.Windows.Forms.NumericUpDown();
            this.lbl_PF2Short = new System.Windows.Forms.Label();
            this.num_PF2Short = new System.Windows.Forms.NumericUpDown();
            this.lbl_PF2Long = new System.Windows.Forms.Label();
            this.num_PF2Long = new System.Windows.Forms.NumericUpDown();
            this.lbl_PF3Short = new System.Windows.Forms.Label();
            this.num_PF3Short = new System.Windows.Forms.NumericUpDown();
            this.lbl_PF3Long = new System.Windows.Forms.Label();
            this.num_PF3Long = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.num_Sql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Voice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Scanmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VoxLv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VoxDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Tail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Testmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FHType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF1Short)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF1Long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF2Short)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF2Long)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF3Short)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF3Long)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Sql
            // 
            this.lbl_Sql.AutoSize = true;
            this.lbl_Sql.Location = new System.Drawing.Point(20, 24);
            this.lbl_Sql.Name = "lbl_Sql";
            this.lbl_Sql.Size = new System.Drawing.Size(60, 12);
            this.lbl_Sql.TabIndex = 0;
            this.lbl_Sql.Text = "静噪等级:";
            // 
            // num_Sql
            // 
            this.num_Sql.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_Sql.Location = new System.Drawing.Point(150, 20);
            this.num_Sql.Name = "num_Sql";
            this.num_Sql.Size = new System.Drawing.Size(120, 21);
            this.num_Sql.TabIndex = 1;
            this.num_Sql.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_Voice
            // 
            this.lbl_Voice.AutoSize = true;
            this.lbl_Voice.Location = new System.Drawing.Point(20, 56);
            this.lbl_Voice.Name = "lbl_Voice";
            this.lbl_Voice.Size = new System.Drawing.Size(60, 12);
            this.lbl_Voice.TabIndex = 2;
            this.lbl_Voice.Text = "语音播报:";
            // 
            // num_Voice
            // 
            this.num_Voice.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_Voice.Location = new System.Drawing.Point(150, 52);
            this.num_Voice.Name = "num_Voice";
            this.num_Voice.Size = new System.Drawing.Size(120, 21);
            this.num_Voice.TabIndex = 3;
            this.num_Voice.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_ToT
            // 
            this.lbl_ToT.AutoSize = true;
            this.lbl_ToT.Location = new System.Drawing.Point(20, 88);
            this.lbl_ToT.Name = "lbl_ToT";
            this.lbl_ToT.Size = new System.Drawing.Size(60, 12);
            this.lbl_ToT.TabIndex = 4;
            this.lbl_ToT.Text = "发射超时:";
            // 
            // num_ToT
            // 
            this.num_ToT.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_ToT.Location = new System.Drawing.Point(150, 84);
            this.num_ToT.Name = "num_ToT";
            this.num_ToT.Size = new System.Drawing.Size(120, 21);
            this.num_ToT.TabIndex = 5;
            this.num_ToT.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_Save
            // 
            this.lbl_Save.AutoSize = true;
            this.lbl_Save.Location = new System.Drawing.Point(20, 120);
            this.lbl_Save.Name = "lbl_Save";
            this.lbl_Save.Size = new System.Drawing.Size(60, 12);
            this.lbl_Save.TabIndex = 6;
            this.lbl_Save.Text = "省电功能:";
            // 
            // num_Save
            // 
            this.num_Save.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_Save.Location = new System.Drawing.Point(150, 116);
            this.num_Save.Name = "num_Save";
            this.num_Save.Size = new System.Drawing.Size(120, 21);
            this.num_Save.TabIndex = 7;
            this.num_Save.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_Scanmode
            // 
            this.lbl_Scanmode.AutoSize = true;
            this.lbl_Scanmode.Location = new System.Drawing.Point(20, 152);
            this.lbl_Scanmode.Name = "lbl_Scanmode";
            this.lbl_Scanmode.Size = new System.Drawing.Size(60, 12);
            this.lbl_Scanmode.TabIndex = 8;
            this.lbl_Scanmode.Text = "扫描模式:";
            // 
            // num_Scanmode
            // 
            this.num_Scanmode.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_Scanmode.Location = new System.Drawing.Point(150, 148);
            this.num_Scanmode.Name = "num_Scanmode";
            this.num_Scanmode.Size = new System.Drawing.Size(120, 21);
            this.num_Scanmode.TabIndex = 9;
            this.num_Scanmode.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_ProgramPwd
            // 
            this.lbl_ProgramPwd.AutoSize = true;
            this.lbl_ProgramPwd.Location = new System.Drawing.Point(20, 184);
            this.lbl_ProgramPwd.Name = "lbl_ProgramPwd";
            this.lbl_ProgramPwd.Size = new System.Drawing.Size(60, 12);
            this.lbl_ProgramPwd.TabIndex = 10;
            this.lbl_ProgramPwd.Text = "新编程密码:";
            // 
            // tB_ProgramPwd
            // 
            this.tB_ProgramPwd.MaxLength = 6;
            this.tB_ProgramPwd.Location = new System.Drawing.Point(150, 180);
            this.tB_ProgramPwd.Name = "tB_ProgramPwd";
            this.tB_ProgramPwd.Size = new System.Drawing.Size(120, 21);
            this.tB_ProgramPwd.TabIndex = 11;
            this.tB_ProgramPwd.TextChanged += new System.EventHandler(this.setting_Changed);
            this.tB_ProgramPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Pwd_KeyPress);
            // 
            // lbl_OptPwd
            // 
            this.lbl_OptPwd.AutoSize = true;
            this.lbl_OptPwd.Location = new System.Drawing.Point(20, 216);
            this.lbl_OptPwd.Name = "lbl_OptPwd";
            this.lbl_OptPwd.Size = new System.Drawing.Size(60, 12);
            this.lbl_OptPwd.TabIndex = 12;
            this.lbl_OptPwd.Text = "编程密码:";
            // 
            // tB_OptPwd
            // 
            this.tB_OptPwd.MaxLength = 6;
            this.tB_OptPwd.Location = new System.Drawing.Point(150, 212);
            this.tB_OptPwd.Name = "tB_OptPwd";
            this.tB_OptPwd.Size = new System.Drawing.Size(120, 21);
            this.tB_OptPwd.TabIndex = 13;
            this.tB_OptPwd.TextChanged += new System.EventHandler(this.setting_Changed);
            this.tB_OptPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_Pwd_KeyPress);
            // 
            // lbl_VoxLv
            // 
            this.lbl_VoxLv.AutoSize = true;
            this.lbl_VoxLv.Location = new System.Drawing.Point(20, 248);
            this.lbl_VoxLv.Name = "lbl_VoxLv";
            this.lbl_VoxLv.Size = new System.Drawing.Size(60, 12);
            this.lbl_VoxLv.TabIndex = 14;
            this.lbl_VoxLv.Text = "声控等级:";
            // 
            // num_VoxLv
            // 
            this.num_VoxLv.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_VoxLv.Location = new System.Drawing.Point(150, 244);
            this.num_VoxLv.Name = "num_VoxLv";
            this.num_VoxLv.Size = new System.Drawing.Size(120, 21);
            this.num_VoxLv.TabIndex = 15;
            this.num_VoxLv.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_VoxDelay
            // 
            this.lbl_VoxDelay.AutoSize = true;
            this.lbl_VoxDelay.Location = new System.Drawing.Point(320, 24);
            this.lbl_VoxDelay.Name = "lbl_VoxDelay";
            this.lbl_VoxDelay.Size = new System.Drawing.Size(60, 12);
            this.lbl_VoxDelay.TabIndex = 16;
            this.lbl_VoxDelay.Text = "声控延时:";
            // 
            // num_VoxDelay
            // 
            this.num_VoxDelay.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.num_VoxDelay.Location = new System.Drawing.Point(450, 20);
            this.num_VoxDelay.Name = "num_VoxDelay";
            this.num_VoxDelay.Size = new System.Drawing.Size(120, 21);
            this.num_VoxDelay.TabIndex = 17;
            this.num_VoxDelay.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_Tail
            // 
            this.lbl_Tail.AutoSize = true;
            this.lbl_Tail.Location = new System.Drawing.Point(320, 56);
            this.lbl_Tail.Name = "lbl_Tail";
            this.lbl_Tail.Size = new System.Drawing.Size(60, 12);
            this.lbl_Tail.TabIndex = 18;
            this.lbl_Tail.Text = "尾音消除:";
            // 
            // num_Tail
            // 
            this.num_Tail.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.num_Tail.Location = new System.Drawing.Point(450, 52);
            this.num_Tail.Name = "num_Tail";
            this.num_Tail.Size = new System.Drawing.Size(120, 21);
            this.num_Tail.TabIndex = 19;
            this.num_Tail.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_Beep
            // 
            this.lbl_Beep.AutoSize = true;
            this.lbl_Beep.Location = new System.Drawing.Point(320, 88);
            this.lbl_Beep.Name = "lbl_Beep";
            this.lbl_Beep.Size = new System.Drawing.Size(60, 12);
            this.lbl_Beep.TabIndex = 20;
            this.lbl_Beep.Text = "提示音:";
            // 
            // chk_Beep
            // 
            this.chk_Beep.AutoSize = true;
            this.chk_Beep.Location = new System.Drawing.Point(450, 84);
            this.chk_Beep.Name = "chk_Beep";
            this.chk_Beep.Size = new System.Drawing.Size(120, 16);
            this.chk_Beep.TabIndex = 21;
            this.chk_Beep.CheckedChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_JmpMode
            // 
            this.lbl_JmpMode.AutoSize = true;
            this.lbl_JmpMode.Location = new System.Drawing.Point(320, 120);
            this.lbl_JmpMode.Name = "lbl_JmpMode";
            this.lbl_JmpMode.Size = new System.Drawing.Size(60, 12);
            this.lbl_JmpMode.TabIndex = 22;
            this.lbl_JmpMode.Text = "跳频:";
            // 
            // cbB_JmpMode
            // 
            this.cbB_JmpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_JmpMode.FormattingEnabled = true;
            this.cbB_JmpMode.Items.AddRange(new object[] {
            "关",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cbB_JmpMode.Location = new System.Drawing.Point(450, 116);
            this.cbB_JmpMode.Name = "cbB_JmpMode";
            this.cbB_JmpMode.Size = new System.Drawing.Size(120, 20);
            this.cbB_JmpMode.TabIndex = 23;
            this.cbB_JmpMode.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_Testjump
            // 
            this.lbl_Testjump.AutoSize = true;
            this.lbl_Testjump.Location = new System.Drawing.Point(320, 152);
            this.lbl_Testjump.Name = "lbl_Testjump";
            this.lbl_Testjump.Size = new System.Drawing.Size(60, 12);
            this.lbl_Testjump.TabIndex = 24;
            this.lbl_Testjump.Text = "测频跳频:";
            // 
            // chk_Testjump
            // 
            this.chk_Testjump.AutoSize = true;
            this.chk_Testjump.Location = new System.Drawing.Point(450, 148);
            this.chk_Testjump.Name = "chk_Testjump";
            this.chk_Testjump.Size = new System.Drawing.Size(120, 16);
            this.chk_Testjump.TabIndex = 25;
            this.chk_Testjump.CheckedChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_Testmode
            // 
            this.lbl_Testmode.AutoSize = true;
            this.lbl_Testmode.Location = new System.Drawing.Point(320, 184);
            this.lbl_Testmode.Name = "lbl_Testmode";
            this.lbl_Testmode.Size = new System.Drawing.Size(60, 12);
            this.lbl_Testmode.TabIndex = 26;
            this.lbl_Testmode.Text = "测频模式:";
            // 
            // num_Testmode
            // 
            this.num_Testmode.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_Testmode.Location = new System.Drawing.Point(450, 180);
            this.num_Testmode.Name = "num_Testmode";
            this.num_Testmode.Size = new System.Drawing.Size(120, 21);
            this.num_Testmode.TabIndex = 27;
            this.num_Testmode.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_FHType
            // 
            this.lbl_FHType.AutoSize = true;
            this.lbl_FHType.Location = new System.Drawing.Point(320, 216);
            this.lbl_FHType.Name = "lbl_FHType";
            this.lbl_FHType.Size = new System.Drawing.Size(60, 12);
            this.lbl_FHType.TabIndex = 28;
            this.lbl_FHType.Text = "跳频类型:";
            // 
            // num_FHType
            // 
            this.num_FHType.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_FHType.Location = new System.Drawing.Point(450, 212);
            this.num_FHType.Name = "num_FHType";
            this.num_FHType.Size = new System.Drawing.Size(120, 21);
            this.num_FHType.TabIndex = 29;
            this.num_FHType.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_PowerCh
            // 
            this.lbl_PowerCh.AutoSize = true;
            this.lbl_PowerCh.Location = new System.Drawing.Point(320, 248);
            this.lbl_PowerCh.Name = "lbl_PowerCh";
            this.lbl_PowerCh.Size = new System.Drawing.Size(60, 12);
            this.lbl_PowerCh.TabIndex = 30;
            this.lbl_PowerCh.Text = "开机信道号:";
            // 
            // cbB_PowerCh
            // 
            this.cbB_PowerCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PowerCh.FormattingEnabled = true;
            this.cbB_PowerCh.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cbB_PowerCh.Location = new System.Drawing.Point(450, 244);
            this.cbB_PowerCh.Name = "cbB_PowerCh";
            this.cbB_PowerCh.Size = new System.Drawing.Size(120, 20);
            this.cbB_PowerCh.TabIndex = 31;
            this.cbB_PowerCh.SelectedIndexChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_PF1Short
            // 
            this.lbl_PF1Short.AutoSize = true;
            this.lbl_PF1Short.Location = new System.Drawing.Point(620, 24);
            this.lbl_PF1Short.Name = "lbl_PF1Short";
            this.lbl_PF1Short.Size = new System.Drawing.Size(60, 12);
            this.lbl_PF1Short.TabIndex = 32;
            this.lbl_PF1Short.Text = "可编程按键1_短按:";
            // 
            // num_PF1Short
            // 
            this.num_PF1Short.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_PF1Short.Location = new System.Drawing.Point(750, 20);
            this.num_PF1Short.Name = "num_PF1Short";
            this.num_PF1Short.Size = new System.Drawing.Size(120, 21);
            this.num_PF1Short.TabIndex = 33;
            this.num_PF1Short.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_PF1Long
            // 
            this.lbl_PF1Long.AutoSize = true;
            this.lbl_PF1Long.Location = new System.Drawing.Point(620, 56);
            this.lbl_PF1Long.Name = "lbl_PF1Long";
            this.lbl_PF1Long.Size = new System.Drawing.Size(60, 12);
            this.lbl_PF1Long.TabIndex = 34;
            this.lbl_PF1Long.Text = "可编程按键1_长按:";
            // 
            // num_PF1Long
            // 
            this.num_PF1Long.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_PF1Long.Location = new System.Drawing.Point(750, 52);
            this.num_PF1Long.Name = "num_PF1Long";
            this.num_PF1Long.Size = new System.Drawing.Size(120, 21);
            this.num_PF1Long.TabIndex = 35;
            this.num_PF1Long.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_PF2Short
            // 
            this.lbl_PF2Short.AutoSize = true;
            this.lbl_PF2Short.Location = new System.Drawing.Point(620, 88);
            this.lbl_PF2Short.Name = "lbl_PF2Short";
            this.lbl_PF2Short.Size = new System.Drawing.Size(60, 12);
            this.lbl_PF2Short.TabIndex = 36;
            this.lbl_PF2Short.Text = "可编程按键2_短按:";
            // 
            // num_PF2Short
            // 
            this.num_PF2Short.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_PF2Short.Location = new System.Drawing.Point(750, 84);
            this.num_PF2Short.Name = "num_PF2Short";
            this.num_PF2Short.Size = new System.Drawing.Size(120, 21);
            this.num_PF2Short.TabIndex = 37;
            this.num_PF2Short.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_PF2Long
            // 
            this.lbl_PF2Long.AutoSize = true;
            this.lbl_PF2Long.Location = new System.Drawing.Point(620, 120);
            this.lbl_PF2Long.Name = "lbl_PF2Long";
            this.lbl_PF2Long.Size = new System.Drawing.Size(60, 12);
            this.lbl_PF2Long.TabIndex = 38;
            this.lbl_PF2Long.Text = "可编程按键2_长按:";
            // 
            // num_PF2Long
            // 
            this.num_PF2Long.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_PF2Long.Location = new System.Drawing.Point(750, 116);
            this.num_PF2Long.Name = "num_PF2Long";
            this.num_PF2Long.Size = new System.Drawing.Size(120, 21);
            this.num_PF2Long.TabIndex = 39;
            this.num_PF2Long.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_PF3Short
            // 
            this.lbl_PF3Short.AutoSize = true;
            this.lbl_PF3Short.Location = new System.Drawing.Point(620, 152);
            this.lbl_PF3Short.Name = "lbl_PF3Short";
            this.lbl_PF3Short.Size = new System.Drawing.Size(60, 12);
            this.lbl_PF3Short.TabIndex = 40;
            this.lbl_PF3Short.Text = "可编程按键3_短按:";
            // 
            // num_PF3Short
            // 
            this.num_PF3Short.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_PF3Short.Location = new System.Drawing.Point(750, 148);
            this.num_PF3Short.Name = "num_PF3Short";
            this.num_PF3Short.Size = new System.Drawing.Size(120, 21);
            this.num_PF3Short.TabIndex = 41;
            this.num_PF3Short.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // lbl_PF3Long
            // 
            this.lbl_PF3Long.AutoSize = true;
            this.lbl_PF3Long.Location = new System.Drawing.Point(620, 184);
            this.lbl_PF3Long.Name = "lbl_PF3Long";
            this.lbl_PF3Long.Size = new System.Drawing.Size(60, 12);
            this.lbl_PF3Long.TabIndex = 42;
            this.lbl_PF3Long.Text = "可编程按键3_长按:";
            // 
            // num_PF3Long
            // 
            this.num_PF3Long.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_PF3Long.Location = new System.Drawing.Point(750, 180);
            this.num_PF3Long.Name = "num_PF3Long";
            this.num_PF3Long.Size = new System.Drawing.Size(120, 21);
            this.num_PF3Long.TabIndex = 43;
            this.num_PF3Long.ValueChanged += new System.EventHandler(this.setting_Changed);
            // 
            // FormSystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 300);
            this.Controls.Add(this.num_PF3Long);
            this.Controls.Add(this.lbl_PF3Long);
            this.Controls.Add(this.num_PF3Short);
            this.Controls.Add(this.lbl_PF3Short);
            this.Controls.Add(this.num_PF2Long);
            this.Controls.Add(this.lbl_PF2Long);
            this.Controls.Add(this.num_PF2Short);
            this.Controls.Add(this.lbl_PF2Short);
            this.Controls.Add(this.num_PF1Long);
            this.Controls.Add(this.lbl_PF1Long);
            this.Controls.Add(this.num_PF1Short);
            this.Controls.Add(this.lbl_PF1Short);
            this.Controls.Add(this.cbB_PowerCh);
            this.Controls.Add(this.lbl_PowerCh);
            this.Controls.Add(this.num_FHType);
            this.Controls.Add(this.lbl_FHType);
            this.Controls.Add(this.num_Testmode);
            this.Controls.Add(this.lbl_Testmode);
            this.Controls.Add(this.chk_Testjump);
            this.Controls.Add(this.lbl_Testjump);
            this.Controls.Add(this.cbB_JmpMode);
            this.Controls.Add(this.lbl_JmpMode);
            this.Controls.Add(this.chk_Beep);
            this.Controls.Add(this.lbl_Beep);
            this.Controls.Add(this.num_Tail);
            this.Controls.Add(this.lbl_Tail);
            this.Controls.Add(this.num_VoxDelay);
            this.Controls.Add(this.lbl_VoxDelay);
            this.Controls.Add(this.num_VoxLv);
            this.Controls.Add(this.lbl_VoxLv);
            this.Controls.Add(this.tB_OptPwd);
            this.Controls.Add(this.lbl_OptPwd);
            this.Controls.Add(this.tB_ProgramPwd);
            this.Controls.Add(this.lbl_ProgramPwd);
            this.Controls.Add(this.num_Scanmode);
            this.Controls.Add(this.lbl_Scanmode);
            this.Controls.Add(this.num_Save);
            this.Controls.Add(this.lbl_Save);
            this.Controls.Add(this.num_ToT);
            this.Controls.Add(this.lbl_ToT);
            this.Controls.Add(this.num_Voice);
            this.Controls.Add(this.lbl_Voice);
            this.Controls.Add(this.num_Sql);
            this.Controls.Add(this.lbl_Sql);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormSystemInfo";
            this.Text = "系统信息";
            ((System.ComponentModel.ISupportInitialize)(this.num_Sql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Voice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ToT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Scanmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VoxLv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_VoxDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Tail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Testmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FHType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF1Short)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF1Long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF2Short)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF2Long)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF3Short)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PF3Long)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Sql;
        private System.Windows.Forms.NumericUpDown num_Sql;
        private System.Windows.Forms.Label lbl_Voice;
        private System.Windows.Forms.NumericUpDown num_Voice;
        private System.Windows.Forms.Label lbl_ToT;
        private System.Windows.Forms.NumericUpDown num_ToT;
        private System.Windows.Forms.Label lbl_Save;
        private System.Windows.Forms.NumericUpDown num_Save;
        private System.Windows.Forms.Label lbl_Scanmode;
        private System.Windows.Forms.NumericUpDown num_Scanmode;
        private System.Windows.Forms.Label lbl_ProgramPwd;
        private System.Windows.Forms.TextBox tB_ProgramPwd;
        private System.Windows.Forms.Label lbl_OptPwd;
        private System.Windows.Forms.TextBox tB_OptPwd;
        private System.Windows.Forms.Label lbl_VoxLv;
        private System.Windows.Forms.NumericUpDown num_VoxLv;
        private System.Windows.Forms.Label lbl_VoxDelay;
        private System.Windows.Forms.NumericUpDown num_VoxDelay;
        private System.Windows.Forms.Label lbl_Tail;
        private System.Windows.Forms.NumericUpDown num_Tail;
        private System.Windows.Forms.Label lbl_Beep;
        private System.Windows.Forms.CheckBox chk_Beep;
        private System.Windows.Forms.Label lbl_JmpMode;
        private System.Windows.Forms.ComboBox cbB_JmpMode;
        private System.Windows.Forms.Label lbl_Testjump;
        private System.Windows.Forms.CheckBox chk_Testjump;
        private System.Windows.Forms.Label lbl_Testmode;
        private System.Windows.Forms.NumericUpDown num_Testmode;
        private System.Windows.Forms.Label lbl_FHType;
        private System.Windows.Forms.NumericUpDown num_FHType;
        private System.Windows.Forms.Label lbl_PowerCh;
        private System.Windows.Forms.ComboBox cbB_PowerCh;
        private System.Windows.Forms.Label lbl_PF1Short;
        private System.Windows.Forms.NumericUpDown num_PF1Short;
        private System.Windows.Forms.Label lbl_PF1Long;
        private System.Windows.Forms.NumericUpDown num_PF1Long;
        private System.Windows.Forms.Label lbl_PF2Short;
        private System.Windows.Forms.NumericUpDown num_PF2Short;
        private System.Windows.Forms.Label lbl_PF2Long;
        private System.Windows.Forms.NumericUpDown num_PF2Long;
        private System.Windows.Forms.Label lbl_PF3Short;
        private System.Windows.Forms.NumericUpDown num_PF3Short;
        private System.Windows.Forms.Label lbl_PF3Long;
        private System.Windows.Forms.NumericUpDown num_PF3Long;
    }
}
