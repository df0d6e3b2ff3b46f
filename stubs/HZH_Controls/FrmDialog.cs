// Stand-in for the HZH_Controls library (not served by NuGet): a modal question with 确定 and 取消.
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Forms
{
    public class FrmDialog : Form
    {
        /// <summary>Asks text under title; DialogResult.OK for 确定, Cancel for 取消 or closing.</summary>
        public static DialogResult ShowDialog(IWin32Window owner, string text, string title, bool showCancel, bool isShowMaskDialog)
        {
            using (var dialog = new FrmDialog { Text = title, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(400, 160), ShowInTaskbar = false })
            {
                var okButton = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(220, 115) };
                var cancelButton = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(305, 115), Visible = showCancel };
                dialog.Controls.Add(new Label { Text = text, Location = new Point(20, 20), Size = new Size(360, 80) });
                dialog.Controls.Add(okButton);
                dialog.Controls.Add(cancelButton);
                dialog.AcceptButton = okButton;
                dialog.CancelButton = cancelButton;
                return dialog.ShowDialog(owner);
            }
        }
    }
}
