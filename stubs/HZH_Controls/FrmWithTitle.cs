// Stand-in for the HZH_Controls library (not served by NuGet): a borderless form with a title strip and a close button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Forms
{
    public class FrmWithTitle : Form
    {
        private readonly Label titleLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("微软雅黑", 15F) };
        private readonly Label closeLabel = new Label { Dock = DockStyle.Right, Width = 40, Text = "✕", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, Visible = false };

        public FrmWithTitle()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.White;
            var titlePanel = new Panel { Dock = DockStyle.Top, Height = 60 };
            titlePanel.Controls.Add(titleLabel);
            titlePanel.Controls.Add(closeLabel);
            Controls.Add(titlePanel);
            closeLabel.Click += (sender, e) => Close();
        }

        public string Title { get => titleLabel.Text; set => titleLabel.Text = value; }
        public bool IsShowCloseBtn { get => closeLabel.Visible; set => closeLabel.Visible = value; }
        /// <summary>
        /// These border settings are only stored and nothing draws them, whereas HZH_Controls forms
        /// paint their border with them.
        /// </summary>
        public Color BorderStyleColor { get; set; }
        public int BorderStyleSize { get; set; }
        public ButtonBorderStyle BorderStyleType { get; set; }
    }
}
