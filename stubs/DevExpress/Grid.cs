// Stand-in for the DevExpress library (DevExpress.XtraGrid and its Columns and Views
// namespaces): a grid control showing its main view's visible columns in a DataGridView, and
// the view's export of those columns to .xls/.xlsx.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of DataSource (a DataTable or DataView) through its MainView: one
    /// read-only column per visible view column.
    /// </summary>
    public class GridControl : Control
    {
        private readonly DataGridView table;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            table = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            Controls.Add(table);
            MainView = new GridView();
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                CheckThread();
                dataSource = value;
                OnDataChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value == null) return;
                if (value.GridControl != this) value.GridControl = this;
                else value.OnDataChanged();
            }
        }

        /// <summary>The rows of the data source (a table's default view), or null.</summary>
        internal IList GetList()
        {
            var listSource = dataSource as IListSource;
            return listSource != null ? listSource.GetList() : dataSource as IList;
        }

        /// <summary>The fields of the rows, read from the table's view; none without one.</summary>
        internal PropertyDescriptorCollection GetItemProperties()
        {
            var typed = GetList() as ITypedList;
            return typed != null ? typed.GetItemProperties(null) : new PropertyDescriptorCollection(null);
        }

        /// <summary>Rebuilds the displayed columns from the main view's visible columns.</summary>
        internal void RefreshLayout()
        {
            table.DataSource = null;
            table.Columns.Clear();
            var view = mainView as GridView;
            if (view != null)
                foreach (GridColumn column in view.VisibleColumns)
                    table.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName, HeaderText = column.Caption, Width = column.Width });
            table.DataSource = dataSource;
        }

        private void OnDataChanged()
        {
            if (mainView != null) mainView.OnDataChanged();
            else RefreshLayout();
        }

        private void CheckThread()
        {
            if (!CurrencyDataController.DisableThreadingProblemsDetection && IsHandleCreated && InvokeRequired)
                throw new InvalidOperationException("The grid's data source was changed from a thread other than the grid's own.");
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control's data.</summary>
    public abstract class BaseView : Component
    {
        private GridControl gridControl;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value == null) return;
                if (value.MainView != this) value.MainView = this;
                else OnDataChanged();
            }
        }

        /// <summary>Called when the grid's data source or this view's link to it changes.</summary>
        internal abstract void OnDataChanged();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        /// <summary>When on, exported columns are stretched or shrunk to share one page width.</summary>
        public bool AutoWidth { get; set; } = true;
    }

    /// <summary>
    /// A table view. Its Columns are created from the data source's fields when the grid gets
    /// data and the view has no columns yet; a column added by code stays hidden until Visible
    /// or VisibleIndex is set.
    /// </summary>
    public class GridView : BaseView
    {
        // Width of a printed A4 page's text area in pixels, shared by the columns under AutoWidth.
        private const int PageWidth = 700;
        private readonly List<GridColumn> visibleColumns = new List<GridColumn>();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsPrint = new GridOptionsPrint();
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public GridColumnCollection Columns { get; private set; }

        public GridOptionsPrint OptionsPrint { get; private set; }

        internal IList<GridColumn> VisibleColumns { get { return visibleColumns.AsReadOnly(); } }

        /// <summary>Replaces the columns by one visible column per field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (GridControl == null) return;
            DataView view = GridControl.GetList() as DataView;
            foreach (PropertyDescriptor field in GridControl.GetItemProperties())
            {
                string caption = view != null && view.Table.Columns.Contains(field.Name) ? view.Table.Columns[field.Name].Caption : field.DisplayName;
                Columns.Add(new GridColumn { FieldName = field.Name, Caption = caption, Visible = true });
            }
        }

        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            XlExporter.Write(filePath, options, new[] { BuildSheet() });
        }

        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            XlExporter.Write(filePath, options, new[] { BuildSheet() });
        }

        /// <summary>The visible columns in VisibleIndex order, captions as the header row.</summary>
        private ExportSheet BuildSheet()
        {
            var sheet = new ExportSheet();
            int count = visibleColumns.Count;
            sheet.Headers = new string[count];
            sheet.Widths = new int[count];
            int total = 0;
            for (int c = 0; c < count; c++)
            {
                sheet.Headers[c] = visibleColumns[c].Caption;
                sheet.Widths[c] = visibleColumns[c].Width;
                total += visibleColumns[c].Width;
            }
            if (OptionsPrint.AutoWidth && total > 0)
                for (int c = 0; c < count; c++) sheet.Widths[c] = sheet.Widths[c] * PageWidth / total;

            IList rows = GridControl == null ? null : GridControl.GetList();
            if (rows == null) return sheet;
            PropertyDescriptorCollection fields = GridControl.GetItemProperties();
            var readers = new PropertyDescriptor[count];
            for (int c = 0; c < count; c++) readers[c] = fields.Find(visibleColumns[c].FieldName, true);
            foreach (object row in rows)
            {
                var values = new object[count];
                for (int c = 0; c < count; c++) values[c] = readers[c] == null ? null : readers[c].GetValue(row);
                sheet.Rows.Add(values);
            }
            return sheet;
        }

        internal override void OnDataChanged()
        {
            if (Columns.Count == 0) PopulateColumns();
            LayoutChanged();
        }

        internal void SetVisibleIndex(GridColumn column, int index)
        {
            visibleColumns.Remove(column);
            if (index >= 0) visibleColumns.Insert(Math.Min(index, visibleColumns.Count), column);
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            if (GridControl != null && GridControl.MainView == this) GridControl.RefreshLayout();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a grid view. VisibleIndex is its position among the visible columns (-1 when
    /// hidden); setting it to 0 or more shows the column there, hiding it closes the gap.
    /// </summary>
    public class GridColumn
    {
        private string fieldName = string.Empty, caption;
        private int width = 75;
        private int pendingIndex = -1;      // VisibleIndex kept while the column is in no view

        public GridView View { get; internal set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; Changed(); }
        }

        /// <summary>Header text; the field name when none is set.</summary>
        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
            set { caption = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(1, value); Changed(); }
        }

        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; }
        }

        public int VisibleIndex
        {
            get { return View != null ? View.VisibleColumns.IndexOf(this) : pendingIndex; }
            set
            {
                if (View != null) View.SetVisibleIndex(this, value);
                else pendingIndex = value < 0 ? -1 : value;
            }
        }

        internal void Attach(GridView view)
        {
            View = view;
            if (pendingIndex >= 0) view.SetVisibleIndex(this, pendingIndex);
        }

        internal void Detach()
        {
            pendingIndex = VisibleIndex;
            View.SetVisibleIndex(this, -1);
            View = null;
        }

        private void Changed()
        {
            if (View != null) View.LayoutChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        /// <summary>The column bound to fieldName, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                    if (column.FieldName == fieldName) return column;
                return null;
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null) throw new ArgumentNullException("item");
            if (item.View != null) throw new ArgumentException("The column already belongs to a view.");
            base.InsertItem(index, item);
            item.Attach(view);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this) column.Detach();
            base.ClearItems();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }
}
