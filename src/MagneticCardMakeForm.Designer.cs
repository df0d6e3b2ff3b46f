namespace MagneticCardMakeTool
{
    partial class MagneticCardMakeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.FindBtn = new HZH_Controls.Controls.UCBtnExt();
            this.BatchMakeCardBtn = new HZH_Controls.Controls.UCBtnExt();
            this.DeleteBtn = new HZH_Controls.Controls.UCBtnExt();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EndCardTextBox = new HZH_Controls.Controls.UCTextBoxEx();
            this.EndCardLable = new System.Windows.Forms.Label();
            this.StartCardTextBox = new HZH_Controls.Controls.UCTextBoxEx();
            this.StartCradNumLable = new System.Windows.Forms.Label();
            this.CardColTextBox = new HZH_Controls.Controls.UCTextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.CardColLable = new System.Windows.Forms.Label();
            this.CardDataGrid = new HZH_Controls.Controls.UCDataGridView();
            this.SettingBtn = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // FindBtn
            // 
            this.FindBtn.BackColor = System.Drawing.Color.Transparent;
            this.FindBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.FindBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.FindBtn.BtnForeColor = System.Drawing.Color.White;
            this.FindBtn.BtnText = "查询";
            this.FindBtn.ConerRadius = 5;
            this.FindBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FindBtn.EnabledMouseEffect = false;
            this.FindBtn.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(159)))), ((int)(((byte)(255)))));
            this.FindBtn.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FindBtn.IsRadius = true;
            this.FindBtn.IsShowRect = true;
            this.FindBtn.IsShowTips = false;
            this.FindBtn.Location = new System.Drawing.Point(22, 68);
            this.FindBtn.Margin = new System.Windows.Forms.Padding(0);
            this.FindBtn.Name = "FindBtn";
            this.FindBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.FindBtn.RectWidth = 1;
            this.FindBtn.Size = new System.Drawing.Size(76, 32);
            this.FindBtn.TabIndex = 7;
            this.FindBtn.TabStop = false;
            this.FindBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.FindBtn.TipsText = "";
            this.FindBtn.BtnClick += new System.EventHandler(this.FindBtn_BtnClick);
            // 
            // BatchMakeCardBtn
            // 
            this.BatchMakeCardBtn.BackColor = System.Drawing.Color.Transparent;
            this.BatchMakeCardBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.BatchMakeCardBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.BatchMakeCardBtn.BtnForeColor = System.Drawing.Color.White;
            this.BatchMakeCardBtn.BtnText = "批量制卡";
            this.BatchMakeCardBtn.ConerRadius = 5;
            this.BatchMakeCardBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BatchMakeCardBtn.EnabledMouseEffect = false;
            this.BatchMakeCardBtn.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(159)))), ((int)(((byte)(255)))));
            this.BatchMakeCardBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BatchMakeCardBtn.IsRadius = true;
            this.BatchMakeCardBtn.IsShowRect = true;
            this.BatchMakeCardBtn.IsShowTips = false;
            this.BatchMakeCardBtn.Location = new System.Drawing.Point(111, 68);
            this.BatchMakeCardBtn.Margin = new System.Windows.Forms.Padding(0);
            this.BatchMakeCardBtn.Name = "BatchMakeCardBtn";
            this.BatchMakeCardBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.BatchMakeCardBtn.RectWidth = 1;
            this.BatchMakeCardBtn.Size = new System.Drawing.Size(87, 32);
            this.BatchMakeCardBtn.TabIndex = 8;
            this.BatchMakeCardBtn.TabStop = false;
            this.BatchMakeCardBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.BatchMakeCardBtn.TipsText = "";
            this.BatchMakeCardBtn.BtnClick += new System.EventHandler(this.BatchMakeCardBtn_BtnClick);
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.BackColor = System.Drawing.Color.Transparent;
            this.DeleteBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.DeleteBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.DeleteBtn.BtnForeColor = System.Drawing.Color.White;
            this.DeleteBtn.BtnText = "删除";
            this.DeleteBtn.ConerRadius = 5;
            this.DeleteBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeleteBtn.EnabledMouseEffect = false;
            this.DeleteBtn.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(159)))), ((int)(((byte)(255)))));
            this.DeleteBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DeleteBtn.IsRadius = true;
            this.DeleteBtn.IsShowRect = true;
            this.DeleteBtn.IsShowTips = false;
            this.DeleteBtn.Location = new System.Drawing.Point(214, 68);
            this.DeleteBtn.Margin = new System.Windows.Forms.Padding(0);
            this.DeleteBtn.Name = "DeleteBtn";
            this.DeleteBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.DeleteBtn.RectWidth = 1;
            this.DeleteBtn.Size = new System.Drawing.Size(87, 32);
            this.DeleteBtn.TabIndex = 9;
            this.DeleteBtn.TabStop = false;
            this.DeleteBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.DeleteBtn.TipsText = "";
            this.DeleteBtn.BtnClick += new System.EventHandler(this.DeleteBtn_BtnClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.EndCardTextBox);
            this.groupBox1.Controls.Add(this.EndCardLable);
            this.groupBox1.Controls.Add(this.StartCardTextBox);
            this.groupBox1.Controls.Add(this.StartCradNumLable);
            this.groupBox1.Controls.Add(this.CardColTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CardColLable);
            this.groupBox1.Location = new System.Drawing.Point(12, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1027, 62);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条件";
            // 
            // EndCardTextBox
            // 
            this.EndCardTextBox.BackColor = System.Drawing.Color.Transparent;
            this.EndCardTextBox.ConerRadius = 5;
            this.EndCardTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EndCardTextBox.DecLength = 2;
            this.EndCardTextBox.FillColor = System.Drawing.Color.Empty;
            this.EndCardTextBox.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.EndCardTextBox.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EndCardTextBox.InputText = "";
            this.EndCardTextBox.InputType = HZH_Controls.TextInputType.Integer;
            this.EndCardTextBox.IsFocusColor = true;
            this.EndCardTextBox.IsRadius = true;
            this.EndCardTextBox.IsShowClearBtn = false;
            this.EndCardTextBox.IsShowKeyboard = false;
            this.EndCardTextBox.IsShowRect = true;
            this.EndCardTextBox.IsShowSearchBtn = false;
            this.EndCardTextBox.KeyBoardType = HZH_Controls.Controls.KeyBoardType.Null;
            this.EndCardTextBox.Location = new System.Drawing.Point(830, 17);
            this.EndCardTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EndCardTextBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.EndCardTextBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.EndCardTextBox.Name = "EndCardTextBox";
            this.EndCardTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.EndCardTextBox.PasswordChar = '\0';
            this.EndCardTextBox.PromptColor = System.Drawing.Color.Gray;
            this.EndCardTextBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EndCardTextBox.PromptText = "";
            this.EndCardTextBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.EndCardTextBox.RectWidth = 1;
            this.EndCardTextBox.RegexPattern = "";
            this.EndCardTextBox.Size = new System.Drawing.Size(184, 29);
            this.EndCardTextBox.TabIndex = 6;
            // 
            // EndCardLable
            // 
            this.EndCardLable.AutoSize = true;
            this.EndCardLable.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.EndCardLable.Location = new System.Drawing.Point(758, 22);
            this.EndCardLable.Name = "EndCardLable";
            this.EndCardLable.Size = new System.Drawing.Size(65, 20);
            this.EndCardLable.TabIndex = 5;
            this.EndCardLable.Text = "结束卡号";
            // 
            // StartCardTextBox
            // 
            this.StartCardTextBox.BackColor = System.Drawing.Color.Transparent;
            this.StartCardTextBox.ConerRadius = 5;
            this.StartCardTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.StartCardTextBox.DecLength = 2;
            this.StartCardTextBox.FillColor = System.Drawing.Color.Empty;
            this.StartCardTextBox.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.StartCardTextBox.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.StartCardTextBox.InputText = "";
            this.StartCardTextBox.InputType = HZH_Controls.TextInputType.Integer;
            this.StartCardTextBox.IsFocusColor = true;
            this.StartCardTextBox.IsRadius = true;
            this.StartCardTextBox.IsShowClearBtn = false;
            this.StartCardTextBox.IsShowKeyboard = false;
            this.StartCardTextBox.IsShowRect = true;
            this.StartCardTextBox.IsShowSearchBtn = false;
            this.StartCardTextBox.KeyBoardType = HZH_Controls.Controls.KeyBoardType.Null;
            this.StartCardTextBox.Location = new System.Drawing.Point(549, 17);
            this.StartCardTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartCardTextBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.StartCardTextBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.StartCardTextBox.Name = "StartCardTextBox";
            this.StartCardTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.StartCardTextBox.PasswordChar = '\0';
            this.StartCardTextBox.PromptColor = System.Drawing.Color.Gray;
            this.StartCardTextBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.StartCardTextBox.PromptText = "";
            this.StartCardTextBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.StartCardTextBox.RectWidth = 1;
            this.StartCardTextBox.RegexPattern = "";
            this.StartCardTextBox.Size = new System.Drawing.Size(184, 29);
            this.StartCardTextBox.TabIndex = 4;
            // 
            // StartCradNumLable
            // 
            this.StartCradNumLable.AutoSize = true;
            this.StartCradNumLable.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.StartCradNumLable.Location = new System.Drawing.Point(477, 22);
            this.StartCradNumLable.Name = "StartCradNumLable";
            this.StartCradNumLable.Size = new System.Drawing.Size(65, 20);
            this.StartCradNumLable.TabIndex = 3;
            this.StartCradNumLable.Text = "起始卡号";
            // 
            // CardColTextBox
            // 
            this.CardColTextBox.BackColor = System.Drawing.Color.Transparent;
            this.CardColTextBox.ConerRadius = 5;
            this.CardColTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CardColTextBox.DecLength = 2;
            this.CardColTextBox.FillColor = System.Drawing.Color.Empty;
            this.CardColTextBox.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.CardColTextBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CardColTextBox.InputText = "";
            this.CardColTextBox.InputType = HZH_Controls.TextInputType.NotControl;
            this.CardColTextBox.IsFocusColor = true;
            this.CardColTextBox.IsRadius = true;
            this.CardColTextBox.IsShowClearBtn = true;
            this.CardColTextBox.IsShowKeyboard = false;
            this.CardColTextBox.IsShowRect = true;
            this.CardColTextBox.IsShowSearchBtn = true;
            this.CardColTextBox.KeyBoardType = HZH_Controls.Controls.KeyBoardType.Null;
            this.CardColTextBox.Location = new System.Drawing.Point(86, 17);
            this.CardColTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CardColTextBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.CardColTextBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.CardColTextBox.Name = "CardColTextBox";
            this.CardColTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.CardColTextBox.PasswordChar = '\0';
            this.CardColTextBox.PromptColor = System.Drawing.Color.Gray;
            this.CardColTextBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CardColTextBox.PromptText = "";
            this.CardColTextBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.CardColTextBox.RectWidth = 1;
            this.CardColTextBox.RegexPattern = "";
            this.CardColTextBox.Size = new System.Drawing.Size(184, 29);
            this.CardColTextBox.TabIndex = 2;
            this.CardColTextBox.SearchClick += new System.EventHandler(this.CardColTextBox_SearchClick);
            this.CardColTextBox.Leave += new System.EventHandler(this.CardColTextBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(20, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "*";
            // 
            // CardColLable
            // 
            this.CardColLable.AutoSize = true;
            this.CardColLable.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.CardColLable.Location = new System.Drawing.Point(29, 22);
            this.CardColLable.Name = "CardColLable";
            this.CardColLable.Size = new System.Drawing.Size(51, 20);
            this.CardColLable.TabIndex = 0;
            this.CardColLable.Text = "卡类别";
            // 
            // CardDataGrid
            // 
            this.CardDataGrid.BackColor = System.Drawing.Color.White;
            this.CardDataGrid.Columns = null;
            this.CardDataGrid.DataSource = null;
            this.CardDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardDataGrid.HeadFont = new System.Drawing.Font("微软雅黑", 11F);
            this.CardDataGrid.HeadHeight = 30;
            this.CardDataGrid.HeadPadingLeft = 0;
            this.CardDataGrid.HeadTextColor = System.Drawing.Color.Black;
            this.CardDataGrid.IsShowCheckBox = true;
            this.CardDataGrid.IsShowHead = true;
            this.CardDataGrid.Location = new System.Drawing.Point(3, 19);
            this.CardDataGrid.Name = "CardDataGrid";
            this.CardDataGrid.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CardDataGrid.RowHeight = 25;
            this.CardDataGrid.RowType = typeof(HZH_Controls.Controls.UCDataGridViewRow);
            this.CardDataGrid.Size = new System.Drawing.Size(1021, 558);
            this.CardDataGrid.TabIndex = 11;
            // 
            // SettingBtn
            // 
            this.SettingBtn.BackgroundImage = global::MagneticCardMakeTool.Properties.Resources.Setting;
            this.SettingBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SettingBtn.ForeColor = System.Drawing.Color.Transparent;
            this.SettingBtn.Location = new System.Drawing.Point(962, 10);
            this.SettingBtn.Name = "SettingBtn";
            this.SettingBtn.Size = new System.Drawing.Size(35, 35);
            this.SettingBtn.TabIndex = 12;
            this.SettingBtn.Click += new System.EventHandler(this.SettingBtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CardDataGrid);
            this.groupBox2.Location = new System.Drawing.Point(12, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1027, 580);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // MagneticCardMakeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 749);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.SettingBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DeleteBtn);
            this.Controls.Add(this.BatchMakeCardBtn);
            this.Controls.Add(this.FindBtn);
            this.IsShowCloseBtn = true;
            this.Name = "MagneticCardMakeForm";
            this.ShowInTaskbar = true;
            this.Text = "磁卡制卡工具";
            this.Title = "磁卡制卡工具";
            this.Load += new System.EventHandler(this.MagneticCardMakeForm_Load);
            this.Controls.SetChildIndex(this.FindBtn, 0);
            this.Controls.SetChildIndex(this.BatchMakeCardBtn, 0);
            this.Controls.SetChildIndex(this.DeleteBtn, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.SettingBtn, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private HZH_Controls.Controls.UCBtnExt FindBtn;
        private HZH_Controls.Controls.UCBtnExt BatchMakeCardBtn;
        private HZH_Controls.Controls.UCBtnExt DeleteBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private HZH_Controls.Controls.UCTextBoxEx EndCardTextBox;
        private System.Windows.Forms.Label EndCardLable;
        private HZH_Controls.Controls.UCTextBoxEx StartCardTextBox;
        private System.Windows.Forms.Label StartCradNumLable;
        private HZH_Controls.Controls.UCTextBoxEx CardColTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label CardColLable;
        private HZH_Controls.Controls.UCDataGridView CardDataGrid;
        private System.Windows.Forms.Panel SettingBtn;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
