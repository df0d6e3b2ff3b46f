// Stand-in for the HZH_Controls library (not served by NuGet): a radio button, one checked per GroupName and parent.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public class UCRadioButton : RadioButton
    {
        /// <summary>Raised when the button is checked and when it is unchecked.</summary>
        public event EventHandler CheckedChangeEvent;

        public UCRadioButton()
        {
            AutoCheck = false;
            ForeColor = Color.FromArgb(64, 64, 64);
        }

        public string GroupName { get; set; }
        public string TextValue { get => Text; set => Text = value; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked = true;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (Checked && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    if (control != this && control is UCRadioButton other && other.GroupName == GroupName)
                    {
                        other.Checked = false;
                    }
                }
            }
            CheckedChangeEvent?.Invoke(this, e);
        }
    }
}
