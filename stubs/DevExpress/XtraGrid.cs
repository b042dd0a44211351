// Stand-in for DevExpress.XtraGrid (grid control, grid view, columns, unbound column data, print preview),
// built on System.Windows.Forms.DataGridView from the project's calls; DevExpress itself is not served here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the rows of DataSource (an IList) with the main view's visible columns.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView table = new DataGridView();

        public GridControl()
        {
            table.Dock = DockStyle.Fill;
            // The table is always read-only and every column is made unsortable below, whereas a
            // DevExpress grid view lets users edit cells and sort by header clicks unless its
            // options turn that off.
            table.ReadOnly = true;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.RowHeadersVisible = false;
            Controls.Add(table);
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        private object dataSource;

        public object DataSource
        {
            get { return dataSource; }
            // Later changes to a binding list are not followed here: rows change only when
            // DataSource is set or RefreshDataSource runs, whereas DevExpress's grid updates
            // itself from an IBindingList's change events.
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Reads the rows again, by index, so that a list growing on another thread can be shown.</summary>
        public void RefreshDataSource()
        {
            table.Rows.Clear();
            table.Columns.Clear();
            GridView view = MainView as GridView;
            if (view == null) return;
            List<GridColumn> columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            foreach (GridColumn column in columns)
            {
                DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
                shown.HeaderText = column.Caption;
                shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                // MinWidth and MaxWidth are ignored in this stub, and a width of zero or less
                // becomes 100 pixels; DevExpress's columns keep their widths within those limits.
                shown.Width = column.Width > 0 ? column.Width : 100;
                if (column.AppearanceHeader.Options.UseFont && column.AppearanceHeader.Font != null)
                    shown.HeaderCell.Style.Font = column.AppearanceHeader.Font;
                if (column.AppearanceCell.Options.UseTextOptions && column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                    shown.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                table.Columns.Add(shown);
            }
            // Only an IList gives rows here, so a DataTable or other IListSource shows an empty
            // table, whereas DevExpress's grid binds to those too.
            IList rows = dataSource as IList;
            if (rows == null) return;
            for (int i = 0; i < rows.Count; i++)
                table.Rows.Add(columns.Select(c => view.GetCellText(rows[i], i, c)).ToArray());
        }

        /// <summary>Opens a print preview (A4 pages) of the visible columns and rows.</summary>
        public void ShowPrintPreview()
        {
            string[] captions = table.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
            float[] widths = table.Columns.Cast<DataGridViewColumn>().Select(c => (float)c.Width).ToArray();
            List<string[]> rows = table.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
            using (Form preview = new Form())
            using (Font font = new Font(Font.FontFamily, 8f))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                preview.Text = "Print preview";
                preview.Size = new Size(900, 700);
                FlowLayoutPanel pages = new FlowLayoutPanel();
                pages.Dock = DockStyle.Fill;
                pages.AutoScroll = true;
                pages.BackColor = Color.Gray;
                Rectangle area = new Rectangle(50, 50, 727, 1069);
                float scale = Math.Min(1f, area.Width / Math.Max(1f, widths.Sum()));
                int next = 0;
                do
                {
                    Bitmap page = new Bitmap(827, 1169);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        float lineHeight = bold.GetHeight(g) + 4;
                        float y = area.Top;
                        DrawLine(g, bold, captions, widths, scale, area.Left, y);
                        for (y += lineHeight; next < rows.Count && y + lineHeight <= area.Bottom; y += lineHeight)
                            DrawLine(g, font, rows[next++], widths, scale, area.Left, y);
                    }
                    PictureBox shown = new PictureBox();
                    shown.Image = page;
                    shown.SizeMode = PictureBoxSizeMode.AutoSize;
                    shown.Margin = new Padding(10);
                    pages.Controls.Add(shown);
                }
                while (next < rows.Count);
                preview.Controls.Add(pages);
                preview.ShowDialog(FindForm());
            }
        }

        private static void DrawLine(Graphics g, Font font, string[] cells, float[] widths, float scale, float x, float y)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                RectangleF cell = new RectangleF(x, y, widths[i] * scale, font.GetHeight(g) + 2);
                g.DrawString(cells[i], font, Brushes.Black, cell);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                x += cell.Width;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
        }

        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>
    /// Here the event only asks for values and never hands back an edited one, whereas DevExpress
    /// raises it with IsGetData or IsSetData to read or store unbound values.
    /// </summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Value { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        /// <summary>
        /// The row's property named by the column's FieldName; for an unbound column without one, the value that
        /// CustomUnboundColumnData sets. A list shows its items joined by ", ".
        /// </summary>
        internal string GetCellText(object row, int rowIndex, GridColumn column)
        {
            PropertyInfo property = row == null || column.FieldName == null ? null : row.GetType().GetProperty(column.FieldName);
            object value = null;
            if (property != null)
                value = property.GetValue(row, null);
            else if (column.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowIndex);
                CustomUnboundColumnData(this, e);
                value = e.Value;
            }
            IEnumerable items = value as IEnumerable;
            if (items != null && !(value is string))
                return string.Join(", ", items.Cast<object>());
            return Convert.ToString(value);
        }
    }
}
