namespace CPS_NoneDisplay
{
    partial class FormMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mS_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_New = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Program = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Program_Write = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Program_Read = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_ChannelInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_SystemInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_DTMF = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Edit_RadioInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Setting_CommunicationPort = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Setting_LanguageSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.mS_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsBtn_New = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Open = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtn_Read = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_SysInfo = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_DTMFInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtn_Write = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_model = new System.Windows.Forms.Label();
            this.label_Date = new System.Windows.Forms.Label();
            this.label_Empty = new System.Windows.Forms.Label();
            this.label_FreqRange = new System.Windows.Forms.Label();
            this.label_Port = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_File,
            this.mS_Program,
            this.mS_Edit,
            this.mS_Setting,
            this.mS_Help});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            this.menuStrip.Click += new System.EventHandler(this.menuStrip_Click);
            // 
            // mS_File
            // 
            this.mS_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_File_New,
            this.mS_File_Open,
            this.mS_File_Save,
            this.mS_File_SaveAs,
            this.mS_File_Exit});
            this.mS_File.Name = "mS_File";
            resources.ApplyResources(this.mS_File, "mS_File");
            // 
            // mS_File_New
            // 
            this.mS_File_New.Name = "mS_File_New";
            resources.ApplyResources(this.mS_File_New, "mS_File_New");
            this.mS_File_New.Click += new System.EventHandler(this.mS_File_New_Click);
            // 
            // mS_File_Open
            // 
            this.mS_File_Open.Name = "mS_File_Open";
            resources.ApplyResources(this.mS_File_Open, "mS_File_Open");
            this.mS_File_Open.Click += new System.EventHandler(this.mS_File_Open_Click);
            // 
            // mS_File_Save
            // 
            this.mS_File_Save.Name = "mS_File_Save";
            resources.ApplyResources(this.mS_File_Save, "mS_File_Save");
            this.mS_File_Save.Click += new System.EventHandler(this.mS_File_Save_Click);
            // 
            // mS_File_SaveAs
            // 
            this.mS_File_SaveAs.Name = "mS_File_SaveAs";
            resources.ApplyResources(this.mS_File_SaveAs, "mS_File_SaveAs");
            this.mS_File_SaveAs.Click += new System.EventHandler(this.mS_File_SaveAs_Click);
            // 
            // mS_File_Exit
            // 
            this.mS_File_Exit.Name = "mS_File_Exit";
            resources.ApplyResources(this.mS_File_Exit, "mS_File_Exit");
            this.mS_File_Exit.Click += new System.EventHandler(this.mS_File_Exit_Click);
            // 
            // mS_Program
            // 
            this.mS_Program.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Program_Write,
            this.mS_Program_Read});
            this.mS_Program.Name = "mS_Program";
            resources.ApplyResources(this.mS_Program, "mS_Program");
            this.mS_Program.Click += new System.EventHandler(this.mS_Program_Click);
            // 
            // mS_Program_Write
            // 
            this.mS_Program_Write.Name = "mS_Program_Write";
            resources.ApplyResources(this.mS_Program_Write, "mS_Program_Write");
            this.mS_Program_Write.Click += new System.EventHandler(this.mS_Program_Write_Click);
            // 
            // mS_Program_Read
            // 
            this.mS_Program_Read.Name = "mS_Program_Read";
            resources.ApplyResources(this.mS_Program_Read, "mS_Program_Read");
            this.mS_Program_Read.Click += new System.EventHandler(this.mS_Program_Read_Click);
            // 
            // mS_Edit
            // 
            this.mS_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Edit_ChannelInfo,
            this.mS_Edit_SystemInfo,
            this.mS_Edit_DTMF,
            this.mS_Edit_RadioInfo});
            this.mS_Edit.Name = "mS_Edit";
            resources.ApplyResources(this.mS_Edit, "mS_Edit");
            // 
            // mS_Edit_ChannelInfo
            // 
            this.mS_Edit_ChannelInfo.Name = "mS_Edit_ChannelInfo";
            resources.ApplyResources(this.mS_Edit_ChannelInfo, "mS_Edit_ChannelInfo");
            this.mS_Edit_ChannelInfo.Click += new System.EventHandler(this.mS_Edit_ChannelInfo_Click);
            // 
            // mS_Edit_SystemInfo
            // 
            this.mS_Edit_SystemInfo.Name = "mS_Edit_SystemInfo";
            resources.ApplyResources(this.mS_Edit_SystemInfo, "mS_Edit_SystemInfo");
            this.mS_Edit_SystemInfo.Click += new System.EventHandler(this.mS_Edit_SystemInfo_Click);
            // 
            // mS_Edit_DTMF
            // 
            this.mS_Edit_DTMF.Name = "mS_Edit_DTMF";
            resources.ApplyResources(this.mS_Edit_DTMF, "mS_Edit_DTMF");
            this.mS_Edit_DTMF.Click += new System.EventHandler(this.mS_Edit_DTMF_Click);
            // 
            // mS_Edit_RadioInfo
            // 
            this.mS_Edit_RadioInfo.Name = "mS_Edit_RadioInfo";
            resources.ApplyResources(this.mS_Edit_RadioInfo, "mS_Edit_RadioInfo");
            this.mS_Edit_RadioInfo.Click += new System.EventHandler(this.mS_Edit_RadioInfo_Click);
            // 
            // mS_Setting
            // 
            this.mS_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Setting_CommunicationPort,
            this.mS_Setting_LanguageSelect});
            this.mS_Setting.Name = "mS_Setting";
            resources.ApplyResources(this.mS_Setting, "mS_Setting");
            // 
            // mS_Setting_CommunicationPort
            // 
            this.mS_Setting_CommunicationPort.Name = "mS_Setting_CommunicationPort";
            resources.ApplyResources(this.mS_Setting_CommunicationPort, "mS_Setting_CommunicationPort");
            this.mS_Setting_CommunicationPort.Click += new System.EventHandler(this.mS_Setting_CommunicationPort_Click);
            // 
            // mS_Setting_LanguageSelect
            // 
            this.mS_Setting_LanguageSelect.Name = "mS_Setting_LanguageSelect";
            resources.ApplyResources(this.mS_Setting_LanguageSelect, "mS_Setting_LanguageSelect");
            this.mS_Setting_LanguageSelect.Click += new System.EventHandler(this.mS_Setting_LanguageSelect_Click);
            // 
            // mS_Help
            // 
            this.mS_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mS_Help_About});
            this.mS_Help.Name = "mS_Help";
            resources.ApplyResources(this.mS_Help, "mS_Help");
            // 
            // mS_Help_About
            // 
            this.mS_Help_About.Name = "mS_Help_About";
            resources.ApplyResources(this.mS_Help_About, "mS_Help_About");
            this.mS_Help_About.Click += new System.EventHandler(this.mS_Help_About_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtn_New,
            this.tsBtn_Open,
            this.tsBtn_Save,
            this.toolStripSeparator1,
            this.tsBtn_Read,
            this.tsBtn_SysInfo,
            this.tsBtn_DTMFInfo,
            this.toolStripSeparator2,
            this.tsBtn_Write});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Click += new System.EventHandler(this.menuStrip_Click);
            // 
            // tsBtn_New
            // 
            this.tsBtn_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_New, "tsBtn_New");
            this.tsBtn_New.Name = "tsBtn_New";
            this.tsBtn_New.Click += new System.EventHandler(this.mS_File_New_Click);
            // 
            // tsBtn_Open
            // 
            this.tsBtn_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_Open, "tsBtn_Open");
            this.tsBtn_Open.Name = "tsBtn_Open";
            this.tsBtn_Open.Click += new System.EventHandler(this.mS_File_Open_Click);
            // 
            // tsBtn_Save
            // 
            this.tsBtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_Save, "tsBtn_Save");
            this.tsBtn_Save.Name = "tsBtn_Save";
            this.tsBtn_Save.Click += new System.EventHandler(this.mS_File_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsBtn_Read
            // 
            this.tsBtn_Read.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_Read, "tsBtn_Read");
            this.tsBtn_Read.Name = "tsBtn_Read";
            this.tsBtn_Read.Click += new System.EventHandler(this.mS_Program_Read_Click);
            // 
            // tsBtn_SysInfo
            // 
            this.tsBtn_SysInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_SysInfo, "tsBtn_SysInfo");
            this.tsBtn_SysInfo.Name = "tsBtn_SysInfo";
            this.tsBtn_SysInfo.Click += new System.EventHandler(this.mS_Edit_SystemInfo_Click);
            // 
            // tsBtn_DTMFInfo
            // 
            this.tsBtn_DTMFInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_DTMFInfo, "tsBtn_DTMFInfo");
            this.tsBtn_DTMFInfo.Name = "tsBtn_DTMFInfo";
            this.tsBtn_DTMFInfo.Click += new System.EventHandler(this.mS_Edit_DTMF_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsBtn_Write
            // 
            this.tsBtn_Write.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsBtn_Write, "tsBtn_Write");
            this.tsBtn_Write.Name = "tsBtn_Write";
            this.tsBtn_Write.Click += new System.EventHandler(this.mS_Program_Write_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_model);
            this.panel1.Controls.Add(this.label_Date);
            this.panel1.Controls.Add(this.label_Empty);
            this.panel1.Controls.Add(this.label_FreqRange);
            this.panel1.Controls.Add(this.label_Port);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_model
            // 
            resources.ApplyResources(this.label_model, "label_model");
            this.label_model.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_model.Name = "label_model";
            // 
            // label_Date
            // 
            resources.ApplyResources(this.label_Date, "label_Date");
            this.label_Date.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Date.Name = "label_Date";
            // 
            // label_Empty
            // 
            resources.ApplyResources(this.label_Empty, "label_Empty");
            this.label_Empty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Empty.Name = "label_Empty";
            // 
            // label_FreqRange
            // 
            resources.ApplyResources(this.label_FreqRange, "label_FreqRange");
            this.label_FreqRange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_FreqRange.Name = "label_FreqRange";
            // 
            // label_Port
            // 
            resources.ApplyResources(this.label_Port, "label_Port");
            this.label_Port.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Port.Name = "label_Port";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.panel1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMain_KeyPress);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mS_File;
        private System.Windows.Forms.ToolStripMenuItem mS_File_New;
        private System.Windows.Forms.ToolStripMenuItem mS_File_Open;
        private System.Windows.Forms.ToolStripMenuItem mS_File_Save;
        private System.Windows.Forms.ToolStripMenuItem mS_File_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem mS_File_Exit;
        private System.Windows.Forms.ToolStripMenuItem mS_Edit;
        private System.Windows.Forms.ToolStripMenuItem mS_Edit_ChannelInfo;
        private System.Windows.Forms.ToolStripMenuItem mS_Edit_SystemInfo;
        private System.Windows.Forms.ToolStripMenuItem mS_Edit_DTMF;
        private System.Windows.Forms.ToolStripMenuItem mS_Program;
        private System.Windows.Forms.ToolStripMenuItem mS_Program_Write;
        private System.Windows.Forms.ToolStripMenuItem mS_Program_Read;
        private System.Windows.Forms.ToolStripMenuItem mS_Setting;
        private System.Windows.Forms.ToolStripMenuItem mS_Setting_CommunicationPort;
        private System.Windows.Forms.ToolStripMenuItem mS_Setting_LanguageSelect;
        private System.Windows.Forms.ToolStripMenuItem mS_Help;
        private System.Windows.Forms.ToolStripMenuItem mS_Help_About;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsBtn_Open;
        private System.Windows.Forms.ToolStripButton tsBtn_Save;
        private System.Windows.Forms.ToolStripButton tsBtn_SysInfo;
        private System.Windows.Forms.ToolStripButton tsBtn_DTMFInfo;
        private System.Windows.Forms.ToolStripButton tsBtn_Write;
        private System.Windows.Forms.ToolStripButton tsBtn_Read;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.Label label_Empty;
        private System.Windows.Forms.Label label_FreqRange;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_model;
        private System.Windows.Forms.ToolStripMenuItem mS_Edit_RadioInfo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.ToolStripButton tsBtn_New;
        private System.Windows.Forms.Label label1;
    }
}
