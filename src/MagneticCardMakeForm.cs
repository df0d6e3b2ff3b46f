/*
 * Lets the operator pick a card class, query that class's cards by id range from the server, and
 * write selected cards one by one with a locally configured card device. The class picker stores
 * the chosen entity in CardColTextBox.Tag, and the query reads that Tag and binds the returned
 * list to the grid. Batch making first checks the selection and the device settings, then calls
 * MakeCardThread directly on the UI thread for each selected row in turn. MakeCard asks the server
 * for a random serial, writes it to the card, and reports the serial back only after the write
 * succeeds.
 */
using HZH_Controls.Forms;
using MagneticCardMakeTool.ApiClient;
using MagneticCardMakeTool.Tool;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MagneticCardMakeTool
{
    public partial class MagneticCardMakeForm : FrmWithTitle
    {
        public MagneticCardMakeForm()
        {
            InitializeComponent();
        }

        private void MagneticCardMakeForm_Load(object sender, EventArgs e)
        {
            // Each DataField must match a property name on QueryCardsResponsel for the grid to
            // bind it; the WriteResult column shows the progress text that MakeCardThread sets.
            List<HZH_Controls.Controls.DataGridViewColumnEntity> columnList = new List<HZH_Controls.Controls.DataGridViewColumnEntity>();
            columnList.Add(new HZH_Controls.Controls.DataGridViewColumnEntity { DataField = "Id", HeadText = "卡号", Width = 200, WidthType = SizeType.Absolute });
            columnList.Add(new HZH_Controls.Controls.DataGridViewColumnEntity { DataField = "VipClsName", HeadText = "卡类别", Width = 200, WidthType = SizeType.Absolute });
            columnList.Add(new HZH_Controls.Controls.DataGridViewColumnEntity { DataField = "VipStatusName", HeadText = "卡状态", Width = 100, WidthType = SizeType.Absolute });
            columnList.Add(new HZH_Controls.Controls.DataGridViewColumnEntity { DataField = "MakeDate", HeadText = "制卡日期", Width = 100, WidthType = SizeType.Absolute });
            columnList.Add(new HZH_Controls.Controls.DataGridViewColumnEntity { DataField = "WriteResult", HeadText = "制卡结果", Width = 350, WidthType = SizeType.Absolute });
            CardDataGrid.Columns = columnList;
        }

        private void FindBtn_BtnClick(object sender, EventArgs e)
        {
            // The query uses the id from the entity kept in Tag, not the typed text, so both must
            // be present.
            VipClsEntity card = CardColTextBox.Tag as VipClsEntity;
            if (string.IsNullOrEmpty(CardColTextBox.InputText) || card == null)
            {
                FrmTips.ShowTips(this, "卡类别不允许为空", 2000, true, System.Drawing.ContentAlignment.MiddleCenter, null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), HZH_Controls.Forms.TipsState.Error);
                return;
            }
            VipClient client= new VipClient();
            QueryCardsRequest request= new QueryCardsRequest();
            request.VipClsId = card.VipClsId;
            // Range bounds are sent as typed and may be empty strings; the designer limits both
            // boxes to integers.
            request.BeginCardId= StartCardTextBox.InputText;
            request.EndCardId= EndCardTextBox.InputText;
            List<QueryCardsResponsel> datas= client.QueryCards(request);
            // A null response leaves the previously shown rows in the grid.
            if (datas!=null)
            {
                CardDataGrid.DataSource = datas;
            }
        }

        private void BatchMakeCardBtn_BtnClick(object sender, EventArgs e)
        {
            // SelectRows holds the rows ticked with the grid's checkboxes.
            if (CardDataGrid.SelectRows==null||CardDataGrid.SelectRows.Count==0)
            {
                FrmTips.ShowTips(this, "请选择需要制卡的卡号", 2000, true, System.Drawing.ContentAlignment.MiddleCenter, null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), HZH_Controls.Forms.TipsState.Error);
                return;
            }
            if (!CheckData())
            {
                return;
            }
            
            // Rows are processed strictly one after another; a failed row can block on its retry
            // dialog before the next row starts.
            foreach (var item in CardDataGrid.SelectRows)
            {
                QueryCardsResponsel card = item.DataSource as QueryCardsResponsel;
                this.MakeCardThread(card);
            }
           
        }

        private void DeleteBtn_BtnClick(object sender, EventArgs e)
        {
            if (CardDataGrid.SelectRows==null||CardDataGrid.SelectRows.Count==0)
            {
                FrmTips.ShowTips(this, "请选择需要删除的卡号", 2000, true, System.Drawing.ContentAlignment.MiddleCenter, null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), HZH_Controls.Forms.TipsState.Error);
                return;
            }
            // Only the grid's list loses the rows; the cards stay on the server.
            List<QueryCardsResponsel> datas = CardDataGrid.DataSource as List<QueryCardsResponsel>;
            // Each selected row's bound object is removed from the same list the grid shows, and
            // ReloadSource then redraws from the shorter list.
            foreach (var item in CardDataGrid.SelectRows)
            {
                datas.Remove(item.DataSource as QueryCardsResponsel);
            }
            CardDataGrid.ReloadSource();
        }

        private void CardColTextBox_SearchClick(object sender, EventArgs e)
        {
            VipClsForm vipClsForm = new VipClsForm();
            if (vipClsForm.ShowDialog() == DialogResult.OK)
            {
                VipClsEntity vipClsEntity = vipClsForm.SelectEntity;
                if (vipClsEntity != null)
                {
                    // For example, an id of " 01" and a name of "Gold " give the display text
                    // "[01]Gold".
                    this.CardColTextBox.InputText = string.Format("[{0}]{1}", vipClsEntity.VipClsId.Trim(), vipClsEntity.Name.Trim());
                    this.CardColTextBox.Tag = vipClsEntity;
                }
            }
        }

        private void CardColTextBox_Leave(object sender, EventArgs e)
        {
            
        }

        private void SettingBtn_Click(object sender, EventArgs e)
        {
            SettingForm settingForm= new SettingForm();
            settingForm.ShowDialog();
        }

        private bool CheckData()
        {
            // All three settings must be non-empty before any card is written; MakeCard reads them
            // again for every card.
            string writeType = ConfigUtil.GetAppSettingValue("writetype");
            string sector = ConfigUtil.GetAppSettingValue("sector");
            string port = ConfigUtil.GetAppSettingValue("port");
            if (string.IsNullOrEmpty(writeType))
            {
                FrmTips.ShowTips(this, "未设置设备类型", 2000, true, System.Drawing.ContentAlignment.MiddleCenter, null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), HZH_Controls.Forms.TipsState.Error);
                return false;
            }
            if (string.IsNullOrEmpty(sector))
            {
                FrmTips.ShowTips(this, "未设置设备射频扇区", 2000, true, System.Drawing.ContentAlignment.MiddleCenter, null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), HZH_Controls.Forms.TipsState.Error);
                return false;
            }
            if (string.IsNullOrEmpty(port))
            {
                FrmTips.ShowTips(this, "未设置设备端口", 2000, true, System.Drawing.ContentAlignment.MiddleCenter, null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), HZH_Controls.Forms.TipsState.Error);
                return false;
            }
            return true;
        }

        private void MakeCardThread(QueryCardsResponsel card)
        {
            // The grid is reloaded and repainted after every status change so the text shows
            // before the write call blocks the UI thread.
            card.WriteResult = "等待刷卡";
            CardDataGrid.ReloadSource();
            CardDataGrid.Refresh();
            string errmsg = string.Empty;
            bool result = MakeCard(card, ref errmsg);
            if (result)
            {
                card.MakeDate = DateTime.Now.ToString("yyyy-MM-dd");
                card.VipStatusName = "[1]已制卡";
                card.WriteResult = "制卡成功";
                CardDataGrid.ReloadSource();
                CardDataGrid.Refresh();
            }
            else
            {
                card.WriteResult = "制卡失败："+ errmsg;
                CardDataGrid.ReloadSource();
                CardDataGrid.Refresh();
                // OK runs this method again for the same card by recursion, so each retry adds a
                // stack frame; any other answer leaves the failure text and moves on to the next
                // row.
                DialogResult dlg= FrmDialog.ShowDialog(this, string.Format("[{0}]制卡失败，是否重试", card.Id.Trim()),"制卡失败", true, true);
                if (dlg==DialogResult.OK)
                {
                    MakeCardThread(card);
                }
            }
        }

        /// <summary>
        /// 制卡
        /// </summary>
        private bool MakeCard(QueryCardsResponsel card, ref string errmsg)
        {
            // Settings are read again here, so a change saved through SettingForm during a batch
            // takes effect from the next card.
            string writeType = ConfigUtil.GetAppSettingValue("writetype");
            string sector = ConfigUtil.GetAppSettingValue("sector");
            string port = ConfigUtil.GetAppSettingValue("port");
            VipClient client= new VipClient();
            try
            {
                // A failure here, such as a network error, becomes the row's failure text too.
                string cardsn = client.GetRandomSn();
                LocalService.Service.ICCard.BaseCardOperator cardOperator = LocalService.Service.ICCard.CardOperatorFactory.Create(writeType);
                cardOperator.CardPassword = "";
                cardOperator.Port = port;
                // int.Parse throws on a non-numeric sector, and the catch below turns that into
                // the row's failure text.
                cardOperator.CardArea = int.Parse(sector);
                cardOperator.IsBeep = false;
                // The serial and the trimmed card id are written together; the operator reports
                // success or failure as a bool.
                bool write = cardOperator.Write(cardsn, card.Id.Trim(), "");
                if (write)
                {
                    // The server is told about the serial only after a successful write; if this
                    // call throws, the card is already written but the row is still marked as
                    // failed.
                    UpdateCardSnRequest request= new UpdateCardSnRequest();
                    request.CardId = card.Id.Trim();
                    request.CardSn= cardsn;
                    request.IsMag = "0";
                    client.UpdateCardSn(request);
                }
                else
                {
                    // No message is set on this path, so the row shows "制卡失败：" with nothing after
                    // it.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message is kept; the row shows it after the failure prefix.
                errmsg = ex.Message;
                return false;
            }
            return true;
        }
    }
}
