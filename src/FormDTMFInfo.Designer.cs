namespace CPS_NoneDisplay
{
    partial class FormDTMFInfo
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
            this.lbl_SpeedSendDtmf = new System.Windows.Forms.Label();
            this.cbB_SpeedSendDtmf = new System.Windows.Forms.ComboBox();
            this.lbl_DtmfPreloadTime = new System.Windows.Forms.Label();
            this.num_DtmfPreloadTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_FirstWordTime = new System.Windows.Forms.Label();
            this.num_FirstWordTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_FirstWordDelayTime = new System.Windows.Forms.Label();
            this.num_FirstWordDelayTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_SideTone = new System.Windows.Forms.Label();
            this.chk_SideTone = new System.Windows.Forms.CheckBox();
            this.lbl_RemoteKillType = new System.Windows.Forms.Label();
            this.num_RemoteKillType = new System.Windows.Forms.NumericUpDown();
            this.lbl_AutoResponse = new System.Windows.Forms.Label();
            this.num_AutoResponse = new System.Windows.Forms.NumericUpDown();
            this.lbl_CallGroupWord = new System.Windows.Forms.Label();
            this.cbB_CallGroupWord = new System.Windows.Forms.ComboBox();
            this.lbl_AutoResetTime = new System.Windows.Forms.Label();
            this.num_AutoResetTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_IDWord = new System.Windows.Forms.Label();
            this.tB_IDWord = new System.Windows.Forms.TextBox();
            this.lbl_OnLineWord = new System.Windows.Forms.Label();
            this.tB_OnLineWord = new System.Windows.Forms.TextBox();
            this.lbl_OffLineWord = new System.Windows.Forms.Label();
            this.tB_OffLineWord = new System.Windows.Forms.TextBox();
            this.lbl_RemoteKillWord = new System.Windows.Forms.Label();
            this.tB_RemoteKillWord = new System.Windows.Forms.TextBox();
            this.lbl_Storage1 = new System.Windows.Forms.Label();
            this.tB_Storage1 = new System.Windows.Forms.TextBox();
            this.lbl_Storage2 = new System.Windows.Forms.Label();
            this.tB_Storage2 = new System.Windows.Forms.TextBox();
            this.lbl_Storage3 = new System.Windows.Forms.Label();
            this.tB_Storage3 = new System.Windows.Forms.TextBox();
            this.lbl_Storage4 = new System.Windows.Forms.Label();
            this.tB_Storage4 = new System.Windows.Forms.TextBox();
            this.lbl_Storage5 = new System.Windows.Forms.Label();
            this.tB_Storage5 = new System.Windows.Forms.TextBox();
            this.lbl_Storage6 = new System.Windows.Forms.Label();
            this.tB_Storage6 = new System.Windows.Forms.TextBox();
            this.lbl_Storage7 = new System.Windows.Forms.Label();
            this.tB_Storage7 = new System.Windows.Forms.TextBox();
            this.lbl_Storage8 = new System.Windows.Forms.Label();
            this.tB_Storage8 = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_DtmfPreloadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FirstWordTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FirstWordDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RemoteKillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoResetTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_SpeedSendDtmf
            // 
            this.lbl_SpeedSendDtmf.AutoSize = true;
            this.lbl_SpeedSendDtmf.Location = new System.Drawing.Point(20, 24);
            this.lbl_SpeedSendDtmf.Name = "lbl_SpeedSendDtmf";
            this.lbl_SpeedSendDtmf.Size = new System.Drawing.Size(60, 12);
            this.lbl_SpeedSendDtmf.TabIndex = 0;
            this.lbl_SpeedSendDtmf.Text = "发送速度:";
            // 
            // cbB_SpeedSendDtmf
            // 
            this.cbB_SpeedSendDtmf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_SpeedSendDtmf.FormattingEnabled = true;
            this.cbB_SpeedSendDtmf.Items.AddRange(new object[] {
            "100ms",
            "200ms",
            "300ms"});
            this.cbB_SpeedSendDtmf.Location = new System.Drawing.Point(140, 20);
            this.cbB_SpeedSendDtmf.Name = "cbB_SpeedSendDtmf";
            this.cbB_SpeedSendDtmf.Size = new System.Drawing.Size(160, 20);
            this.cbB_SpeedSendDtmf.TabIndex = 1;
            // 
            // lbl_DtmfPreloadTime
            // 
            this.lbl_DtmfPreloadTime.AutoSize = true;
            this.lbl_DtmfPreloadTime.Location = new System.Drawing.Point(20, 56);
            this.lbl_DtmfPreloadTime.Name = "lbl_DtmfPreloadTime";
            this.lbl_DtmfPreloadTime.Size = new System.Drawing.Size(60, 12);
            this.lbl_DtmfPreloadTime.TabIndex = 2;
            this.lbl_DtmfPreloadTime.Text = "预发时间:";
            // 
            // num_DtmfPreloadTime
            // 
            this.num_DtmfPreloadTime.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.num_DtmfPreloadTime.Location = new System.Drawing.Point(140, 52);
            this.num_DtmfPreloadTime.Name = "num_DtmfPreloadTime";
            this.num_DtmfPreloadTime.Size = new System.Drawing.Size(160, 21);
            this.num_DtmfPreloadTime.TabIndex = 3;
            // 
            // lbl_FirstWordTime
            // 
            this.lbl_FirstWordTime.AutoSize = true;
            this.lbl_FirstWordTime.Location = new System.Drawing.Point(20, 88);
            this.lbl_FirstWordTime.Name = "lbl_FirstWordTime";
            this.lbl_FirstWordTime.Size = new System.Drawing.Size(60, 12);
            this.lbl_FirstWordTime.TabIndex = 4;
            this.lbl_FirstWordTime.Text = "第一码持续时间:";
            // 
            // num_FirstWordTime
            // 
            this.num_FirstWordTime.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.num_FirstWordTime.Location = new System.Drawing.Point(140, 84);
            this.num_FirstWordTime.Name = "num_FirstWordTime";
            this.num_FirstWordTime.Size = new System.Drawing.Size(160, 21);
            this.num_FirstWordTime.TabIndex = 5;
            // 
            // lbl_FirstWordDelayTime
            // 
            this.lbl_FirstWordDelayTime.AutoSize = true;
            this.lbl_FirstWordDelayTime.Location = new System.Drawing.Point(20, 120);
            this.lbl_FirstWordDelayTime.Name = "lbl_FirstWordDelayTime";
            this.lbl_FirstWordDelayTime.Size = new System.Drawing.Size(60, 12);
            this.lbl_FirstWordDelayTime.TabIndex = 6;
            this.lbl_FirstWordDelayTime.Text = "第一码延时:";
            // 
            // num_FirstWordDelayTime
            // 
            this.num_FirstWordDelayTime.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.num_FirstWordDelayTime.Location = new System.Drawing.Point(140, 116);
            this.num_FirstWordDelayTime.Name = "num_FirstWordDelayTime";
            this.num_FirstWordDelayTime.Size = new System.Drawing.Size(160, 21);
            this.num_FirstWordDelayTime.TabIndex = 7;
            // 
            // lbl_SideTone
            // 
            this.lbl_SideTone.AutoSize = true;
            this.lbl_SideTone.Location = new System.Drawing.Point(20, 152);
            this.lbl_SideTone.Name = "lbl_SideTone";
            this.lbl_SideTone.Size = new System.Drawing.Size(60, 12);
            this.lbl_SideTone.TabIndex = 8;
            this.lbl_SideTone.Text = "本台侧音:";
            // 
            // chk_SideTone
            // 
            this.chk_SideTone.AutoSize = true;
            this.chk_SideTone.Location = new System.Drawing.Point(140, 148);
            this.chk_SideTone.Name = "chk_SideTone";
            this.chk_SideTone.Size = new System.Drawing.Size(160, 16);
            this.chk_SideTone.TabIndex = 9;
            // 
            // lbl_RemoteKillType
            // 
            this.lbl_RemoteKillType.AutoSize = true;
            this.lbl_RemoteKillType.Location = new System.Drawing.Point(20, 184);
            this.lbl_RemoteKillType.Name = "lbl_RemoteKillType";
            this.lbl_RemoteKillType.Size = new System.Drawing.Size(60, 12);
            this.lbl_RemoteKillType.TabIndex = 10;
            this.lbl_RemoteKillType.Text = "遥毙模式:";
            // 
            // num_RemoteKillType
            // 
            this.num_RemoteKillType.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_RemoteKillType.Location = new System.Drawing.Point(140, 180);
            this.num_RemoteKillType.Name = "num_RemoteKillType";
            this.num_RemoteKillType.Size = new System.Drawing.Size(160, 21);
            this.num_RemoteKillType.TabIndex = 11;
            // 
            // lbl_AutoResponse
            // 
            this.lbl_AutoResponse.AutoSize = true;
            this.lbl_AutoResponse.Location = new System.Drawing.Point(20, 216);
            this.lbl_AutoResponse.Name = "lbl_AutoResponse";
            this.lbl_AutoResponse.Size = new System.Drawing.Size(60, 12);
            this.lbl_AutoResponse.TabIndex = 12;
            this.lbl_AutoResponse.Text = "自动应答:";
            // 
            // num_AutoResponse
            // 
            this.num_AutoResponse.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.num_AutoResponse.Location = new System.Drawing.Point(140, 212);
            this.num_AutoResponse.Name = "num_AutoResponse";
            this.num_AutoResponse.Size = new System.Drawing.Size(160, 21);
            this.num_AutoResponse.TabIndex = 13;
            // 
            // lbl_CallGroupWord
            // 
            this.lbl_CallGroupWord.AutoSize = true;
            this.lbl_CallGroupWord.Location = new System.Drawing.Point(20, 248);
            this.lbl_CallGroupWord.Name = "lbl_CallGroupWord";
            this.lbl_CallGroupWord.Size = new System.Drawing.Size(60, 12);
            this.lbl_CallGroupWord.TabIndex = 14;
            this.lbl_CallGroupWord.Text = "群呼字:";
            // 
            // cbB_CallGroupWord
            // 
            this.cbB_CallGroupWord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_CallGroupWord.FormattingEnabled = true;
            this.cbB_CallGroupWord.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "A",
            "B",
            "C",
            "D",
            "*",
            "#"});
            this.cbB_CallGroupWord.Location = new System.Drawing.Point(140, 244);
            this.cbB_CallGroupWord.Name = "cbB_CallGroupWord";
            this.cbB_CallGroupWord.Size = new System.Drawing.Size(160, 20);
            this.cbB_CallGroupWord.TabIndex = 15;
            // 
            // lbl_AutoResetTime
            // 
            this.lbl_AutoResetTime.AutoSize = true;
            this.lbl_AutoResetTime.Location = new System.Drawing.Point(20, 280);
            this.lbl_AutoResetTime.Name = "lbl_AutoResetTime";
            this.lbl_AutoResetTime.Size = new System.Drawing.Size(60, 12);
            this.lbl_AutoResetTime.TabIndex = 16;
            this.lbl_AutoResetTime.Text = "自动复位时间:";
            // 
            // num_AutoResetTime
            // 
            this.num_AutoResetTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_AutoResetTime.Location = new System.Drawing.Point(140, 276);
            this.num_AutoResetTime.Name = "num_AutoResetTime";
            this.num_AutoResetTime.Size = new System.Drawing.Size(160, 21);
            this.num_AutoResetTime.TabIndex = 17;
            // 
            // lbl_IDWord
            // 
            this.lbl_IDWord.AutoSize = true;
            this.lbl_IDWord.Location = new System.Drawing.Point(20, 312);
            this.lbl_IDWord.Name = "lbl_IDWord";
            this.lbl_IDWord.Size = new System.Drawing.Size(60, 12);
            this.lbl_IDWord.TabIndex = 18;
            this.lbl_IDWord.Text = "ID码:";
            // 
            // tB_IDWord
            // 
            this.tB_IDWord.MaxLength = 10;
            this.tB_IDWord.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_IDWord.Location = new System.Drawing.Point(140, 308);
            this.tB_IDWord.Name = "tB_IDWord";
            this.tB_IDWord.Size = new System.Drawing.Size(160, 21);
            this.tB_IDWord.TabIndex = 19;
            this.tB_IDWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_OnLineWord
            // 
            this.lbl_OnLineWord.AutoSize = true;
            this.lbl_OnLineWord.Location = new System.Drawing.Point(20, 344);
            this.lbl_OnLineWord.Name = "lbl_OnLineWord";
            this.lbl_OnLineWord.Size = new System.Drawing.Size(60, 12);
            this.lbl_OnLineWord.TabIndex = 20;
            this.lbl_OnLineWord.Text = "上线码:";
            // 
            // tB_OnLineWord
            // 
            this.tB_OnLineWord.MaxLength = 10;
            this.tB_OnLineWord.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_OnLineWord.Location = new System.Drawing.Point(140, 340);
            this.tB_OnLineWord.Name = "tB_OnLineWord";
            this.tB_OnLineWord.Size = new System.Drawing.Size(160, 21);
            this.tB_OnLineWord.TabIndex = 21;
            this.tB_OnLineWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_OffLineWord
            // 
            this.lbl_OffLineWord.AutoSize = true;
            this.lbl_OffLineWord.Location = new System.Drawing.Point(330, 24);
            this.lbl_OffLineWord.Name = "lbl_OffLineWord";
            this.lbl_OffLineWord.Size = new System.Drawing.Size(60, 12);
            this.lbl_OffLineWord.TabIndex = 22;
            this.lbl_OffLineWord.Text = "下线码:";
            // 
            // tB_OffLineWord
            // 
            this.tB_OffLineWord.MaxLength = 10;
            this.tB_OffLineWord.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_OffLineWord.Location = new System.Drawing.Point(450, 20);
            this.tB_OffLineWord.Name = "tB_OffLineWord";
            this.tB_OffLineWord.Size = new System.Drawing.Size(160, 21);
            this.tB_OffLineWord.TabIndex = 23;
            this.tB_OffLineWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_RemoteKillWord
            // 
            this.lbl_RemoteKillWord.AutoSize = true;
            this.lbl_RemoteKillWord.Location = new System.Drawing.Point(330, 56);
            this.lbl_RemoteKillWord.Name = "lbl_RemoteKillWord";
            this.lbl_RemoteKillWord.Size = new System.Drawing.Size(60, 12);
            this.lbl_RemoteKillWord.TabIndex = 24;
            this.lbl_RemoteKillWord.Text = "遥毙码:";
            // 
            // tB_RemoteKillWord
            // 
            this.tB_RemoteKillWord.MaxLength = 10;
            this.tB_RemoteKillWord.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_RemoteKillWord.Location = new System.Drawing.Point(450, 52);
            this.tB_RemoteKillWord.Name = "tB_RemoteKillWord";
            this.tB_RemoteKillWord.Size = new System.Drawing.Size(160, 21);
            this.tB_RemoteKillWord.TabIndex = 25;
            this.tB_RemoteKillWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage1
            // 
            this.lbl_Storage1.AutoSize = true;
            this.lbl_Storage1.Location = new System.Drawing.Point(330, 88);
            this.lbl_Storage1.Name = "lbl_Storage1";
            this.lbl_Storage1.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage1.TabIndex = 26;
            this.lbl_Storage1.Text = "储存单元1:";
            // 
            // tB_Storage1
            // 
            this.tB_Storage1.MaxLength = 16;
            this.tB_Storage1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage1.Location = new System.Drawing.Point(450, 84);
            this.tB_Storage1.Name = "tB_Storage1";
            this.tB_Storage1.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage1.TabIndex = 27;
            this.tB_Storage1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage2
            // 
            this.lbl_Storage2.AutoSize = true;
            this.lbl_Storage2.Location = new System.Drawing.Point(330, 120);
            this.lbl_Storage2.Name = "lbl_Storage2";
            this.lbl_Storage2.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage2.TabIndex = 28;
            this.lbl_Storage2.Text = "储存单元2:";
            // 
            // tB_Storage2
            // 
            this.tB_Storage2.MaxLength = 16;
            this.tB_Storage2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage2.Location = new System.Drawing.Point(450, 116);
            this.tB_Storage2.Name = "tB_Storage2";
            this.tB_Storage2.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage2.TabIndex = 29;
            this.tB_Storage2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage3
            // 
            this.lbl_Storage3.AutoSize = true;
            this.lbl_Storage3.Location = new System.Drawing.Point(330, 152);
            this.lbl_Storage3.Name = "lbl_Storage3";
            this.lbl_Storage3.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage3.TabIndex = 30;
            this.lbl_Storage3.Text = "储存单元3:";
            // 
            // tB_Storage3
            // 
            this.tB_Storage3.MaxLength = 16;
            this.tB_Storage3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage3.Location = new System.Drawing.Point(450, 148);
            this.tB_Storage3.Name = "tB_Storage3";
            this.tB_Storage3.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage3.TabIndex = 31;
            this.tB_Storage3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage4
            // 
            this.lbl_Storage4.AutoSize = true;
            this.lbl_Storage4.Location = new System.Drawing.Point(330, 184);
            this.lbl_Storage4.Name = "lbl_Storage4";
            this.lbl_Storage4.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage4.TabIndex = 32;
            this.lbl_Storage4.Text = "储存单元4:";
            // 
            // tB_Storage4
            // 
            this.tB_Storage4.MaxLength = 16;
            this.tB_Storage4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage4.Location = new System.Drawing.Point(450, 180);
            this.tB_Storage4.Name = "tB_Storage4";
            this.tB_Storage4.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage4.TabIndex = 33;
            this.tB_Storage4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage5
            // 
            this.lbl_Storage5.AutoSize = true;
            this.lbl_Storage5.Location = new System.Drawing.Point(330, 216);
            this.lbl_Storage5.Name = "lbl_Storage5";
            this.lbl_Storage5.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage5.TabIndex = 34;
            this.lbl_Storage5.Text = "储存单元5:";
            // 
            // tB_Storage5
            // 
            this.tB_Storage5.MaxLength = 16;
            this.tB_Storage5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage5.Location = new System.Drawing.Point(450, 212);
            this.tB_Storage5.Name = "tB_Storage5";
            this.tB_Storage5.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage5.TabIndex = 35;
            this.tB_Storage5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage6
            // 
            this.lbl_Storage6.AutoSize = true;
            this.lbl_Storage6.Location = new System.Drawing.Point(330, 248);
            this.lbl_Storage6.Name = "lbl_Storage6";
            this.lbl_Storage6.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage6.TabIndex = 36;
            this.lbl_Storage6.Text = "储存单元6:";
            // 
            // tB_Storage6
            // 
            this.tB_Storage6.MaxLength = 16;
            this.tB_Storage6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage6.Location = new System.Drawing.Point(450, 244);
            this.tB_Storage6.Name = "tB_Storage6";
            this.tB_Storage6.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage6.TabIndex = 37;
            this.tB_Storage6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage7
            // 
            this.lbl_Storage7.AutoSize = true;
            this.lbl_Storage7.Location = new System.Drawing.Point(330, 280);
            this.lbl_Storage7.Name = "lbl_Storage7";
            this.lbl_Storage7.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage7.TabIndex = 38;
            this.lbl_Storage7.Text = "储存单元7:";
            // 
            // tB_Storage7
            // 
            this.tB_Storage7.MaxLength = 16;
            this.tB_Storage7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage7.Location = new System.Drawing.Point(450, 276);
            this.tB_Storage7.Name = "tB_Storage7";
            this.tB_Storage7.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage7.TabIndex = 39;
            this.tB_Storage7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // lbl_Storage8
            // 
            this.lbl_Storage8.AutoSize = true;
            this.lbl_Storage8.Location = new System.Drawing.Point(330, 312);
            this.lbl_Storage8.Name = "lbl_Storage8";
            this.lbl_Storage8.Size = new System.Drawing.Size(60, 12);
            this.lbl_Storage8.TabIndex = 40;
            this.lbl_Storage8.Text = "储存单元8:";
            // 
            // tB_Storage8
            // 
            this.tB_Storage8.MaxLength = 16;
            this.tB_Storage8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_Storage8.Location = new System.Drawing.Point(450, 308);
            this.tB_Storage8.Name = "tB_Storage8";
            this.tB_Storage8.Size = new System.Drawing.Size(160, 21);
            this.tB_Storage8.TabIndex = 41;
            this.tB_Storage8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DTMF_KeyPress);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(220, 380);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 42;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(340, 380);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 43;
            this.btn_Cancel.Text = "取消";
            // 
            // FormDTMFInfo
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.tB_Storage8);
            this.Controls.Add(this.lbl_Storage8);
            this.Controls.Add(this.tB_Storage7);
            this.Controls.Add(this.lbl_Storage7);
            this.Controls.Add(this.tB_Storage6);
            this.Controls.Add(this.lbl_Storage6);
            this.Controls.Add(this.tB_Storage5);
            this.Controls.Add(this.lbl_Storage5);
            this.Controls.Add(this.tB_Storage4);
            this.Controls.Add(this.lbl_Storage4);
            this.Controls.Add(this.tB_Storage3);
            this.Controls.Add(this.lbl_Storage3);
            this.Controls.Add(this.tB_Storage2);
            this.Controls.Add(this.lbl_Storage2);
            this.Controls.Add(this.tB_Storage1);
            this.Controls.Add(this.lbl_Storage1);
            this.Controls.Add(this.tB_RemoteKillWord);
            this.Controls.Add(this.lbl_RemoteKillWord);
            this.Controls.Add(this.tB_OffLineWord);
            this.Controls.Add(this.lbl_OffLineWord);
            this.Controls.Add(this.tB_OnLineWord);
            this.Controls.Add(this.lbl_OnLineWord);
            this.Controls.Add(this.tB_IDWord);
            this.Controls.Add(this.lbl_IDWord);
            this.Controls.Add(this.num_AutoResetTime);
            this.Controls.Add(this.lbl_AutoResetTime);
            this.Controls.Add(this.cbB_CallGroupWord);
            this.Controls.Add(this.lbl_CallGroupWord);
            this.Controls.Add(this.num_AutoResponse);
            this.Controls.Add(this.lbl_AutoResponse);
            this.Controls.Add(this.num_RemoteKillType);
            this.Controls.Add(this.lbl_RemoteKillType);
            this.Controls.Add(this.chk_SideTone);
            this.Controls.Add(this.lbl_SideTone);
            this.Controls.Add(this.num_FirstWordDelayTime);
            this.Controls.Add(this.lbl_FirstWordDelayTime);
            this.Controls.Add(this.num_FirstWordTime);
            this.Controls.Add(this.lbl_FirstWordTime);
            this.Controls.Add(this.num_DtmfPreloadTime);
            this.Controls.Add(this.lbl_DtmfPreloadTime);
            this.Controls.Add(this.cbB_SpeedSendDtmf);
            this.Controls.Add(this.lbl_SpeedSendDtmf);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormDTMFInfo";
            this.Text = "DTMF信息";
            ((System.ComponentModel.ISupportInitialize)(this.num_DtmfPreloadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FirstWordTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_FirstWordDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RemoteKillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AutoResetTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_SpeedSendDtmf;
        private System.Windows.Forms.ComboBox cbB_SpeedSendDtmf;
        private System.Windows.Forms.Label lbl_DtmfPreloadTime;
        private System.Windows.Forms.NumericUpDown num_DtmfPreloadTime;
        private System.Windows.Forms.Label lbl_FirstWordTime;
        private System.Windows.Forms.NumericUpDown num_FirstWordTime;
        private System.Windows.Forms.Label lbl_FirstWordDelayTime;
        private System.Windows.Forms.NumericUpDown num_FirstWordDelayTime;
        private System.Windows.Forms.Label lbl_SideTone;
        private System.Windows.Forms.CheckBox chk_SideTone;
        private System.Windows.Forms.Label lbl_RemoteKillType;
        private System.Windows.Forms.NumericUpDown num_RemoteKillType;
        private System.Windows.Forms.Label lbl_AutoResponse;
        private System.Windows.Forms.NumericUpDown num_AutoResponse;
        private System.Windows.Forms.Label lbl_CallGroupWord;
        private System.Windows.Forms.ComboBox cbB_CallGroupWord;
        private System.Windows.Forms.Label lbl_AutoResetTime;
        private System.Windows.Forms.NumericUpDown num_AutoResetTime;
        private System.Windows.Forms.Label lbl_IDWord;
        private System.Windows.Forms.TextBox tB_IDWord;
        private System.Windows.Forms.Label lbl_OnLineWord;
        private System.Windows.Forms.TextBox tB_OnLineWord;
        private System.Windows.Forms.Label lbl_OffLineWord;
        private System.Windows.Forms.TextBox tB_OffLineWord;
        private System.Windows.Forms.Label lbl_RemoteKillWord;
        private System.Windows.Forms.TextBox tB_RemoteKillWord;
        private System.Windows.Forms.Label lbl_Storage1;
        private System.Windows.Forms.TextBox tB_Storage1;
        private System.Windows.Forms.Label lbl_Storage2;
        private System.Windows.Forms.TextBox tB_Storage2;
        private System.Windows.Forms.Label lbl_Storage3;
        private System.Windows.Forms.TextBox tB_Storage3;
        private System.Windows.Forms.Label lbl_Storage4;
        private System.Windows.Forms.TextBox tB_Storage4;
        private System.Windows.Forms.Label lbl_Storage5;
        private System.Windows.Forms.TextBox tB_Storage5;
        private System.Windows.Forms.Label lbl_Storage6;
        private System.Windows.Forms.TextBox tB_Storage6;
        private System.Windows.Forms.Label lbl_Storage7;
        private System.Windows.Forms.TextBox tB_Storage7;
        private System.Windows.Forms.Label lbl_Storage8;
        private System.Windows.Forms.TextBox tB_Storage8;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
