// Stand-in for the HZH_Controls library (not served by NuGet): a drop-down list of key/text pairs.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public class UCCombox : UserControl
    {
        private readonly ComboBox comboBox = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        public UCCombox()
        {
            Controls.Add(comboBox);
            // Callers fill Source after assigning it, so the list is read again when it drops down.
            comboBox.DropDown += (sender, e) => LoadItems();
        }

        /// <summary>The items: key, shown text.</summary>
        public List<KeyValuePair<string, string>> Source { get; set; }

        public int SelectedIndex
        {
            get => comboBox.SelectedIndex;
            set
            {
                LoadItems();
                comboBox.SelectedIndex = value;
            }
        }

        /// <summary>The key of the selected item.</summary>
        public string SelectedValue
        {
            get => SelectedIndex < 0 ? "" : Source[SelectedIndex].Key;
            set => SelectedIndex = Source == null ? -1 : Source.FindIndex(item => item.Key == value);
        }

        /// <summary>The shown text of the selected item.</summary>
        public string TextValue
        {
            get => SelectedIndex < 0 ? null : Source[SelectedIndex].Value;
            set => SelectedIndex = Source == null ? -1 : Source.FindIndex(item => item.Value == value);
        }

        public ComboBoxStyle BoxStyle { get; set; }
        public Color BackColorExt { get; set; }
        public int ConerRadius { get; set; }
        public int DropPanelHeight { get; set; }
        public Color FillColor { get; set; }
        public bool IsRadius { get; set; }
        public bool IsShowRect { get; set; }
        public int ItemWidth { get; set; }
        public Color RectColor { get; set; }
        public int RectWidth { get; set; }
        public Color TriangleColor { get; set; }

        private void LoadItems()
        {
            int selected = comboBox.SelectedIndex;
            comboBox.Items.Clear();
            if (Source != null)
            {
                foreach (var item in Source)
                {
                    comboBox.Items.Add(item.Value);
                }
            }
            comboBox.SelectedIndex = selected < comboBox.Items.Count ? selected : -1;
        }
    }
}
