// Stand-in for the HZH_Controls library (not served by NuGet): a text box with an optional search button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public class UCTextBoxEx : UserControl
    {
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
        private readonly Button searchButton = new Button { Dock = DockStyle.Right, Width = 30, Text = "...", FlatStyle = FlatStyle.Flat, Visible = false };

        public event EventHandler SearchClick;

        public UCTextBoxEx()
        {
            Controls.Add(textBox);
            Controls.Add(searchButton);
            searchButton.Click += (sender, e) => SearchClick?.Invoke(this, e);
        }

        /// <summary>The typed text.</summary>
        public string InputText { get => textBox.Text; set => textBox.Text = value; }

        public bool IsShowSearchBtn { get => searchButton.Visible; set => searchButton.Visible = value; }
        public char PasswordChar { get => textBox.PasswordChar; set => textBox.PasswordChar = value; }
        /// <summary>Room the original draws its border in; the text box here draws its own.</summary>
        public new Padding Padding { get; set; }
        /// <summary>
        /// In this stub these settings are only stored and change nothing. The HZH control uses
        /// them for its rounded border, prompt text, clear button, pop-up keyboard and limits on
        /// what may be typed.
        /// </summary>
        public int ConerRadius { get; set; }
        public int DecLength { get; set; }
        public Color FillColor { get; set; }
        public Color FocusBorderColor { get; set; }
        public TextInputType InputType { get; set; }
        public bool IsFocusColor { get; set; }
        public bool IsRadius { get; set; }
        public bool IsShowClearBtn { get; set; }
        public bool IsShowKeyboard { get; set; }
        public bool IsShowRect { get; set; }
        public KeyBoardType KeyBoardType { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public Color PromptColor { get; set; }
        public Font PromptFont { get; set; }
        public string PromptText { get; set; }
        public Color RectColor { get; set; }
        public int RectWidth { get; set; }
        public string RegexPattern { get; set; }
    }
}
