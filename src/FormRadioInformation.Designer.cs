namespace CPS_NoneDisplay
{
    partial class FormRadioInformation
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
            this.lbl_Model = new System.Windows.Forms.Label();
            this.cbB_Model = new System.Windows.Forms.ComboBox();
            this.lbl_SerialNumber = new System.Windows.Forms.Label();
            this.tB_SerialNumber = new System.Windows.Forms.TextBox();
            this.lbl_SoftwareVersion = new System.Windows.Forms.Label();
            this.tB_SoftwareVersion = new System.Windows.Forms.TextBox();
            this.lbl_FrequencyBand = new System.Windows.Forms.Label();
            this.cbB_FrequencyBand = new System.Windows.Forms.ComboBox();
            this.lbl_Embeddedinformation = new System.Windows.Forms.Label();
            this.tB_Embeddedinformation = new System.Windows.Forms.TextBox();
            this.lbl_JmpFreq = new System.Windows.Forms.Label();
            this.cbB_JmpFreq = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Model
            // 
            this.lbl_Model.AutoSize = true;
            this.lbl_Model.Location = new System.Drawing.Point(30, 24);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(60, 12);
            this.lbl_Model.TabIndex = 0;
            this.lbl_Model.Text = "型号:";
            // 
            // cbB_Model
            // 
            this.cbB_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_Model.FormattingEnabled = true;
            this.cbB_Model.Enabled = false;
            this.cbB_Model.Location = new System.Drawing.Point(160, 20);
            this.cbB_Model.Name = "cbB_Model";
            this.cbB_Model.Size = new System.Drawing.Size(170, 20);
            this.cbB_Model.TabIndex = 1;
            // 
            // lbl_SerialNumber
            // 
            this.lbl_SerialNumber.AutoSize = true;
            this.lbl_SerialNumber.Location = new System.Drawing.Point(30, 56);
            this.lbl_SerialNumber.Name = "lbl_SerialNumber";
            this.lbl_SerialNumber.Size = new System.Drawing.Size(60, 12);
            this.lbl_SerialNumber.TabIndex = 2;
            this.lbl_SerialNumber.Text = "序列号:";
            // 
            // tB_SerialNumber
            // 
            this.tB_SerialNumber.Enabled = false;
            this.tB_SerialNumber.MaxLength = 12;
            this.tB_SerialNumber.Location = new System.Drawing.Point(160, 52);
            this.tB_SerialNumber.Name = "tB_SerialNumber";
            this.tB_SerialNumber.Size = new System.Drawing.Size(170, 21);
            this.tB_SerialNumber.TabIndex = 3;
            // 
            // lbl_SoftwareVersion
            // 
            this.lbl_SoftwareVersion.AutoSize = true;
            this.lbl_SoftwareVersion.Location = new System.Drawing.Point(30, 88);
            this.lbl_SoftwareVersion.Name = "lbl_SoftwareVersion";
            this.lbl_SoftwareVersion.Size = new System.Drawing.Size(60, 12);
            this.lbl_SoftwareVersion.TabIndex = 4;
            this.lbl_SoftwareVersion.Text = "版本号:";
            // 
            // tB_SoftwareVersion
            // 
            this.tB_SoftwareVersion.Enabled = false;
            this.tB_SoftwareVersion.Location = new System.Drawing.Point(160, 84);
            this.tB_SoftwareVersion.Name = "tB_SoftwareVersion";
            this.tB_SoftwareVersion.Size = new System.Drawing.Size(170, 21);
            this.tB_SoftwareVersion.TabIndex = 5;
            // 
            // lbl_FrequencyBand
            // 
            this.lbl_FrequencyBand.AutoSize = true;
            this.lbl_FrequencyBand.Location = new System.Drawing.Point(30, 120);
            this.lbl_FrequencyBand.Name = "lbl_FrequencyBand";
            this.lbl_FrequencyBand.Size = new System.Drawing.Size(60, 12);
            this.lbl_FrequencyBand.TabIndex = 6;
            this.lbl_FrequencyBand.Text = "频率范围:";
            // 
            // cbB_FrequencyBand
            // 
            this.cbB_FrequencyBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_FrequencyBand.FormattingEnabled = true;
            this.cbB_FrequencyBand.Enabled = false;
            this.cbB_FrequencyBand.Items.AddRange(new object[] {
            "UHF:400-520MHz",
            "VHF:136-174MHz",
            "VHF:200-260MHz",
            "UHF:400-470MHz"});
            this.cbB_FrequencyBand.Location = new System.Drawing.Point(160, 116);
            this.cbB_FrequencyBand.Name = "cbB_FrequencyBand";
            this.cbB_FrequencyBand.Size = new System.Drawing.Size(170, 20);
            this.cbB_FrequencyBand.TabIndex = 7;
            // 
            // lbl_Embeddedinformation
            // 
            this.lbl_Embeddedinformation.AutoSize = true;
            this.lbl_Embeddedinformation.Location = new System.Drawing.Point(30, 152);
            this.lbl_Embeddedinformation.Name = "lbl_Embeddedinformation";
            this.lbl_Embeddedinformation.Size = new System.Drawing.Size(60, 12);
            this.lbl_Embeddedinformation.TabIndex = 8;
            this.lbl_Embeddedinformation.Text = "嵌入信息:";
            // 
            // tB_Embeddedinformation
            // 
            this.tB_Embeddedinformation.Enabled = false;
            this.tB_Embeddedinformation.MaxLength = 16;
            this.tB_Embeddedinformation.Location = new System.Drawing.Point(160, 148);
            this.tB_Embeddedinformation.Name = "tB_Embeddedinformation";
            this.tB_Embeddedinformation.Size = new System.Drawing.Size(170, 21);
            this.tB_Embeddedinformation.TabIndex = 9;
            // 
            // lbl_JmpFreq
            // 
            this.lbl_JmpFreq.AutoSize = true;
            this.lbl_JmpFreq.Location = new System.Drawing.Point(30, 184);
            this.lbl_JmpFreq.Name = "lbl_JmpFreq";
            this.lbl_JmpFreq.Size = new System.Drawing.Size(60, 12);
            this.lbl_JmpFreq.TabIndex = 10;
            this.lbl_JmpFreq.Text = "跳频模式:";
            // 
            // cbB_JmpFreq
            // 
            this.cbB_JmpFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_JmpFreq.FormattingEnabled = true;
            this.cbB_JmpFreq.Enabled = false;
            this.cbB_JmpFreq.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbB_JmpFreq.Location = new System.Drawing.Point(160, 180);
            this.cbB_JmpFreq.Name = "cbB_JmpFreq";
            this.cbB_JmpFreq.Size = new System.Drawing.Size(170, 20);
            this.cbB_JmpFreq.TabIndex = 11;
            // 
            // btn_OK
            // 
            this.btn_OK.Visible = false;
            this.btn_OK.Location = new System.Drawing.Point(90, 215);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 12;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Visible = false;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(195, 215);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 13;
            this.btn_Cancel.Text = "取消";
            // 
            // FormRadioInformation
            // 
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cbB_JmpFreq);
            this.Controls.Add(this.lbl_JmpFreq);
            this.Controls.Add(this.tB_Embeddedinformation);
            this.Controls.Add(this.lbl_Embeddedinformation);
            this.Controls.Add(this.cbB_FrequencyBand);
            this.Controls.Add(this.lbl_FrequencyBand);
            this.Controls.Add(this.tB_SoftwareVersion);
            this.Controls.Add(this.lbl_SoftwareVersion);
            this.Controls.Add(this.tB_SerialNumber);
            this.Controls.Add(this.lbl_SerialNumber);
            this.Controls.Add(this.cbB_Model);
            this.Controls.Add(this.lbl_Model);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormRadioInformation";
            this.Text = "对讲机信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.ComboBox cbB_Model;
        private System.Windows.Forms.Label lbl_SerialNumber;
        public System.Windows.Forms.TextBox tB_SerialNumber;
        private System.Windows.Forms.Label lbl_SoftwareVersion;
        private System.Windows.Forms.TextBox tB_SoftwareVersion;
        private System.Windows.Forms.Label lbl_FrequencyBand;
        public System.Windows.Forms.ComboBox cbB_FrequencyBand;
        private System.Windows.Forms.Label lbl_Embeddedinformation;
        public System.Windows.Forms.TextBox tB_Embeddedinformation;
        private System.Windows.Forms.Label lbl_JmpFreq;
        public System.Windows.Forms.ComboBox cbB_JmpFreq;
        public System.Windows.Forms.Button btn_OK;
        public System.Windows.Forms.Button btn_Cancel;
    }
}
