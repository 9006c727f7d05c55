// Stand-in for the Telerik UI for WinForms library: forms and controls, each the WinForms
// control it corresponds to.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public enum HeaderAlignment { Near, Center, Far }

    public class RadForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// The theme name is only stored here, so no theme is applied, whereas a Telerik form
        /// restyles itself with the named theme.
        /// </summary>
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadRibbonForm : RadForm { }

    public class RadButton : Button, ISupportInitialize
    {
        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;
        public RadRadioButton() { CheckedChanged += (s, e) => ToggleStateChanged?.Invoke(this, new StateChangedEventArgs()); }
        public bool IsChecked => Checked;
        public ToggleState ToggleState { get => Checked ? ToggleState.On : ToggleState.Off; set => Checked = value == ToggleState.On; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get => Text; set => Text = value; }
        /// <summary>
        /// HeaderAlignment, HeaderMargin and the header and footer image settings are only stored
        /// and leave the plain group box caption as it is, while Telerik lays out its header by
        /// them.
        /// </summary>
        public HeaderAlignment HeaderAlignment { get; set; }
        public Padding HeaderMargin { get; set; }
        public int HeaderImageIndex { get; set; }
        public int FooterImageIndex { get; set; }
        public string HeaderImageKey { get; set; }
        public string FooterImageKey { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GridViewCellEventArgs : EventArgs { }
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public abstract class GridViewDataColumn
    {
        internal abstract DataGridViewColumn Column { get; }
        public string HeaderText { get => Column.HeaderText; set => Column.HeaderText = value; }
        public string Name { get => Column.Name; set => Column.Name = value; }
        public int Width { get => Column.Width; set => Column.Width = value; }
        public int MinWidth { get => Column.MinimumWidth; set => Column.MinimumWidth = Math.Max(2, value); }
        public int MaxWidth { get; set; }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        private readonly DataGridViewImageColumn column = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
        internal override DataGridViewColumn Column => column;
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        private readonly DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
        internal override DataGridViewColumn Column => column;
    }

    public class GridViewColumnCollection
    {
        private readonly DataGridView grid;
        internal GridViewColumnCollection(DataGridView grid) { this.grid = grid; }
        public void AddRange(params GridViewDataColumn[] columns) { foreach (GridViewDataColumn c in columns) grid.Columns.Add(c.Column); }
    }

    public class MasterGridViewTemplate
    {
        private readonly DataGridView grid;
        internal MasterGridViewTemplate(DataGridView grid) { this.grid = grid; Columns = new GridViewColumnCollection(grid); }
        public GridViewColumnCollection Columns { get; }
        public bool MultiSelect { get => grid.MultiSelect; set => grid.MultiSelect = value; }
        public bool AllowAddNewRow { get => grid.AllowUserToAddRows; set => grid.AllowUserToAddRows = value; }
        public bool AllowDeleteRow { get => grid.AllowUserToDeleteRows; set => grid.AllowUserToDeleteRows = value; }
        public bool AllowRowResize { get => grid.AllowUserToResizeRows; set => grid.AllowUserToResizeRows = value; }
        public bool AllowColumnReorder { get => grid.AllowUserToOrderColumns; set => grid.AllowUserToOrderColumns = value; }
        /// <summary>
        /// AllowCellContextMenu through ShowFilteringRow are only stored and change nothing on the
        /// grid, whereas in Telerik they switch context menus, the column chooser, grouping,
        /// sorting and the filter row on or off.
        /// </summary>
        public bool AllowCellContextMenu { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AllowEditRow { get; set; }
        public bool EnableGrouping { get; set; }
        public bool EnableSorting { get; set; }
        public bool ShowFilteringRow { get; set; }
    }

    public class GridViewCellInfo
    {
        private readonly DataGridViewCell cell;
        internal GridViewCellInfo(DataGridViewCell cell) { this.cell = cell; }
        public object Value { get => cell.Value; set => cell.Value = value; }
    }

    public class GridViewCellInfoCollection
    {
        private readonly DataGridViewRow row;
        internal GridViewCellInfoCollection(DataGridViewRow row) { this.row = row; }
        public GridViewCellInfo this[int index] => new GridViewCellInfo(row.Cells[index]);
    }

    public class GridViewRowInfo
    {
        private readonly DataGridViewRow row;
        internal GridViewRowInfo(DataGridViewRow row) { this.row = row; Cells = new GridViewCellInfoCollection(row); }
        public GridViewCellInfoCollection Cells { get; }
        public int Index => row.Index;
        public bool IsSelected { get => row.Selected; set => row.Selected = value; }
        /// <summary>Making a row current selects it alone; clearing it leaves the selection.</summary>
        public bool IsCurrent
        {
            get => row.DataGridView.CurrentRow == row;
            set { if (value) row.DataGridView.CurrentCell = row.Cells[0]; }
        }
    }

    public class GridViewRowCollection
    {
        private readonly DataGridView grid;
        internal GridViewRowCollection(DataGridView grid) { this.grid = grid; }
        public GridViewRowInfo Add(params object[] values)
        {
            List<DataGridViewRow> selected = new List<DataGridViewRow>();
            foreach (DataGridViewRow r in grid.SelectedRows) selected.Add(r);
            DataGridViewRow current = grid.CurrentRow;
            int index = grid.Rows.Add(values);
            // Adding a row leaves the current row and the selection as they were.
            if (current == null && grid.CurrentRow != null) grid.CurrentCell = null;
            grid.ClearSelection();
            foreach (DataGridViewRow r in selected) r.Selected = true;
            return this[index];
        }
        public int Count => grid.Rows.Count;
        public GridViewRowInfo this[int index] => new GridViewRowInfo(grid.Rows[index]);
        public void RemoveAt(int index) => grid.Rows.RemoveAt(index);
        public void Clear() => grid.Rows.Clear();
    }

    public class GridViewSelectedRowsCollection
    {
        private readonly List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
        internal GridViewSelectedRowsCollection(DataGridView grid)
        {
            foreach (DataGridViewRow r in grid.Rows) if (r.Selected) rows.Add(new GridViewRowInfo(r));
        }
        public int Count => rows.Count;
        public GridViewRowInfo this[int index] => rows[index];
    }

    /// <summary>A read-only grid of whole-row selection.</summary>
    public class RadGridView : DataGridView
    {
        public new event GridViewCellEventHandler CellDoubleClick;
        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate(this);
            Rows = new GridViewRowCollection(this);
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            AllowUserToAddRows = false;
            RowTemplate.Height = 40;
            base.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) CellDoubleClick?.Invoke(this, new GridViewCellEventArgs()); };
        }
        public MasterGridViewTemplate MasterTemplate { get; }
        public new GridViewRowCollection Rows { get; }
        public new GridViewSelectedRowsCollection SelectedRows => new GridViewSelectedRowsCollection(this);
        /// <summary>
        /// ShowGroupPanel is only stored and no group panel is shown, unlike Telerik's grid, which
        /// shows one above the rows when it is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
    }
}

namespace ZBobb
{
    /// <summary>Stand-in for ZBobb's transparent text box: a plain TextBox.</summary>
    public class AlphaBlendTextBox : TextBox { }
}

