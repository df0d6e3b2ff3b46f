// Stand-in for the HZH_Controls library (not served by NuGet): a grid of objects, one column a property, with check boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public class DataGridViewColumnEntity
    {
        /// <summary>The name of the property the column shows.</summary>
        public string DataField { get; set; }
        public string HeadText { get; set; }
        public int Width { get; set; }
        /// <summary>
        /// WidthType is never read here, so Width is always pixels. In HZH_Controls a Percent
        /// WidthType makes Width a share of the grid's width.
        /// </summary>
        public SizeType WidthType { get; set; }
    }

    public class UCDataGridViewRow
    {
        /// <summary>The bound object itself.</summary>
        public object DataSource { get; set; }
    }

    public class UCDataGridView : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = Color.White
        };
        private readonly List<UCDataGridViewRow> rows = new List<UCDataGridViewRow>();
        private List<DataGridViewColumnEntity> columns;
        private object dataSource;

        public UCDataGridView()
        {
            Controls.Add(grid);
            grid.CellClick += OnCellClick;
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            SelectRow = rows[e.RowIndex];
            // The check box column is read-only, so a click toggles the cell's value itself.
            if (IsShowCheckBox && e.ColumnIndex == 0)
                grid.Rows[e.RowIndex].Cells[0].Value = !true.Equals(grid.Rows[e.RowIndex].Cells[0].Value);
        }

        public List<DataGridViewColumnEntity> Columns
        {
            get => columns;
            set
            {
                columns = value;
                grid.Columns.Clear();
                if (columns == null)
                    return;
                if (IsShowCheckBox)
                    grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, ReadOnly = true });
                foreach (var column in columns)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = column.HeadText, Width = column.Width, ReadOnly = true });
                ReloadSource();
            }
        }

        /// <summary>A list of objects, a row each.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                SelectRow = null;
                ReloadSource();
            }
        }

        /// <summary>The row last clicked, or null.</summary>
        public UCDataGridViewRow SelectRow { get; private set; }

        /// <summary>The checked rows.</summary>
        public List<UCDataGridViewRow> SelectRows
        {
            get { return rows.Where((row, i) => IsShowCheckBox && true.Equals(grid.Rows[i].Cells[0].Value)).ToList(); }
        }

        public bool IsShowCheckBox { get; set; }
        public bool IsShowHead { get => grid.ColumnHeadersVisible; set => grid.ColumnHeadersVisible = value; }
        public int HeadHeight { get => grid.ColumnHeadersHeight; set => grid.ColumnHeadersHeight = value; }
        public int RowHeight { get => grid.RowTemplate.Height; set => grid.RowTemplate.Height = value; }
        public Font HeadFont { get => grid.ColumnHeadersDefaultCellStyle.Font; set => grid.ColumnHeadersDefaultCellStyle.Font = value; }
        public Color HeadTextColor { get => grid.ColumnHeadersDefaultCellStyle.ForeColor; set => grid.ColumnHeadersDefaultCellStyle.ForeColor = value; }
        /// <summary>
        /// HeadPadingLeft and RowType are only stored. HZH_Controls indents the head text by the
        /// one and builds each row from the control type named by the other.
        /// </summary>
        public int HeadPadingLeft { get; set; }
        public Type RowType { get; set; }
        /// <summary>Room the original draws its head in; the grid here draws its own.</summary>
        public new Padding Padding { get; set; }

        /// <summary>Shows the objects of DataSource again with their current values; checked objects stay checked.</summary>
        public void ReloadSource()
        {
            var checkedItems = SelectRows.Select(row => row.DataSource).ToList();
            grid.Rows.Clear();
            rows.Clear();
            if (columns == null || !(dataSource is IEnumerable items))
                return;
            foreach (object item in items)
            {
                var values = new List<object>();
                if (IsShowCheckBox)
                    values.Add(checkedItems.Contains(item));
                foreach (var column in columns)
                    values.Add(item.GetType().GetProperty(column.DataField)?.GetValue(item, null));
                grid.Rows.Add(values.ToArray());
                rows.Add(new UCDataGridViewRow { DataSource = item });
            }
            grid.ClearSelection();
        }
    }
}
