namespace CPS_NoneDisplay
{
    partial class FormChannelInfo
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
            this.dgv_Channel = new System.Windows.Forms.DataGridView();
            this.col_ChannelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_RxCtsDcs = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_TxCtsDcs = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_PowerMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_BandWide = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_ScanAdd = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_BusyLock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_JmpFreq = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_TestCode = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_TestCodeType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_TestCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Channel
            // 
            this.dgv_Channel.AllowUserToAddRows = false;
            this.dgv_Channel.AllowUserToDeleteRows = false;
            this.dgv_Channel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Channel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_ChannelID,
            this.col_RxFreq,
            this.col_TxFreq,
            this.col_RxCtsDcs,
            this.col_TxCtsDcs,
            this.col_PowerMode,
            this.col_BandWide,
            this.col_ScanAdd,
            this.col_BusyLock,
            this.col_JmpFreq,
            this.col_TestCode,
            this.col_TestCodeType,
            this.col_TestCode1});
            this.dgv_Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Channel.Location = new System.Drawing.Point(0, 0);
            this.dgv_Channel.Name = "dgv_Channel";
            this.dgv_Channel.RowHeadersVisible = false;
            this.dgv_Channel.RowTemplate.Height = 23;
            this.dgv_Channel.Size = new System.Drawing.Size(1040, 420);
            this.dgv_Channel.TabIndex = 0;
            this.dgv_Channel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Channel_CellValueChanged);
            this.dgv_Channel.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_Channel_CurrentCellDirtyStateChanged);
            this.dgv_Channel.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Channel_DataError);
            // 
            // col_ChannelID
            // 
            this.col_ChannelID.HeaderText = "信道号";
            this.col_ChannelID.Name = "col_ChannelID";
            this.col_ChannelID.ReadOnly = true;
            this.col_ChannelID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_ChannelID.Width = 50;
            // 
            // col_RxFreq
            // 
            this.col_RxFreq.HeaderText = "接收频率";
            this.col_RxFreq.Name = "col_RxFreq";
            this.col_RxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_RxFreq.Width = 100;
            // 
            // col_TxFreq
            // 
            this.col_TxFreq.HeaderText = "发射频率";
            this.col_TxFreq.Name = "col_TxFreq";
            this.col_TxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TxFreq.Width = 100;
            // 
            // col_RxCtsDcs
            // 
            this.col_RxCtsDcs.HeaderText = "亚音解码";
            this.col_RxCtsDcs.Name = "col_RxCtsDcs";
            this.col_RxCtsDcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_RxCtsDcs.Width = 90;
            // 
            // col_TxCtsDcs
            // 
            this.col_TxCtsDcs.HeaderText = "亚音编码";
            this.col_TxCtsDcs.Name = "col_TxCtsDcs";
            this.col_TxCtsDcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TxCtsDcs.Width = 90;
            // 
            // col_PowerMode
            // 
            this.col_PowerMode.HeaderText = "发射功率";
            this.col_PowerMode.Name = "col_PowerMode";
            this.col_PowerMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_PowerMode.Width = 70;
            // 
            // col_BandWide
            // 
            this.col_BandWide.HeaderText = "宽窄带";
            this.col_BandWide.Name = "col_BandWide";
            this.col_BandWide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_BandWide.Width = 70;
            // 
            // col_ScanAdd
            // 
            this.col_ScanAdd.HeaderText = "扫描添加";
            this.col_ScanAdd.Name = "col_ScanAdd";
            this.col_ScanAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_ScanAdd.Width = 60;
            // 
            // col_BusyLock
            // 
            this.col_BusyLock.HeaderText = "繁忙锁定";
            this.col_BusyLock.Name = "col_BusyLock";
            this.col_BusyLock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_BusyLock.Width = 60;
            // 
            // col_JmpFreq
            // 
            this.col_JmpFreq.HeaderText = "跳频";
            this.col_JmpFreq.Name = "col_JmpFreq";
            this.col_JmpFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_JmpFreq.Width = 50;
            // 
            // col_TestCode
            // 
            this.col_TestCode.HeaderText = "测码";
            this.col_TestCode.Name = "col_TestCode";
            this.col_TestCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TestCode.Width = 50;
            // 
            // col_TestCodeType
            // 
            this.col_TestCodeType.HeaderText = "测码类型";
            this.col_TestCodeType.Name = "col_TestCodeType";
            this.col_TestCodeType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TestCodeType.Width = 110;
            // 
            // col_TestCode1
            // 
            this.col_TestCode1.HeaderText = "测码1";
            this.col_TestCode1.Name = "col_TestCode1";
            this.col_TestCode1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TestCode1.Width = 170;
            // 
            // FormChannelInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 420);
            this.Controls.Add(this.dgv_Channel);
            this.Name = "FormChannelInfo";
            this.Text = "信道信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChannelInfo_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ChannelID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_RxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TxFreq;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_RxCtsDcs;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_TxCtsDcs;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_PowerMode;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_BandWide;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_ScanAdd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_BusyLock;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_JmpFreq;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_TestCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_TestCodeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TestCode1;
    }
}
