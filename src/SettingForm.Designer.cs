namespace MagneticCardMakeTool
{
    partial class SettingForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PortGroupBox = new System.Windows.Forms.GroupBox();
            this.ucRadioButton9 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton10 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton11 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton13 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton14 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton15 = new HZH_Controls.Controls.UCRadioButton();
            this.SectorNumeric = new System.Windows.Forms.NumericUpDown();
            this.TypeGroupBox = new System.Windows.Forms.GroupBox();
            this.ucRadioButton1 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton2 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton3 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton4 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton5 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton6 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton7 = new HZH_Controls.Controls.UCRadioButton();
            this.ucRadioButton8 = new HZH_Controls.Controls.UCRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.UrlTextBox = new HZH_Controls.Controls.UCTextBoxEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CancelBtn = new HZH_Controls.Controls.UCBtnExt();
            this.OKBtn = new HZH_Controls.Controls.UCBtnExt();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PortGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SectorNumeric)).BeginInit();
            this.TypeGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "服务器地址";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.UrlTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 423);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PortGroupBox);
            this.groupBox2.Controls.Add(this.SectorNumeric);
            this.groupBox2.Controls.Add(this.TypeGroupBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(7, 58);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(535, 359);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "写卡器设置";
            // 
            // PortGroupBox
            // 
            this.PortGroupBox.Controls.Add(this.ucRadioButton9);
            this.PortGroupBox.Controls.Add(this.ucRadioButton10);
            this.PortGroupBox.Controls.Add(this.ucRadioButton11);
            this.PortGroupBox.Controls.Add(this.ucRadioButton13);
            this.PortGroupBox.Controls.Add(this.ucRadioButton14);
            this.PortGroupBox.Controls.Add(this.ucRadioButton15);
            this.PortGroupBox.Location = new System.Drawing.Point(15, 20);
            this.PortGroupBox.Name = "PortGroupBox";
            this.PortGroupBox.Size = new System.Drawing.Size(508, 123);
            this.PortGroupBox.TabIndex = 9;
            this.PortGroupBox.TabStop = false;
            this.PortGroupBox.Text = "写卡器端口";
            // 
            // ucRadioButton9
            // 
            this.ucRadioButton9.Checked = false;
            this.ucRadioButton9.GroupName = "WritePort";
            this.ucRadioButton9.Location = new System.Drawing.Point(11, 21);
            this.ucRadioButton9.Name = "ucRadioButton9";
            this.ucRadioButton9.Size = new System.Drawing.Size(185, 30);
            this.ucRadioButton9.TabIndex = 0;
            this.ucRadioButton9.Tag = "0";
            this.ucRadioButton9.TextValue = "COM1";
            this.ucRadioButton9.CheckedChangeEvent += new System.EventHandler(this.ucRadioPortButton_CheckedChangeEvent);
            // 
            // ucRadioButton10
            // 
            this.ucRadioButton10.Checked = false;
            this.ucRadioButton10.GroupName = "WritePort";
            this.ucRadioButton10.Location = new System.Drawing.Point(11, 51);
            this.ucRadioButton10.Name = "ucRadioButton10";
            this.ucRadioButton10.Size = new System.Drawing.Size(185, 30);
            this.ucRadioButton10.TabIndex = 1;
            this.ucRadioButton10.Tag = "1";
            this.ucRadioButton10.TextValue = "COM2";
            this.ucRadioButton10.CheckedChangeEvent += new System.EventHandler(this.ucRadioPortButton_CheckedChangeEvent);
            // 
            // ucRadioButton11
            // 
            this.ucRadioButton11.Checked = false;
            this.ucRadioButton11.GroupName = "WritePort";
            this.ucRadioButton11.Location = new System.Drawing.Point(11, 81);
            this.ucRadioButton11.Name = "ucRadioButton11";
            this.ucRadioButton11.Size = new System.Drawing.Size(185, 30);
            this.ucRadioButton11.TabIndex = 2;
            this.ucRadioButton11.Tag = "2";
            this.ucRadioButton11.TextValue = "COM3";
            this.ucRadioButton11.CheckedChangeEvent += new System.EventHandler(this.ucRadioPortButton_CheckedChangeEvent);
            // 
            // ucRadioButton13
            // 
            this.ucRadioButton13.Checked = false;
            this.ucRadioButton13.GroupName = "WritePort";
            this.ucRadioButton13.Location = new System.Drawing.Point(277, 21);
            this.ucRadioButton13.Name = "ucRadioButton13";
            this.ucRadioButton13.Size = new System.Drawing.Size(209, 30);
            this.ucRadioButton13.TabIndex = 5;
            this.ucRadioButton13.Tag = "3";
            this.ucRadioButton13.TextValue = "COM4";
            this.ucRadioButton13.CheckedChangeEvent += new System.EventHandler(this.ucRadioPortButton_CheckedChangeEvent);
            // 
            // ucRadioButton14
            // 
            this.ucRadioButton14.Checked = false;
            this.ucRadioButton14.GroupName = "WritePort";
            this.ucRadioButton14.Location = new System.Drawing.Point(277, 51);
            this.ucRadioButton14.Name = "ucRadioButton14";
            this.ucRadioButton14.Size = new System.Drawing.Size(209, 30);
            this.ucRadioButton14.TabIndex = 6;
            this.ucRadioButton14.Tag = "4";
            this.ucRadioButton14.TextValue = "COM5";
            this.ucRadioButton14.CheckedChangeEvent += new System.EventHandler(this.ucRadioPortButton_CheckedChangeEvent);
            // 
            // ucRadioButton15
            // 
            this.ucRadioButton15.Checked = false;
            this.ucRadioButton15.GroupName = "WritePort";
            this.ucRadioButton15.Location = new System.Drawing.Point(277, 81);
            this.ucRadioButton15.Name = "ucRadioButton15";
            this.ucRadioButton15.Size = new System.Drawing.Size(209, 30);
            this.ucRadioButton15.TabIndex = 7;
            this.ucRadioButton15.Tag = "5";
            this.ucRadioButton15.TextValue = "USB";
            this.ucRadioButton15.CheckedChangeEvent += new System.EventHandler(this.ucRadioPortButton_CheckedChangeEvent);
            // 
            // SectorNumeric
            // 
            this.SectorNumeric.Location = new System.Drawing.Point(130, 320);
            this.SectorNumeric.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.SectorNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SectorNumeric.Name = "SectorNumeric";
            this.SectorNumeric.Size = new System.Drawing.Size(120, 21);
            this.SectorNumeric.TabIndex = 19;
            this.SectorNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TypeGroupBox
            // 
            this.TypeGroupBox.Controls.Add(this.ucRadioButton1);
            this.TypeGroupBox.Controls.Add(this.ucRadioButton2);
            this.TypeGroupBox.Controls.Add(this.ucRadioButton3);
            this.TypeGroupBox.Controls.Add(this.ucRadioButton4);
            this.TypeGroupBox.Controls.Add(this.ucRadioButton5);
            this.TypeGroupBox.Controls.Add(this.ucRadioButton6);
            this.TypeGroupBox.Controls.Add(this.ucRadioButton7);
            this.TypeGroupBox.Controls.Add(this.ucRadioButton8);
            this.TypeGroupBox.Location = new System.Drawing.Point(15, 151);
            this.TypeGroupBox.Name = "TypeGroupBox";
            this.TypeGroupBox.Size = new System.Drawing.Size(508, 152);
            this.TypeGroupBox.TabIndex = 0;
            this.TypeGroupBox.TabStop = false;
            this.TypeGroupBox.Text = "写卡器类型";
            // 
            // ucRadioButton1
            // 
            this.ucRadioButton1.Checked = false;
            this.ucRadioButton1.GroupName = "WriteType";
            this.ucRadioButton1.Location = new System.Drawing.Point(11, 21);
            this.ucRadioButton1.Name = "ucRadioButton1";
            this.ucRadioButton1.Size = new System.Drawing.Size(224, 30);
            this.ucRadioButton1.TabIndex = 0;
            this.ucRadioButton1.Tag = "1";
            this.ucRadioButton1.TextValue = "明泰URF-R330(USB口)";
            this.ucRadioButton1.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // ucRadioButton2
            // 
            this.ucRadioButton2.Checked = false;
            this.ucRadioButton2.GroupName = "WriteType";
            this.ucRadioButton2.Location = new System.Drawing.Point(11, 51);
            this.ucRadioButton2.Name = "ucRadioButton2";
            this.ucRadioButton2.Size = new System.Drawing.Size(224, 30);
            this.ucRadioButton2.TabIndex = 1;
            this.ucRadioButton2.Tag = "2";
            this.ucRadioButton2.TextValue = "明华RF-EYE-R010(串口)";
            this.ucRadioButton2.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // ucRadioButton3
            // 
            this.ucRadioButton3.Checked = false;
            this.ucRadioButton3.GroupName = "WriteType";
            this.ucRadioButton3.Location = new System.Drawing.Point(11, 81);
            this.ucRadioButton3.Name = "ucRadioButton3";
            this.ucRadioButton3.Size = new System.Drawing.Size(224, 30);
            this.ucRadioButton3.TabIndex = 2;
            this.ucRadioButton3.Tag = "3";
            this.ucRadioButton3.TextValue = "明华RD-EB(串口)";
            this.ucRadioButton3.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // ucRadioButton4
            // 
            this.ucRadioButton4.Checked = false;
            this.ucRadioButton4.GroupName = "WriteType";
            this.ucRadioButton4.Location = new System.Drawing.Point(11, 111);
            this.ucRadioButton4.Name = "ucRadioButton4";
            this.ucRadioButton4.Size = new System.Drawing.Size(224, 30);
            this.ucRadioButton4.TabIndex = 4;
            this.ucRadioButton4.Tag = "4";
            this.ucRadioButton4.TextValue = "明华URF-R330(USB口)";
            this.ucRadioButton4.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // ucRadioButton5
            // 
            this.ucRadioButton5.Checked = false;
            this.ucRadioButton5.GroupName = "WriteType";
            this.ucRadioButton5.Location = new System.Drawing.Point(277, 21);
            this.ucRadioButton5.Name = "ucRadioButton5";
            this.ucRadioButton5.Size = new System.Drawing.Size(225, 30);
            this.ucRadioButton5.TabIndex = 5;
            this.ucRadioButton5.Tag = "5";
            this.ucRadioButton5.TextValue = "YLE280_M1卡";
            this.ucRadioButton5.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // ucRadioButton6
            // 
            this.ucRadioButton6.Checked = false;
            this.ucRadioButton6.GroupName = "WriteType";
            this.ucRadioButton6.Location = new System.Drawing.Point(277, 51);
            this.ucRadioButton6.Name = "ucRadioButton6";
            this.ucRadioButton6.Size = new System.Drawing.Size(225, 30);
            this.ucRadioButton6.TabIndex = 6;
            this.ucRadioButton6.Tag = "6";
            this.ucRadioButton6.TextValue = "明华RF-EYE-U010(USB口)";
            this.ucRadioButton6.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // ucRadioButton7
            // 
            this.ucRadioButton7.Checked = false;
            this.ucRadioButton7.GroupName = "WriteType";
            this.ucRadioButton7.Location = new System.Drawing.Point(277, 81);
            this.ucRadioButton7.Name = "ucRadioButton7";
            this.ucRadioButton7.Size = new System.Drawing.Size(225, 30);
            this.ucRadioButton7.TabIndex = 7;
            this.ucRadioButton7.Tag = "7";
            this.ucRadioButton7.TextValue = "SJE系列磁卡";
            this.ucRadioButton7.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // ucRadioButton8
            // 
            this.ucRadioButton8.Checked = false;
            this.ucRadioButton8.GroupName = "WriteType";
            this.ucRadioButton8.Location = new System.Drawing.Point(277, 111);
            this.ucRadioButton8.Name = "ucRadioButton8";
            this.ucRadioButton8.Size = new System.Drawing.Size(225, 30);
            this.ucRadioButton8.TabIndex = 8;
            this.ucRadioButton8.Tag = "8";
            this.ucRadioButton8.TextValue = "EFO-600磁卡";
            this.ucRadioButton8.CheckedChangeEvent += new System.EventHandler(this.ucRadioButton_CheckedChangeEvent);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(17, 320);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 20);
            this.label2.TabIndex = 18;
            this.label2.Text = "射频卡使用扇区";
            // 
            // UrlTextBox
            // 
            this.UrlTextBox.BackColor = System.Drawing.Color.Transparent;
            this.UrlTextBox.ConerRadius = 5;
            this.UrlTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.UrlTextBox.DecLength = 2;
            this.UrlTextBox.FillColor = System.Drawing.Color.Empty;
            this.UrlTextBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.UrlTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UrlTextBox.InputText = "";
            this.UrlTextBox.InputType = HZH_Controls.TextInputType.NotControl;
            this.UrlTextBox.IsFocusColor = true;
            this.UrlTextBox.IsRadius = true;
            this.UrlTextBox.IsShowClearBtn = true;
            this.UrlTextBox.IsShowKeyboard = false;
            this.UrlTextBox.IsShowRect = true;
            this.UrlTextBox.IsShowSearchBtn = false;
            this.UrlTextBox.KeyBoardType = HZH_Controls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.UrlTextBox.Location = new System.Drawing.Point(88, 22);
            this.UrlTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.UrlTextBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.UrlTextBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.UrlTextBox.Name = "UrlTextBox";
            this.UrlTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.UrlTextBox.PasswordChar = '\0';
            this.UrlTextBox.PromptColor = System.Drawing.Color.Gray;
            this.UrlTextBox.PromptFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UrlTextBox.PromptText = "服务端地址";
            this.UrlTextBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.UrlTextBox.RectWidth = 1;
            this.UrlTextBox.RegexPattern = "";
            this.UrlTextBox.Size = new System.Drawing.Size(453, 28);
            this.UrlTextBox.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.CancelBtn);
            this.panel1.Controls.Add(this.OKBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(567, 479);
            this.panel1.TabIndex = 5;
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.White;
            this.CancelBtn.BtnBackColor = System.Drawing.Color.White;
            this.CancelBtn.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CancelBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.CancelBtn.BtnText = "取消";
            this.CancelBtn.ConerRadius = 5;
            this.CancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CancelBtn.EnabledMouseEffect = false;
            this.CancelBtn.FillColor = System.Drawing.Color.Transparent;
            this.CancelBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CancelBtn.IsRadius = true;
            this.CancelBtn.IsShowRect = true;
            this.CancelBtn.IsShowTips = false;
            this.CancelBtn.Location = new System.Drawing.Point(472, 439);
            this.CancelBtn.Margin = new System.Windows.Forms.Padding(0);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.RectColor = System.Drawing.Color.DarkGray;
            this.CancelBtn.RectWidth = 1;
            this.CancelBtn.Size = new System.Drawing.Size(80, 30);
            this.CancelBtn.TabIndex = 4;
            this.CancelBtn.TabStop = false;
            this.CancelBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.CancelBtn.TipsText = "";
            this.CancelBtn.BtnClick += new System.EventHandler(this.CancelBtn_BtnClick);
            // 
            // OKBtn
            // 
            this.OKBtn.BackColor = System.Drawing.Color.White;
            this.OKBtn.BtnBackColor = System.Drawing.Color.White;
            this.OKBtn.BtnFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OKBtn.BtnForeColor = System.Drawing.Color.White;
            this.OKBtn.BtnText = "确定";
            this.OKBtn.ConerRadius = 5;
            this.OKBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OKBtn.EnabledMouseEffect = false;
            this.OKBtn.FillColor = System.Drawing.Color.DodgerBlue;
            this.OKBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OKBtn.IsRadius = true;
            this.OKBtn.IsShowRect = true;
            this.OKBtn.IsShowTips = false;
            this.OKBtn.Location = new System.Drawing.Point(372, 439);
            this.OKBtn.Margin = new System.Windows.Forms.Padding(0);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.RectColor = System.Drawing.Color.DodgerBlue;
            this.OKBtn.RectWidth = 1;
            this.OKBtn.Size = new System.Drawing.Size(80, 30);
            this.OKBtn.TabIndex = 3;
            this.OKBtn.TabStop = false;
            this.OKBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.OKBtn.TipsText = "";
            this.OKBtn.BtnClick += new System.EventHandler(this.OKBtn_BtnClick);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(567, 479);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingForm";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.PortGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SectorNumeric)).EndInit();
            this.TypeGroupBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private HZH_Controls.Controls.UCTextBoxEx UrlTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private HZH_Controls.Controls.UCBtnExt OKBtn;
        private HZH_Controls.Controls.UCBtnExt CancelBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox TypeGroupBox;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton4;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton3;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton2;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton1;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton8;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton7;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton6;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton5;
        private System.Windows.Forms.NumericUpDown SectorNumeric;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox PortGroupBox;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton9;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton10;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton11;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton13;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton14;
        private HZH_Controls.Controls.UCRadioButton ucRadioButton15;
    }
}
