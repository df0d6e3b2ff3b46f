using HZH_Controls.Controls;

namespace MagneticCardMakeTool
{
    partial class VipClsForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FindDataBtn = new HZH_Controls.Controls.UCBtnExt();
            this.FindDataStrTextBox = new HZH_Controls.Controls.UCTextBoxEx();
            this.FindDataTypeCombox = new HZH_Controls.Controls.UCCombox();
            this.FindDatalabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.VipColsDataGrid = new HZH_Controls.Controls.UCDataGridView();
            this.OkBtnExt = new HZH_Controls.Controls.UCBtnExt();
            this.CancelBtn = new HZH_Controls.Controls.UCBtnExt();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FindDataBtn);
            this.groupBox1.Controls.Add(this.FindDataStrTextBox);
            this.groupBox1.Controls.Add(this.FindDataTypeCombox);
            this.groupBox1.Controls.Add(this.FindDatalabel);
            this.groupBox1.Location = new System.Drawing.Point(7, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 51);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // FindDataBtn
            // 
            this.FindDataBtn.BackColor = System.Drawing.Color.White;
            this.FindDataBtn.BtnBackColor = System.Drawing.Color.White;
            this.FindDataBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.FindDataBtn.BtnForeColor = System.Drawing.Color.White;
            this.FindDataBtn.BtnText = "查找";
            this.FindDataBtn.ConerRadius = 5;
            this.FindDataBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FindDataBtn.EnabledMouseEffect = false;
            this.FindDataBtn.FillColor = System.Drawing.Color.DodgerBlue;
            this.FindDataBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FindDataBtn.IsRadius = true;
            this.FindDataBtn.IsShowRect = true;
            this.FindDataBtn.IsShowTips = false;
            this.FindDataBtn.Location = new System.Drawing.Point(434, 16);
            this.FindDataBtn.Margin = new System.Windows.Forms.Padding(0);
            this.FindDataBtn.Name = "FindDataBtn";
            this.FindDataBtn.RectColor = System.Drawing.Color.DodgerBlue;
            this.FindDataBtn.RectWidth = 1;
            this.FindDataBtn.Size = new System.Drawing.Size(72, 28);
            this.FindDataBtn.TabIndex = 3;
            this.FindDataBtn.TabStop = false;
            this.FindDataBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.FindDataBtn.TipsText = "";
            this.FindDataBtn.BtnClick += new System.EventHandler(this.FindDataBtn_BtnClick);
            // 
            // FindDataStrTextBox
            // 
            this.FindDataStrTextBox.BackColor = System.Drawing.Color.Transparent;
            this.FindDataStrTextBox.ConerRadius = 5;
            this.FindDataStrTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FindDataStrTextBox.DecLength = 2;
            this.FindDataStrTextBox.FillColor = System.Drawing.Color.Empty;
            this.FindDataStrTextBox.FocusBorderColor = System.Drawing.Color.DodgerBlue;
            this.FindDataStrTextBox.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FindDataStrTextBox.InputText = "";
            this.FindDataStrTextBox.InputType = HZH_Controls.TextInputType.NotControl;
            this.FindDataStrTextBox.IsFocusColor = true;
            this.FindDataStrTextBox.IsRadius = true;
            this.FindDataStrTextBox.IsShowClearBtn = true;
            this.FindDataStrTextBox.IsShowKeyboard = false;
            this.FindDataStrTextBox.IsShowRect = true;
            this.FindDataStrTextBox.IsShowSearchBtn = false;
            this.FindDataStrTextBox.KeyBoardType = HZH_Controls.Controls.KeyBoardType.Null;
            this.FindDataStrTextBox.Location = new System.Drawing.Point(178, 16);
            this.FindDataStrTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FindDataStrTextBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.FindDataStrTextBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.FindDataStrTextBox.Name = "FindDataStrTextBox";
            this.FindDataStrTextBox.Padding = new System.Windows.Forms.Padding(5);
            this.FindDataStrTextBox.PasswordChar = '\0';
            this.FindDataStrTextBox.PromptColor = System.Drawing.Color.Gray;
            this.FindDataStrTextBox.PromptFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FindDataStrTextBox.PromptText = "请输入类别名称或编号";
            this.FindDataStrTextBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.FindDataStrTextBox.RectWidth = 1;
            this.FindDataStrTextBox.RegexPattern = "";
            this.FindDataStrTextBox.Size = new System.Drawing.Size(167, 28);
            this.FindDataStrTextBox.TabIndex = 2;
            // 
            // FindDataTypeCombox
            // 
            this.FindDataTypeCombox.BackColor = System.Drawing.Color.Transparent;
            this.FindDataTypeCombox.BackColorExt = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FindDataTypeCombox.BoxStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FindDataTypeCombox.ConerRadius = 5;
            this.FindDataTypeCombox.DropPanelHeight = -1;
            this.FindDataTypeCombox.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FindDataTypeCombox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FindDataTypeCombox.IsRadius = true;
            this.FindDataTypeCombox.IsShowRect = true;
            this.FindDataTypeCombox.ItemWidth = 70;
            this.FindDataTypeCombox.Location = new System.Drawing.Point(67, 16);
            this.FindDataTypeCombox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FindDataTypeCombox.Name = "FindDataTypeCombox";
            this.FindDataTypeCombox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FindDataTypeCombox.RectWidth = 1;
            this.FindDataTypeCombox.SelectedIndex = -1;
            this.FindDataTypeCombox.SelectedValue = "";
            this.FindDataTypeCombox.Size = new System.Drawing.Size(107, 28);
            this.FindDataTypeCombox.Source = null;
            this.FindDataTypeCombox.TabIndex = 1;
            this.FindDataTypeCombox.TextValue = null;
            this.FindDataTypeCombox.TriangleColor = System.Drawing.Color.DarkGray;
            // 
            // FindDatalabel
            // 
            this.FindDatalabel.AutoSize = true;
            this.FindDatalabel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.FindDatalabel.Location = new System.Drawing.Point(3, 19);
            this.FindDatalabel.Name = "FindDatalabel";
            this.FindDatalabel.Size = new System.Drawing.Size(65, 20);
            this.FindDatalabel.TabIndex = 0;
            this.FindDatalabel.Text = "查找资料";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.VipColsDataGrid);
            this.groupBox2.Location = new System.Drawing.Point(7, 115);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 318);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // VipColsDataGrid
            // 
            this.VipColsDataGrid.BackColor = System.Drawing.Color.White;
            this.VipColsDataGrid.Columns = null;
            this.VipColsDataGrid.DataSource = null;
            this.VipColsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VipColsDataGrid.HeadFont = new System.Drawing.Font("微软雅黑", 12F);
            this.VipColsDataGrid.HeadHeight = 25;
            this.VipColsDataGrid.HeadPadingLeft = 0;
            this.VipColsDataGrid.HeadTextColor = System.Drawing.Color.Black;
            this.VipColsDataGrid.IsShowCheckBox = false;
            this.VipColsDataGrid.IsShowHead = true;
            this.VipColsDataGrid.Location = new System.Drawing.Point(3, 19);
            this.VipColsDataGrid.Name = "VipColsDataGrid";
            this.VipColsDataGrid.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.VipColsDataGrid.RowHeight = 20;
            this.VipColsDataGrid.RowType = typeof(HZH_Controls.Controls.UCDataGridViewRow);
            this.VipColsDataGrid.Size = new System.Drawing.Size(514, 296);
            this.VipColsDataGrid.TabIndex = 0;
            // 
            // OkBtnExt
            // 
            this.OkBtnExt.BackColor = System.Drawing.Color.White;
            this.OkBtnExt.BtnBackColor = System.Drawing.Color.White;
            this.OkBtnExt.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.OkBtnExt.BtnForeColor = System.Drawing.Color.White;
            this.OkBtnExt.BtnText = "确定";
            this.OkBtnExt.ConerRadius = 5;
            this.OkBtnExt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OkBtnExt.EnabledMouseEffect = false;
            this.OkBtnExt.FillColor = System.Drawing.Color.DodgerBlue;
            this.OkBtnExt.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OkBtnExt.IsRadius = true;
            this.OkBtnExt.IsShowRect = true;
            this.OkBtnExt.IsShowTips = false;
            this.OkBtnExt.Location = new System.Drawing.Point(358, 445);
            this.OkBtnExt.Margin = new System.Windows.Forms.Padding(0);
            this.OkBtnExt.Name = "OkBtnExt";
            this.OkBtnExt.RectColor = System.Drawing.Color.DodgerBlue;
            this.OkBtnExt.RectWidth = 1;
            this.OkBtnExt.Size = new System.Drawing.Size(72, 28);
            this.OkBtnExt.TabIndex = 4;
            this.OkBtnExt.TabStop = false;
            this.OkBtnExt.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.OkBtnExt.TipsText = "";
            this.OkBtnExt.BtnClick += new System.EventHandler(this.OkBtnExt_BtnClick);
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.White;
            this.CancelBtn.BtnBackColor = System.Drawing.Color.White;
            this.CancelBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.CancelBtn.BtnForeColor = System.Drawing.Color.Black;
            this.CancelBtn.BtnText = "取消";
            this.CancelBtn.ConerRadius = 5;
            this.CancelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CancelBtn.EnabledMouseEffect = false;
            this.CancelBtn.FillColor = System.Drawing.Color.White;
            this.CancelBtn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CancelBtn.IsRadius = true;
            this.CancelBtn.IsShowRect = true;
            this.CancelBtn.IsShowTips = false;
            this.CancelBtn.Location = new System.Drawing.Point(449, 445);
            this.CancelBtn.Margin = new System.Windows.Forms.Padding(0);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.RectColor = System.Drawing.Color.Silver;
            this.CancelBtn.RectWidth = 1;
            this.CancelBtn.Size = new System.Drawing.Size(72, 28);
            this.CancelBtn.TabIndex = 5;
            this.CancelBtn.TabStop = false;
            this.CancelBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.CancelBtn.TipsText = "";
            this.CancelBtn.BtnClick += new System.EventHandler(this.CancelBtn_BtnClick);
            // 
            // VipClsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyleColor = System.Drawing.Color.LightGray;
            this.BorderStyleSize = 1;
            this.BorderStyleType = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ClientSize = new System.Drawing.Size(537, 482);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OkBtnExt);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "VipClsForm";
            this.Text = "VipVipClsForm";
            this.Title = "会员类别";
            this.Load += new System.EventHandler(this.VipClsForm_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.OkBtnExt, 0);
            this.Controls.SetChildIndex(this.CancelBtn, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private UCCombox FindDataTypeCombox;
        private System.Windows.Forms.Label FindDatalabel;
        private UCTextBoxEx FindDataStrTextBox;
        private UCBtnExt FindDataBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private UCDataGridView VipColsDataGrid;
        private UCBtnExt OkBtnExt;
        private UCBtnExt CancelBtn;
    }
}
