// Stand-in for the HZH_Controls library (not served by NuGet): a message shown over a form that closes itself.
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Forms
{
    public class FrmTips : Form
    {
        /// <summary>Shows text over owner without blocking and closes after autoCloseTime milliseconds.</summary>
        public static FrmTips ShowTips(Form owner, string text, int autoCloseTime, bool showCloseBtn, ContentAlignment align,
            Point? point, TipsSizeMode mode, Size size, TipsState state)
        {
            // Ignores state and mode: every tip is this red at one text size, whereas HZH_Controls
            // colours tips by state and sizes their text by mode.
            var tips = new FrmTips
            {
                Text = text,
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = size,
                BackColor = Color.FromArgb(230, 80, 80),
                Location = point ?? new Point(owner.Left + (owner.Width - size.Width) / 2, owner.Top + (owner.Height - size.Height) / 2)
            };
            tips.Controls.Add(new Label { Dock = DockStyle.Fill, Text = text, ForeColor = Color.White, TextAlign = align });
            if (showCloseBtn)
            {
                var closeLabel = new Label { Dock = DockStyle.Right, Width = 30, Text = "✕", ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
                closeLabel.Click += (sender, e) => tips.Close();
                tips.Controls.Add(closeLabel);
            }
            var timer = new Timer { Interval = autoCloseTime };
            timer.Tick += (sender, e) => tips.Close();
            tips.FormClosed += (sender, e) => timer.Dispose();
            timer.Start();
            tips.Show(owner);
            return tips;
        }
    }
}
