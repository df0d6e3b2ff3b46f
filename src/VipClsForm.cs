/*
 * Shows a dialog for picking a member category from a list fetched through VipClient. On load it
 * fills the search-field choices and the grid columns, then runs LoadData; the find button runs
 * the same query again with the current field and text. OK stores the selected row's entity in
 * SelectEntity and closes with DialogResult.OK, while cancel closes without setting it, so callers
 * should read SelectEntity only after OK.
 */
using MagneticCardMakeTool.ApiClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MagneticCardMakeTool
{
    public partial class VipClsForm : HZH_Controls.Forms.FrmWithTitle
    {
        public VipClsForm()
        {
            InitializeComponent();
        }
        private void VipClsForm_Load(object sender, EventArgs e)
        {
            FindDataTypeCombox.Source = new List<KeyValuePair<string, string>>();
            // The first entry sends the combined key "Id;Name" as the field name, and selecting
            // index 0 makes it the default.
            FindDataTypeCombox.Source.Add(new KeyValuePair<string, string>("Id;Name", "*"));
            FindDataTypeCombox.Source.Add(new KeyValuePair<string, string>("Id", "类别编码"));
            FindDataTypeCombox.Source.Add(new KeyValuePair<string, string>("Name", "类别名称"));
            FindDataTypeCombox.SelectedIndex = 0;
            List<HZH_Controls.Controls.DataGridViewColumnEntity> gridCols = new List<HZH_Controls.Controls.DataGridViewColumnEntity>();
            gridCols.Add(new HZH_Controls.Controls.DataGridViewColumnEntity
            {
                DataField = "VipClsId",
                HeadText = "编码",
                Width = 200,
                WidthType = SizeType.Absolute,
            });
            gridCols.Add(new HZH_Controls.Controls.DataGridViewColumnEntity
            {
                DataField = "Name",
                HeadText = "名称",
                Width = 300,
                WidthType = SizeType.Absolute,
            });
            // The DataField values must match property names on the items GetVipCls returns, or
            // those cells stay empty.
            VipColsDataGrid.Columns = gridCols;
            LoadData();
        }
        private void LoadData()
        {
            VipClient client = new VipClient();
            VipClsRequest request = new VipClsRequest();
            // SelectedValue is the key of the chosen pair, such as "Id", not its shown text.
            request.FieldName = FindDataTypeCombox.SelectedValue;
            request.FieldValue = FindDataStrTextBox.InputText;
            var dataSource= client.GetVipCls(request);
            // A null result keeps the rows from the previous search on screen.
            if(dataSource!=null)
            {
                VipColsDataGrid.DataSource = dataSource;
            }
           
        }
        public VipClsEntity SelectEntity { get; set; }

        private void OkBtnExt_BtnClick(object sender, EventArgs e)
        {
            if (VipColsDataGrid.SelectRow == null)
            {
                HZH_Controls.Forms.FrmTips.ShowTips(this, "未选择类别", 2000, true, ContentAlignment.MiddleCenter, null, HZH_Controls.Forms.TipsSizeMode.Medium, new Size(300, 50), HZH_Controls.Forms.TipsState.Error);
                return;
            }
            else
            {
                // The as cast gives null when the row's data is not a VipClsEntity, yet the dialog
                // still returns OK.
                SelectEntity = VipColsDataGrid.SelectRow.DataSource as VipClsEntity;
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void CancelBtn_BtnClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FindDataBtn_BtnClick(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
