/*
 * Loads the saved server address, sector, card writer type and port into the form, and writes the
 * user's choices back through ConfigUtil when OK is clicked. The checked-change handlers keep the
 * Tag of the checked button in selectType and selectPort, which OKBtn_BtnClick saves.
 */
using HZH_Controls.Forms;
using MagneticCardMakeTool.ApiClient;
using MagneticCardMakeTool.Tool;
using System;
using System.Windows.Forms;

namespace MagneticCardMakeTool
{
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag of the checked writer type button, "1" to "8"; null until one is checked.
        /// </summary>
        private string selectType { get; set; }

        /// <summary>
        /// Tag of the checked port button, "0" to "5"; null until one is checked.
        /// </summary>
        private string selectPort { get; set; }

        private void OKBtn_BtnClick(object sender, EventArgs e)
        {
            var errorMessage = string.Empty;
            // The trimmed address is checked first; if it fails, errorMessage is shown and nothing
            // is saved.
            if (ConfigUtil.ValidateWebUrl(UrlTextBox.InputText.Trim(), ref errorMessage))
            {
                try
                {
                    ConfigUtil.SetWcfConfig(UrlTextBox.InputText.Trim());
                    ConfigUtil.SetWriteTypeConfig(selectType);
                    ConfigUtil.SetWritePortConfig(selectPort);
                    ConfigUtil.SetSectorConfig(SectorNumeric.Value.ToString());
                    // Read back after saving so that later client calls use the new address.
                    ClientGlobal.BaseAddress = ConfigUtil.GetApiBaseAddress();
                }
                catch (Exception ex)
                {
                    // If any save step throws, the form stays open; steps that already ran are not
                    // rolled back here.
                    FrmTips.ShowTips(this, ex.Message, 2000, true, System.Drawing.ContentAlignment.MiddleCenter,
                        null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), TipsState.Error);
                    return;
                }
                this.Close();
            }
            else
            {
                FrmTips.ShowTips(this, errorMessage, 2000, true, System.Drawing.ContentAlignment.MiddleCenter,
                    null, TipsSizeMode.Medium, new System.Drawing.Size(300, 50), TipsState.Error);
            }
        }

        private void CancelBtn_BtnClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ucRadioButton_CheckedChangeEvent(object sender, EventArgs e)
        {
            var myradiobutton = sender as HZH_Controls.Controls.UCRadioButton;
            // The event also fires on unchecking, so only a checked button updates the field.
            if (myradiobutton.Checked)
                selectType = myradiobutton.Tag.ToString();
        }

        private void ucRadioPortButton_CheckedChangeEvent(object sender, EventArgs e)
        {
            var myradiobutton = sender as HZH_Controls.Controls.UCRadioButton;
            if (myradiobutton.Checked)
                selectPort = myradiobutton.Tag.ToString();
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            UrlTextBox.InputText = ConfigUtil.GetAppSettingValue("url");
            var sector = ConfigUtil.GetAppSettingValue("sector");
            if (!string.IsNullOrEmpty(sector))
                SectorNumeric.Value = int.Parse(sector);
            var type = ConfigUtil.GetAppSettingValue("writetype");
            if (!string.IsNullOrEmpty(type))
            {
                // Type Tags start at 1 and follow the Add order, so Tag n sits at index n-1; for
                // example, writetype "5" selects ucRadioButton5 at index 4.
                var radiobutton = TypeGroupBox.Controls[int.Parse(type) - 1] as HZH_Controls.Controls.UCRadioButton;
                if (radiobutton != null) radiobutton.Checked = true;
            }
            var port = ConfigUtil.GetAppSettingValue("port");
            if (!string.IsNullOrEmpty(port))
            {
                // Port Tags equal their position in PortGroupBox.Controls, which is set by the Add
                // order: COM1 to COM5 have Tags 0 to 4, and USB, added last, has Tag 5.
                var radiobutton = PortGroupBox.Controls[int.Parse(port)] as HZH_Controls.Controls.UCRadioButton;
                if (radiobutton != null) radiobutton.Checked = true;
            }
        }
        
    }
}
