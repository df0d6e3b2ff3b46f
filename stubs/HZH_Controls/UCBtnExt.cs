// Stand-in for the HZH_Controls library (not served by NuGet): a flat button that raises BtnClick.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public class UCBtnExt : Label
    {
        public event EventHandler BtnClick;

        public UCBtnExt()
        {
            AutoSize = false;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public string BtnText { get => Text; set => Text = value; }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color BtnForeColor { get => ForeColor; set => ForeColor = value; }
        public Color RectColor { get; set; }
        public int RectWidth { get; set; }
        /// <summary>
        /// BtnBackColor and the properties after it are only stored. The font, rounded corners,
        /// mouse effect and tips mark that HZH_Controls shows are not applied here.
        /// </summary>
        public Color BtnBackColor { get; set; }
        public Font BtnFont { get; set; }
        public int ConerRadius { get; set; }
        public bool EnabledMouseEffect { get; set; }
        public bool IsRadius { get; set; }
        public bool IsShowRect { get; set; }
        public bool IsShowTips { get; set; }
        public Color TipsColor { get; set; }
        public string TipsText { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            BtnClick?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsShowRect)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, RectColor, RectWidth, ButtonBorderStyle.Solid,
                    RectColor, RectWidth, ButtonBorderStyle.Solid, RectColor, RectWidth, ButtonBorderStyle.Solid, RectColor, RectWidth, ButtonBorderStyle.Solid);
        }
    }
}
