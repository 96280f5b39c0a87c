// Stands in for the Janus WinForms controls (Janus.Windows.GridEX: the grid, its layout and the
// enums shared with its edit controls); written from the program's callers. The grid is an unbound
// WinForms ListView in details view.

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Look of the grid and its edit controls. Stored only.
    /// </summary>
    public enum VisualStyle
    {
        Standard,
        Office2003,
        Office2007,
        Office2010
    }

    /// <summary>
    /// How a control looks while the mouse is over it. Stored only.
    /// </summary>
    public enum HoverMode
    {
        Highlight,
        Parts
    }

    /// <summary>
    /// Horizontal alignment of the text of an edit control.
    /// </summary>
    public enum TextAlignment
    {
        Near,
        Center,
        Far
    }

    /// <summary>
    /// Which spin buttons an up-down shows. Stored only.
    /// </summary>
    public enum UpDownStyle
    {
        UpAndDown
    }

    /// <summary>
    /// Border of an edit control. Stored only.
    /// </summary>
    public enum BorderStyle
    {
        Default
    }

    /// <summary>
    /// A boolean setting that can also take the value of its parent (Default).
    /// </summary>
    public enum InheritableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// Where the grid's rows come from; Unbound: added by AddItem.
    /// </summary>
    public enum BoundMode
    {
        Unbound
    }

    /// <summary>
    /// The column layout the designer gives the grid. Stored only; columns follow the added rows.
    /// </summary>
    public class GridEXLayout
    {
    }

    /// <summary>
    /// A cell of a grid row.
    /// </summary>
    public class GridEXCell
    {
        internal GridEXCell(object value)
        {
            Value = value;
        }

        /// <summary>
        /// The value shown in the cell.
        /// </summary>
        public object Value { get; private set; }
    }

    /// <summary>
    /// A row of the grid: its cells in column order.
    /// </summary>
    public class GridEXRow
    {
        internal GridEXRow(object[] values)
        {
            Cells = new GridEXCell[values.Length];
            for (int i = 0; i < values.Length; i++)
                Cells[i] = new GridEXCell(values[i]);
        }

        /// <summary>
        /// The cells, one per column.
        /// </summary>
        public GridEXCell[] Cells { get; private set; }
    }

    /// <summary>
    /// A selected entry of the grid.
    /// </summary>
    public class GridEXSelectedItem
    {
        private readonly GridEXRow row;

        internal GridEXSelectedItem(GridEXRow row)
        {
            this.row = row;
        }

        /// <summary>
        /// The selected row.
        /// </summary>
        public GridEXRow GetRow()
        {
            return row;
        }
    }

    /// <summary>
    /// The selected entries of the grid, in row order.
    /// </summary>
    public class GridEXSelectedItemCollection : IEnumerable
    {
        private readonly ListView.SelectedListViewItemCollection items;

        internal GridEXSelectedItemCollection(ListView.SelectedListViewItemCollection items)
        {
            this.items = items;
        }

        /// <summary>
        /// Number of selected rows.
        /// </summary>
        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// The selected entry at the given position.
        /// </summary>
        public GridEXSelectedItem this[int index]
        {
            get { return new GridEXSelectedItem((GridEXRow)items[index].Tag); }
        }

        /// <summary>
        /// Enumerates the selected entries.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < items.Count; i++)
                yield return this[i];
        }
    }

    /// <summary>
    /// Handles an action on a grid row.
    /// </summary>
    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);

    /// <summary>
    /// Names the row an action happened on.
    /// </summary>
    public class RowActionEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the given row.
        /// </summary>
        public RowActionEventArgs(GridEXRow row)
        {
            Row = row;
        }

        /// <summary>
        /// The row of the action.
        /// </summary>
        public GridEXRow Row { get; private set; }
    }

    /// <summary>
    /// An unbound grid: rows are added with AddItem, one row is selected at a time, a double click
    /// on a row raises RowDoubleClick.
    /// </summary>
    public class GridEX : ListView, ISupportInitialize
    {
        private bool columnAutoResize;
        private InheritableBoolean columnHeaders;

        /// <summary>
        /// Creates an empty grid.
        /// </summary>
        public GridEX()
        {
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
        }

        /// <summary>
        /// Raised when a row is double-clicked.
        /// </summary>
        public event RowActionEventHandler RowDoubleClick;

        /// <summary>
        /// Whether columns can be dragged. Stored only.
        /// </summary>
        public bool AllowColumnDrag { get; set; }

        /// <summary>
        /// Whether cells can be edited. Stored only; the cells are never edited in place.
        /// </summary>
        public InheritableBoolean AllowEdit { get; set; }

        /// <summary>
        /// Where the rows come from. Stored only.
        /// </summary>
        public BoundMode BoundMode { get; set; }

        /// <summary>
        /// Whether the columns share the grid's whole width.
        /// </summary>
        public bool ColumnAutoResize
        {
            get { return columnAutoResize; }
            set
            {
                columnAutoResize = value;
                ResizeColumns();
            }
        }

        /// <summary>
        /// Whether the column headers show; False hides them.
        /// </summary>
        public InheritableBoolean ColumnHeaders
        {
            get { return columnHeaders; }
            set
            {
                columnHeaders = value;
                HeaderStyle = value == InheritableBoolean.False ? ColumnHeaderStyle.None : ColumnHeaderStyle.Clickable;
            }
        }

        /// <summary>
        /// The designer's layout. Stored only.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEXLayout DesignTimeLayout { get; set; }

        /// <summary>
        /// Whether the group-by box shows. Stored only; there is none.
        /// </summary>
        public bool GroupByBoxVisible { get; set; }

        /// <summary>
        /// Look of the grid. Stored only.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The selected rows.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new GridEXSelectedItemCollection SelectedItems
        {
            get { return new GridEXSelectedItemCollection(base.SelectedItems); }
        }

        /// <summary>
        /// Adds a row with the given cell values; columns are added as needed.
        /// </summary>
        public void AddItem(object[] values)
        {
            while (Columns.Count < values.Length)
                Columns.Add(string.Empty);
            ResizeColumns();

            string[] texts = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                texts[i] = values[i] == null ? string.Empty : values[i].ToString();
            ListViewItem item = new ListViewItem(texts);
            item.Tag = new GridEXRow(values);
            Items.Add(item);
        }

        /// <summary>
        /// Removes all rows.
        /// </summary>
        public void ClearItems()
        {
            Items.Clear();
        }

        /// <summary>
        /// Raises RowDoubleClick for the row under the mouse.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ListViewItem item = GetItemAt(e.X, e.Y);
            if (item != null && RowDoubleClick != null)
                RowDoubleClick(this, new RowActionEventArgs((GridEXRow)item.Tag));
        }

        /// <summary>
        /// Keeps the columns across the whole width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeColumns();
        }

        /// <summary>
        /// With ColumnAutoResize, shares the client width out among the columns.
        /// </summary>
        private void ResizeColumns()
        {
            if (!columnAutoResize || Columns.Count == 0)
                return;
            int width = Math.Max(0, ClientSize.Width / Columns.Count);
            foreach (ColumnHeader column in Columns)
                column.Width = width;
        }

        /// <summary>
        /// Starts the designer's initialisation.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Ends the designer's initialisation.
        /// </summary>
        public void EndInit()
        {
        }
    }
}
