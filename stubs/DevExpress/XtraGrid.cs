// Stand-in for the DevExpress WinForms grid (DevExpress.XtraGrid): a GridControl shows its view in
// a DataGridView. The view reads the rows of its data source (DataTable, DataView or a list of
// objects), makes a column per field, edits cells with the editors of the columns' repository
// items, validates rows and shows the child lists of a master row in tabs under the grid. Only the
// types and members that the program calls; appearance and most options are kept but not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }

    /// <summary>
    /// Shows MainView; an expanded master row's child lists appear in tabs under it, one grid
    /// per relation.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly GridViewHost host;
        private readonly TabControl detailTabs = new TabControl { Dock = DockStyle.Bottom, Height = 170, Visible = false };
        private readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            host = new GridViewHost(this) { Dock = DockStyle.Fill };
            Controls.Add(host);
            Controls.Add(splitter);
            Controls.Add(detailTabs);
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public object MenuManager { get; set; }
        public event KeyEventHandler ProcessGridKey;

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                    return;
                HideDetails();
                if (mainView != null)
                    mainView.Detach();
                mainView = value;
                if (value != null)
                    value.Attach(this, host);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView == null)
                    MainView = new GridView();
                (mainView as ColumnView)?.SetDataSource(value);
            }
        }

        /// <summary>
        /// The view that holds the focus: a detail view when its grid has it, else MainView.
        /// </summary>
        public BaseView FocusedView
        {
            get
            {
                foreach (TabPage page in detailTabs.TabPages)
                    if (page.ContainsFocus && page.Controls.Count > 0)
                        return ((GridControl)page.Controls[0]).FocusedView;
                return mainView;
            }
        }

        /// <summary>
        /// Both bodies are empty here, so nothing is held back between the two calls. DevExpress's
        /// GridControl postpones its initialization from BeginInit until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void OnProcessGridKey(KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            host.GridLeft();
        }

        /// <summary>
        /// All relations of the expanded row open at once, one tab each, in a panel docked under
        /// the whole grid. DevExpress shows a master row's detail inside the grid, right below that
        /// row.
        /// </summary>
        internal void ShowDetails(IList<string> captions, IList<GridView> views)
        {
            HideDetails();
            for (int i = 0; i < views.Count; i++)
            {
                TabPage page = new TabPage(captions[i]);
                GridControl grid = new GridControl { Dock = DockStyle.Fill };
                grid.MainView = views[i];
                page.Controls.Add(grid);
                detailTabs.TabPages.Add(page);
            }
            detailTabs.Height = Math.Max(120, Height * 2 / 5);
            detailTabs.Visible = splitter.Visible = views.Count > 0;
        }

        internal void HideDetails()
        {
            foreach (TabPage page in detailTabs.TabPages)
            {
                GridControl grid = (GridControl)page.Controls[0];
                grid.MainView = null;
                page.Dispose();
            }
            detailTabs.TabPages.Clear();
            detailTabs.Visible = splitter.Visible = false;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// A column of a view, bound to the field FieldName of the rows. Visible and VisibleIndex
    /// place it among the shown columns (hiding it gives VisibleIndex -1); ColumnEdit is the
    /// repository item whose editor edits its cells and whose text the cells show.
    /// </summary>
    public class GridColumn
    {
        private string caption;
        private XtraEditors.Repository.RepositoryItem columnEdit;
        internal ColumnView view;
        internal int width;
        internal int order;

        public string FieldName { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public Utils.AppearanceObject AppearanceCell { get; } = new Utils.AppearanceObject();

        public string Caption
        {
            get { return caption ?? FieldName; }
            set { caption = value; view?.LayoutChanged(); }
        }

        public XtraEditors.Repository.RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; view?.LayoutChanged(); }
        }

        /// <summary>
        /// Showing a hidden column puts it after the shown ones.
        /// </summary>
        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set
            {
                if (value != Visible && view != null)
                    view.SetVisibleIndex(this, value ? view.NextOrder() : -1);
            }
        }

        /// <summary>
        /// The column's place among the shown columns (-1 when hidden). Setting it shows the
        /// column before the shown columns that were given the same or a higher number.
        /// </summary>
        public int VisibleIndex
        {
            get { return view == null ? -1 : view.visibleColumns.IndexOf(this); }
            set { view?.SetVisibleIndex(this, value); }
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        internal int Count { get { return columns.Count; } }
        internal GridColumn this[int index] { get { return columns[index]; } }

        /// <summary>
        /// The column of a field, null when there is none.
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get { return columns.Find(c => c.FieldName == fieldName); }
        }

        /// <summary>
        /// Whether the columns were added by the program (AddField) rather than made from the
        /// data source's fields; such columns stay when the data source changes.
        /// </summary>
        internal bool added;

        /// <summary>
        /// A new shown column for a field.
        /// </summary>
        public GridColumn AddField(string fieldName)
        {
            // The new column is shown at once, after the shown columns. DevExpress's AddField adds
            // a hidden column (VisibleIndex -1), and its AddVisible is the call that adds a shown
            // one.
            GridColumn column = new GridColumn { FieldName = fieldName };
            Add(column);
            added = true;
            view.LayoutChanged();
            return column;
        }

        internal void Add(GridColumn column)
        {
            column.view = view;
            column.order = view.NextOrder();
            columns.Add(column);
            view.visibleColumns.Add(column);
        }

        internal void Clear()
        {
            columns.ForEach(c => c.view = null);
            columns.Clear();
            view.visibleColumns.Clear();
            added = false;
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        /// <summary>
        /// This stub has no group panel, no grouping and no filter panel, so this value and
        /// ShowFilterPanelMode are only stored. DevExpress shows the group panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class ColumnViewOptionsCustomization
    {
        /// <summary>
        /// Only stored: the host DataGridView always sets AllowUserToOrderColumns to false.
        /// DevExpress lets the user drag column headers to reorder them while this is true.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
    }

    /// <summary>
    /// Both values are only stored, since this stub has no column filter dropdown and no filter
    /// editor. In DevExpress they switch the most-recently-used filter list and the filter editor
    /// on or off.
    /// </summary>
    public class ColumnViewOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class ColumnViewOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class ColumnViewOptionsPrint
    {
        /// <summary>
        /// Only stored, as nothing in this stub prints. DevExpress uses it when printing or
        /// exporting the view.
        /// </summary>
        public bool AutoWidth { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        /// <summary>
        /// Only stored: the focused cell is drawn with the DataGridView's usual selection look
        /// whatever this holds.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText)
        {
            RowHandle = rowHandle;
            Row = row;
            ErrorText = errorText;
        }

        public int RowHandle { get; }
        public object Row { get; }
        public string ErrorText { get; set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        internal GridViewHost host;

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public GridControl GridControl { get; set; }
        public BaseEdit ActiveEditor { get; internal set; }
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;

        /// <summary>
        /// Whether the focus is in this view's grid (or its editor).
        /// </summary>
        public bool IsFocusedView
        {
            get { return host != null && host.ContainsFocus; }
        }

        /// <summary>
        /// Empty here as well, so a view initializes nothing later on EndInit, unlike DevExpress's
        /// views.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public void Focus()
        {
            if (host != null)
                host.Focus();
        }

        public virtual void ShowEditor() { }

        internal virtual void Attach(GridControl grid, GridViewHost host)
        {
            GridControl = grid;
            this.host = host;
            host.Bind(this as ColumnView);
        }

        internal virtual void Detach()
        {
            if (host != null)
                host.Bind(null);
            host = null;
        }

        internal void OnKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal void OnKeyUp(KeyEventArgs e)
        {
            KeyUp?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The rows and columns of a data source. A row handle is a row's position in the shown
    /// (filtered, sorted) rows. AddNewRow adds a pending row at the end (for a table a new
    /// DataRowView, IsNew): it enters the data source when the view accepts it, that is when the
    /// focus leaves the row or the grid or another row is added, after ValidateRow; a row that
    /// ValidateRow refuses keeps the focus and stays out (InvalidRowException says how to
    /// report it).
    /// </summary>
    public class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;

        internal readonly List<GridColumn> visibleColumns = new List<GridColumn>();
        internal readonly List<object> rows = new List<object>();
        internal readonly List<PropertyDescriptor> relations = new List<PropertyDescriptor>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private IList list;
        private PropertyDescriptorCollection fields = PropertyDescriptorCollection.Empty;
        private object newRow;
        private bool rowChanged;
        private bool allSelected;
        private bool busy;
        private bool showing;
        private bool editorLeaving;
        private int focusedRow = InvalidRowHandle;
        private GridColumn focusedColumn;
        private GridColumn editColumn;
        private string rowError;
        private string activeFilter = "";
        private Func<object, bool> filter;
        private string findText = "";
        private GridColumn sortColumn;
        private bool sortDescending;

        /// <summary>
        /// Set while the view lists a lookup's rows: a click chooses a row (RowClicked), no cell
        /// is edited.
        /// </summary>
        internal bool pickRows;
        internal Action<int> RowClicked;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public object DataSource { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsNavigation OptionsNavigation { get; } = new ColumnViewOptionsNavigation();
        public ColumnViewOptionsPrint OptionsPrint { get; } = new ColumnViewOptionsPrint();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler ColumnChanged;

        #region data

        /// <summary>
        /// Binds the view to a data source. The columns are made again from its fields unless
        /// they are the fields the columns already show (their settings are kept then); fields
        /// that hold lists are relations of a master row, not columns.
        /// </summary>
        internal void SetDataSource(object dataSource)
        {
            HideEditor();
            if (list is IBindingList oldList)
                oldList.ListChanged -= OnListChanged;
            DataSource = dataSource;
            list = ListData.ToList(dataSource);
            fields = ListData.Fields(list);
            relations.Clear();
            List<string> names = new List<string>();
            foreach (PropertyDescriptor field in fields)
            {
                if (ListData.IsRelation(field))
                    relations.Add(field);
                else
                    names.Add(field.Name);
            }
            bool same = Columns.added || names.Count == Columns.Count;
            for (int i = 0; same && !Columns.added && i < names.Count; i++)
                same = Columns[i].FieldName == names[i];
            if (!same)
            {
                Columns.Clear();
                foreach (string name in names)
                    Columns.Add(new GridColumn { FieldName = name });
                focusedColumn = null;
                ColumnChanged?.Invoke(this, EventArgs.Empty);
            }
            if (list is IBindingList newList)
                newList.ListChanged += OnListChanged;
            newRow = null;
            rowChanged = false;
            ClearErrors();
            BuildRows();
            focusedRow = rows.Count > 0 ? 0 : InvalidRowHandle;
            if (focusedColumn == null || focusedColumn.VisibleIndex < 0)
                focusedColumn = visibleColumns.Count > 0 ? visibleColumns[0] : null;
            OnRowsReset();
            LayoutChanged();
        }

        internal virtual void OnRowsReset() { }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                fields = ListData.Fields(list);
                return;
            }
            if (busy)
                return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                host?.Invalidate();
                return;
            }
            if (newRow is System.Data.DataRowView pending && !pending.IsNew)
                newRow = null;
            RowsChanged();
        }

        /// <summary>
        /// The shown rows: the data source's rows that pass the filter and the search text,
        /// sorted, then the pending new row.
        /// </summary>
        private void BuildRows()
        {
            rows.Clear();
            if (list != null)
                foreach (object row in list)
                    if (!IsSameRow(row, newRow) && (filter == null || filter(row)) && MatchesFind(row))
                        rows.Add(row);
            if (sortColumn != null)
            {
                List<object> sorted = new List<object>(rows);
                string field = sortColumn.FieldName;
                rows.Sort((a, b) =>
                {
                    int order = CompareValues(ListData.GetValue(a, field), ListData.GetValue(b, field));
                    if (order == 0)
                        order = sorted.IndexOf(a).CompareTo(sorted.IndexOf(b));
                    return sortDescending ? -order : order;
                });
            }
            if (newRow != null)
                rows.Add(newRow);
        }

        private static bool IsSameRow(object a, object b)
        {
            if (a is System.Data.DataRowView x && b is System.Data.DataRowView y)
                return x.Row == y.Row;
            return b != null && ReferenceEquals(a, b);
        }

        private static int CompareValues(object a, object b)
        {
            if (ListData.IsNull(a) || ListData.IsNull(b))
                return ListData.IsNull(a) ? (ListData.IsNull(b) ? 0 : -1) : 1;
            if (a is IComparable comparable && a.GetType() == b.GetType())
                return comparable.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>
        /// Rows came or went: the shown rows are built again and the focus stays on the same row
        /// where it still shows.
        /// </summary>
        private void RowsChanged()
        {
            object focused = GetRow(focusedRow);
            BuildRows();
            int index = focused == null ? -1 : rows.FindIndex(r => IsSameRow(r, focused) || ReferenceEquals(r, focused));
            if (index < 0)
                index = Math.Min(Math.Max(focusedRow, 0), rows.Count - 1);
            focusedRow = rows.Count > 0 ? index : InvalidRowHandle;
            allSelected = false;
            OnRowsReset();
            host?.RowsChanged();
        }

        private PropertyDescriptor Field(string name)
        {
            return name == null ? null : fields.Find(name, false);
        }

        internal Type FieldType(GridColumn column)
        {
            PropertyDescriptor field = Field(column?.FieldName);
            return field == null ? typeof(object) : field.PropertyType;
        }

        public int RowCount { get { return rows.Count; } }

        /// <summary>
        /// The rows of the data source that show, without the pending new row.
        /// </summary>
        public int DataRowCount { get { return newRow == null ? rows.Count : rows.Count - 1; } }

        /// <summary>
        /// The row: a DataRowView for a table, else the list's object; null for no row.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRow);
        }

        /// <summary>
        /// The handle of the row at a position of the data source (the pending new row follows
        /// its rows).
        /// </summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            object row = null;
            if (list != null && dataSourceIndex >= 0 && dataSourceIndex < list.Count)
                row = list[dataSourceIndex];
            else if (newRow != null && list != null && dataSourceIndex == (newRow is System.Data.DataRowView ? list.Count - 1 : list.Count))
                row = newRow;
            int index = row == null ? -1 : rows.FindIndex(r => IsSameRow(r, row) || ReferenceEquals(r, row));
            return index < 0 ? InvalidRowHandle : index;
        }

        /// <summary>
        /// The position in the data source of a shown row; -1 for no row.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object row = GetRow(rowHandle);
            return row == null || list == null ? -1 : list.IndexOf(row);
        }

        /// <summary>
        /// A cell of the data source's row at that position, whether the view shows it or not.
        /// </summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            bool inList = list != null && listSourceRowIndex >= 0 && listSourceRowIndex < list.Count;
            return CellValue(inList ? list[listSourceRowIndex] : null, fieldName);
        }

        /// <summary>
        /// The pending row's handle here is its position, RowCount - 1. In DevExpress the new row
        /// has the special handle GridControl.NewItemRowHandle, and IsNewItemRow checks for that
        /// value.
        /// </summary>
        public bool IsNewItemRow(int rowHandle)
        {
            return newRow != null && rowHandle == rows.Count - 1;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return CellValue(GetRow(rowHandle), fieldName);
        }

        private object CellValue(object row, string fieldName)
        {
            PropertyDescriptor field = Field(fieldName);
            if (row == null)
                return null;
            return field == null ? ListData.GetValue(row, fieldName) : field.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(focusedRow, fieldName);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(focusedRow, column);
        }

        /// <summary>
        /// Writes a cell (the value is converted to the field's type) and raises CellValueChanged.
        /// </summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor field = Field(fieldName);
            if (row == null || field == null || field.IsReadOnly)
                return;
            object converted = ListData.Convert(value, field.PropertyType, row is System.Data.DataRowView);
            busy = true;
            try
            {
                field.SetValue(row, converted);
            }
            finally
            {
                busy = false;
            }
            host?.RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], converted));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null)
                SetRowCellValue(rowHandle, column.FieldName, value);
        }

        /// <summary>
        /// The text a cell shows: its column's repository item's text for the value.
        /// </summary>
        internal string GetDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            return column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : ListData.Format(value);
        }

        internal bool IsCheckColumn(GridColumn column)
        {
            if (column.ColumnEdit != null)
                return column.ColumnEdit is RepositoryItemCheckEdit;
            Type type = FieldType(column);
            return type == typeof(bool) || type == typeof(bool?);
        }

        #endregion

        #region filter and search

        /// <summary>
        /// A filter of the form "[field] == value" (also =, !=, &lt;&gt;, &lt;, &gt;, &lt;=,
        /// &gt;=; a value in quotes is text); an empty string shows all rows.
        /// </summary>
        public string ActiveFilterString
        {
            get { return activeFilter; }
            set
            {
                activeFilter = value ?? "";
                filter = ParseFilter(activeFilter);
                AcceptRow();
                RowsChanged();
            }
        }

        /// <summary>
        /// Only one comparison of one bracketed field is understood. DevExpress parses its whole
        /// criteria language (And, Or, Not, In, Like, functions). Such a string either throws
        /// ArgumentException here or, when it starts with a bracketed field, is read as one
        /// comparison whose operand is the rest of the text. Example: "[Qty] &gt; 5 And [Qty] &lt;
        /// 9" compares Qty with the text "5 And [Qty] &lt; 9".
        /// </summary>
        private static Func<object, bool> ParseFilter(string text)
        {
            text = text.Trim();
            if (text.Length == 0)
                return null;
            int close = text.IndexOf(']');
            if (!text.StartsWith("[") || close < 0)
                throw new ArgumentException("Filter not understood: " + text);
            string field = text.Substring(1, close - 1);
            string rest = text.Substring(close + 1).TrimStart();
            string op = "";
            while (op.Length < rest.Length && "=!<>".IndexOf(rest[op.Length]) >= 0)
                op += rest[op.Length];
            string operand = rest.Substring(op.Length).Trim();
            if (operand.Length >= 2 && operand[0] == '\'' && operand[operand.Length - 1] == '\'')
                operand = operand.Substring(1, operand.Length - 2).Replace("''", "'");
            return row =>
            {
                object value = ListData.GetValue(row, field);
                int order;
                if (decimal.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal number)
                    && decimal.TryParse(operand, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal wanted))
                    order = number.CompareTo(wanted);
                else
                    order = string.Compare(ListData.IsNull(value) ? "" : Convert.ToString(value), operand, StringComparison.CurrentCultureIgnoreCase);
                switch (op)
                {
                    case "!=":
                    case "<>": return order != 0;
                    case "<": return order < 0;
                    case ">": return order > 0;
                    case "<=": return order <= 0;
                    case ">=": return order >= 0;
                    default: return order == 0;
                }
            };
        }

        /// <summary>
        /// A lookup popup's search text: only rows whose shown text contains it stay.
        /// </summary>
        internal string FindText
        {
            get { return findText; }
            set
            {
                if (findText == (value ?? ""))
                    return;
                findText = value ?? "";
                RowsChanged();
                if (rows.Count > 0 && focusedRow < 0)
                    MoveTo(0, focusedColumn);
            }
        }

        private bool MatchesFind(object row)
        {
            if (findText.Length == 0)
                return true;
            foreach (GridColumn column in visibleColumns)
            {
                object value = ListData.GetValue(row, column.FieldName);
                string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : ListData.Format(value);
                if (text.IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }

        internal void SortBy(GridColumn column)
        {
            if (!AcceptRow())
                return;
            sortDescending = sortColumn == column && !sortDescending;
            sortColumn = column;
            RowsChanged();
        }

        internal SortOrder SortOrderOf(GridColumn column)
        {
            return column != sortColumn ? SortOrder.None : sortDescending ? SortOrder.Descending : SortOrder.Ascending;
        }

        #endregion

        #region columns

        internal int NextOrder()
        {
            return visibleColumns.Count == 0 ? 0 : visibleColumns[visibleColumns.Count - 1].order + 1;
        }

        internal void SetVisibleIndex(GridColumn column, int index)
        {
            visibleColumns.Remove(column);
            if (index >= 0)
            {
                column.order = index;
                int at = visibleColumns.FindIndex(c => c.order >= index);
                visibleColumns.Insert(at < 0 ? visibleColumns.Count : at, column);
            }
            if (column == focusedColumn && index < 0)
                focusedColumn = visibleColumns.Count > 0 ? visibleColumns[0] : null;
            else if (focusedColumn == null && visibleColumns.Count > 0)
                focusedColumn = visibleColumns[0];
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            host?.LayoutChanged();
        }

        /// <summary>
        /// Makes each shown column as wide as its caption and the texts of its cells.
        /// </summary>
        public void BestFitColumns()
        {
            host?.BestFit();
        }

        #endregion

        #region focus and selection

        public int FocusedRowHandle
        {
            get { return focusedRow; }
            set { MoveTo(value, focusedColumn); }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (value != null && value.view == this && value.VisibleIndex >= 0)
                    MoveTo(focusedRow, value);
            }
        }

        /// <summary>
        /// Moves the focus to a cell; leaving the focused row accepts it first, and a refused row
        /// keeps the focus. A handle with no row changes nothing.
        /// </summary>
        internal bool MoveTo(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0 || rowHandle >= rows.Count)
            {
                if (column != focusedColumn && CloseEditor())
                {
                    focusedColumn = column;
                    host?.SyncFocus();
                }
                return false;
            }
            if (rowHandle != focusedRow)
            {
                object target = rows[rowHandle];
                if (!AcceptRow())
                    return false;
                rowHandle = rows.FindIndex(r => ReferenceEquals(r, target) || IsSameRow(r, target));
                if (rowHandle < 0)
                    return false;
                int previous = focusedRow;
                focusedRow = rowHandle;
                allSelected = false;
                ClearErrors();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, rowHandle));
            }
            else if (column != focusedColumn && !CloseEditor())
                return false;
            focusedColumn = column;
            host?.SyncFocus();
            return true;
        }

        internal void MoveFocusBy(int rows)
        {
            if (focusedRow < 0)
                MoveTo(0, focusedColumn);
            else
                MoveTo(Math.Max(0, Math.Min(this.rows.Count - 1, focusedRow + rows)), focusedColumn);
        }

        /// <summary>
        /// Moves to the next or previous shown column (with wrap, on to the next or previous
        /// row); false at the end.
        /// </summary>
        internal bool MoveColumnBy(int step, bool wrap)
        {
            int index = visibleColumns.IndexOf(focusedColumn) + step;
            if (index >= 0 && index < visibleColumns.Count)
                MoveTo(focusedRow, visibleColumns[index]);
            else if (wrap && visibleColumns.Count > 0 && focusedRow + step >= 0 && focusedRow + step < rows.Count)
                MoveTo(focusedRow + step, visibleColumns[step > 0 ? 0 : visibleColumns.Count - 1]);
            else
                return false;
            return true;
        }

        internal void FocusRowWhere(Predicate<object> match)
        {
            int index = rows.FindIndex(match);
            MoveTo(index >= 0 ? index : 0, focusedColumn);
        }

        /// <summary>
        /// The focused row, or all rows after SelectAll until the focus moves.
        /// </summary>
        public int[] GetSelectedRows()
        {
            if (allSelected)
            {
                int[] all = new int[rows.Count];
                for (int i = 0; i < all.Length; i++)
                    all[i] = i;
                return all;
            }
            return focusedRow >= 0 ? new[] { focusedRow } : new int[0];
        }

        /// <summary>
        /// The stub has no MultiSelect option, so this always marks every shown row selected until
        /// the focus moves. DevExpress's SelectAll does nothing unless multiple selection is
        /// enabled.
        /// </summary>
        public void SelectAll()
        {
            allSelected = true;
            host?.Invalidate();
        }

        #endregion

        #region rows

        /// <summary>
        /// Accepts the focused row, then adds a pending new row at the end and focuses it.
        /// </summary>
        public void AddNewRow()
        {
            if (list == null || !AcceptRow())
                return;
            busy = true;
            try
            {
                if (list is System.Data.DataView table)
                    newRow = table.AddNew();
                else
                {
                    Type type = ListBindingHelper.GetListItemType(list);
                    newRow = type == null || type == typeof(object) ? null : Activator.CreateInstance(type);
                }
            }
            finally
            {
                busy = false;
            }
            if (newRow == null)
                return;
            BuildRows();
            focusedRow = rows.Count - 1;
            allSelected = false;
            rowChanged = false;
            OnRowsReset();
            OnInitNewRow(focusedRow);
            host?.RowsChanged();
        }

        internal virtual void OnInitNewRow(int rowHandle) { }

        /// <summary>
        /// Puts the focused row into the data source once ValidateRow accepts it; false when it
        /// is refused (or its editor holds a value that does not fit).
        /// </summary>
        internal bool AcceptRow()
        {
            if (!CloseEditor())
                return false;
            if (focusedRow < 0 || (!rowChanged && newRow == null))
                return true;
            object row = GetRow(focusedRow);
            ValidateRowEventArgs e = new ValidateRowEventArgs(focusedRow, row);
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                InvalidRowExceptionEventArgs error = new InvalidRowExceptionEventArgs(focusedRow, row, e.ErrorText ?? rowError ?? "The row is not valid.");
                InvalidRowException?.Invoke(this, error);
                // ThrowException shows the same OK message box as DisplayError and then keeps the
                // focus on the row. DevExpress throws an exception in that mode, and its
                // DisplayError dialog asks whether to correct the value.
                if (error.ExceptionMode == ExceptionMode.DisplayError || error.ExceptionMode == ExceptionMode.ThrowException)
                    XtraMessageBox.Show(error.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (error.ExceptionMode != ExceptionMode.Ignore)
                {
                    host?.ShowErrors();
                    return false;
                }
            }
            if (newRow != null && focusedRow == rows.Count - 1)
            {
                object added = newRow;
                newRow = null;
                busy = true;
                try
                {
                    if (added is System.Data.DataRowView view)
                        view.EndEdit();
                    else
                        list.Add(added);
                }
                finally
                {
                    busy = false;
                }
                RowsChanged();
            }
            rowChanged = false;
            ClearErrors();
            return true;
        }

        /// <summary>
        /// Removes a row from the data source (a pending new row is dropped).
        /// </summary>
        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return;
            HideEditor();
            busy = true;
            try
            {
                if (IsNewItemRow(rowHandle))
                {
                    (newRow as System.Data.DataRowView)?.CancelEdit();
                    newRow = null;
                }
                else if (row is System.Data.DataRowView view)
                    view.Delete();
                else
                    list.Remove(row);
            }
            finally
            {
                busy = false;
            }
            if (rowHandle == focusedRow)
            {
                rowChanged = false;
                ClearErrors();
            }
            object focused = rowHandle == focusedRow ? null : GetRow(focusedRow);
            BuildRows();
            int index = focused == null ? -1 : rows.IndexOf(focused);
            focusedRow = rows.Count == 0 ? InvalidRowHandle : index >= 0 ? index : Math.Min(rowHandle, rows.Count - 1);
            allSelected = false;
            OnRowsReset();
            host?.RowsChanged();
        }

        public void DeleteSelectedRows()
        {
            int[] selected = GetSelectedRows();
            for (int i = selected.Length - 1; i >= 0; i--)
                DeleteRow(selected[i]);
        }

        internal void OnGridLeave()
        {
            if (!showing)
                AcceptRow();
        }

        #endregion

        #region errors

        /// <summary>
        /// Marks a cell of the focused row (or, with no column, the row) as wrong until the row is
        /// accepted or left.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null)
                rowError = errorText;
            else
                columnErrors[column] = errorText;
            host?.ShowErrors();
        }

        internal string GetColumnError(GridColumn column)
        {
            return column != null && columnErrors.TryGetValue(column, out string text) ? text : null;
        }

        internal string RowError { get { return rowError; } }

        private void ClearErrors()
        {
            bool had = rowError != null || columnErrors.Count > 0;
            columnErrors.Clear();
            rowError = null;
            if (had)
                host?.ShowErrors();
        }

        #endregion

        #region editing

        internal bool CanEdit(GridColumn column)
        {
            if (pickRows || !OptionsBehavior.Editable || column == null || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly)
                return false;
            PropertyDescriptor field = Field(column.FieldName);
            return field != null && !field.IsReadOnly && GetRow(focusedRow) != null;
        }

        /// <summary>
        /// Opens the editor of the focused cell (ShowingEditor may refuse it): the column's
        /// repository item's editor, or a date or text editor by the field's type.
        /// </summary>
        public override void ShowEditor()
        {
            if (ActiveEditor != null || host == null || !CanEdit(focusedColumn) || IsCheckColumn(focusedColumn))
                return;
            CancelEventArgs e = new CancelEventArgs();
            showing = true;
            try
            {
                ShowingEditor?.Invoke(this, e);
            }
            finally
            {
                showing = false;
            }
            if (e.Cancel || ActiveEditor != null || !CanEdit(focusedColumn))
                return;
            GridColumn column = focusedColumn;
            BaseEdit editor = column.ColumnEdit != null ? column.ColumnEdit.CreateEditor() : null;
            if (editor == null)
            {
                Type type = FieldType(column);
                editor = type == typeof(DateTime) || type == typeof(DateTime?) ? (BaseEdit)new DateEdit() : new TextEdit();
            }
            object value = GetRowCellValue(focusedRow, column);
            editor.EditValue = value is DBNull ? null : value;
            editColumn = column;
            ActiveEditor = editor;
            editor.EditValueChanged += OnEditorValueChanged;
            editor.PreviewKeyDown += OnEditorPreviewKeyDown;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            editor.LostFocus += OnEditorLostFocus;
            if (editor is PopupBaseEdit popup)
                popup.Picked += OnEditorPicked;
            host.PlaceEditor(editor, focusedRow, column);
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The value in the open editor.
        /// </summary>
        public object EditingValue
        {
            get { return ActiveEditor?.EditValue; }
            set
            {
                if (ActiveEditor != null)
                    ActiveEditor.EditValue = value;
            }
        }

        private void OnEditorValueChanged(object sender, EventArgs e)
        {
            if (sender == ActiveEditor)
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(focusedRow, editColumn, ActiveEditor.EditValue));
        }

        private void OnEditorPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Tab:
                case Keys.Escape:
                case Keys.Up:
                case Keys.Down:
                    e.IsInputKey = true;
                    break;
            }
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (sender != ActiveEditor || (sender is PopupBaseEdit popup && popup.IsPopupOpen))
                return;
            bool list = sender is ComboBoxEdit || sender is DateEdit;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Tab:
                    e.Handled = e.SuppressKeyPress = true;
                    if (CloseEditor())
                        host?.ProcessKey(new KeyEventArgs(e.KeyData), false);
                    break;
                case Keys.Escape:
                    e.Handled = e.SuppressKeyPress = true;
                    HideEditor();
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (list && e.Alt)
                        break;
                    e.Handled = e.SuppressKeyPress = true;
                    if (CloseEditor())
                        MoveFocusBy(e.KeyCode == Keys.Down ? 1 : -1);
                    break;
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            if (sender != ActiveEditor || showing)
                return;
            editorLeaving = true;
            try
            {
                CloseEditor();
            }
            finally
            {
                editorLeaving = false;
            }
            host?.FocusLost();
        }

        private void OnEditorLostFocus(object sender, EventArgs e)
        {
            host?.FocusLost();
        }

        private void OnEditorPicked(object sender, EventArgs e)
        {
            if (sender == ActiveEditor)
                CloseEditor();
        }

        /// <summary>
        /// Writes the open editor's value into its cell; false (the editor stays open) when the
        /// value does not fit the field.
        /// </summary>
        internal bool PostEditor()
        {
            BaseEdit editor = ActiveEditor;
            if (editor == null)
                return true;
            object value = editor.EditValue;
            object old = GetRowCellValue(focusedRow, editColumn);
            if (IsBlank(value) && IsBlank(old) || ListData.ValuesEqual(value, old) && value?.GetType() == old?.GetType())
                return true;
            if (ListData.ValuesEqual(value, old) && !(old is DBNull))
                return true;
            try
            {
                columnErrors.Remove(editColumn);
                SetRowCellValue(focusedRow, editColumn, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                editor.ErrorText = ex.Message;
                columnErrors[editColumn] = ex.Message;
                host?.ShowErrors();
                return false;
            }
            rowChanged = true;
            return true;
        }

        private static bool IsBlank(object value)
        {
            return ListData.IsNull(value) || value as string == "";
        }

        /// <summary>
        /// Posts the open editor's value and closes it; false when the value does not fit.
        /// </summary>
        internal bool CloseEditor()
        {
            if (ActiveEditor == null)
                return true;
            if (!PostEditor())
                return false;
            HideEditor();
            return true;
        }

        /// <summary>
        /// Closes the open editor without posting its value.
        /// </summary>
        internal void HideEditor()
        {
            BaseEdit editor = ActiveEditor;
            if (editor == null)
                return;
            ActiveEditor = null;
            editColumn = null;
            editor.EditValueChanged -= OnEditorValueChanged;
            editor.KeyDown -= OnEditorKeyDown;
            editor.Leave -= OnEditorLeave;
            editor.LostFocus -= OnEditorLostFocus;
            if (editor is PopupBaseEdit popup)
            {
                popup.Picked -= OnEditorPicked;
                popup.ClosePopup();
            }
            host?.RemoveEditor(editor, !editorLeaving);
        }

        /// <summary>
        /// A click on a check cell, or Space on it, turns its value over.
        /// </summary>
        internal void ToggleCheck()
        {
            if (!CanEdit(focusedColumn) || !IsCheckColumn(focusedColumn))
                return;
            CancelEventArgs e = new CancelEventArgs();
            showing = true;
            try
            {
                ShowingEditor?.Invoke(this, e);
            }
            finally
            {
                showing = false;
            }
            if (e.Cancel)
                return;
            Focus();
            bool value = !RepositoryItemCheckEdit.ToBool(GetRowCellValue(focusedRow, focusedColumn));
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(focusedRow, focusedColumn, value));
            SetRowCellValue(focusedRow, focusedColumn, value);
            rowChanged = true;
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class MasterRowCanExpandEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowCanExpandEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }

        public bool Allow { get; set; } = true;
    }

    public delegate void MasterRowCanExpandEventHandler(object sender, MasterRowCanExpandEventArgs e);

    public class MasterRowEmptyEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }

        public bool IsEmpty { get; set; }
    }

    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetChildListEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }

        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }

        public BaseView DefaultView { get; set; }
    }

    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationNameEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) : base(rowHandle, relationIndex) { }

        public string RelationName { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    /// <summary>
    /// A view of rows and columns that can be a master: the relations of a row are the fields
    /// of its object that hold lists, or what the MasterRowGetRelationCount and
    /// MasterRowGetChildList handlers say. The "+" in front of a master row (or the + key)
    /// expands it: each child list shows in a detail view of its own, in tabs under the grid;
    /// one row is expanded at a time.
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly List<GridView> details = new List<GridView>();
        private int expandedRow = InvalidRowHandle;

        /// <summary>
        /// Only stored; the DataGridView draws its own focus whatever style is set. DevExpress
        /// draws the focus rectangle around the cell, the row or nothing as this value says.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event InitNewRowEventHandler InitNewRow;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowCanExpandEventHandler MasterRowExpanding;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;

        internal override void OnInitNewRow(int rowHandle)
        {
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
        }

        internal bool IsMaster
        {
            get { return !pickRows && (MasterRowGetRelationCount != null || relations.Count > 0); }
        }

        private int RelationCount(int rowHandle)
        {
            MasterRowGetRelationCountEventArgs e = new MasterRowGetRelationCountEventArgs(rowHandle) { RelationCount = relations.Count };
            MasterRowGetRelationCount?.Invoke(this, e);
            return e.RelationCount;
        }

        private IList ChildList(int rowHandle, int relation)
        {
            MasterRowGetChildListEventArgs e = new MasterRowGetChildListEventArgs(rowHandle, relation);
            if (relation < relations.Count)
                e.ChildList = relations[relation].GetValue(GetRow(rowHandle)) as IList;
            MasterRowGetChildList?.Invoke(this, e);
            return e.ChildList;
        }

        /// <summary>
        /// Whether the row has a relation that MasterRowEmpty (by default: its list) does not
        /// call empty.
        /// </summary>
        internal bool CanExpand(int rowHandle)
        {
            if (!IsMaster || GetRow(rowHandle) == null || IsNewItemRow(rowHandle))
                return false;
            int count = RelationCount(rowHandle);
            for (int i = 0; i < count; i++)
            {
                MasterRowEmptyEventArgs e = new MasterRowEmptyEventArgs(rowHandle, i);
                if (MasterRowGetChildList == null)
                {
                    IList children = i < relations.Count ? relations[i].GetValue(GetRow(rowHandle)) as IList : null;
                    e.IsEmpty = children == null || children.Count == 0;
                }
                MasterRowEmpty?.Invoke(this, e);
                if (!e.IsEmpty)
                    return true;
            }
            return false;
        }

        internal bool IsExpanded(int rowHandle)
        {
            return rowHandle == expandedRow;
        }

        private string RelationCaption(int rowHandle, int relation)
        {
            MasterRowGetRelationNameEventArgs e = new MasterRowGetRelationNameEventArgs(rowHandle, relation);
            e.RelationName = relation < relations.Count ? relations[relation].Name : "Details";
            MasterRowGetRelationName?.Invoke(this, e);
            MasterRowGetRelationDisplayCaption?.Invoke(this, e);
            return e.RelationName;
        }

        /// <summary>
        /// The detail view of a relation of the expanded row; null for a row that is not expanded.
        /// </summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            return rowHandle == expandedRow && relationIndex >= 0 && relationIndex < details.Count ? details[relationIndex] : null;
        }

        internal void ToggleExpanded(int rowHandle)
        {
            if (rowHandle == expandedRow)
                Collapse();
            else
                Expand(rowHandle);
        }

        private void Expand(int rowHandle)
        {
            // Collapsing first keeps at most one master row expanded. DevExpress lets several
            // master rows stay expanded unless OptionsDetail.AllowOnlyOneMasterRowExpanded is set.
            Collapse();
            if (!CanExpand(rowHandle))
                return;
            List<string> captions = new List<string>();
            int count = RelationCount(rowHandle);
            for (int i = 0; i < count; i++)
            {
                MasterRowCanExpandEventArgs allow = new MasterRowCanExpandEventArgs(rowHandle, i);
                MasterRowExpanding?.Invoke(this, allow);
                if (!allow.Allow)
                    return;
                MasterRowGetLevelDefaultViewEventArgs level = new MasterRowGetLevelDefaultViewEventArgs(rowHandle, i);
                MasterRowGetLevelDefaultView?.Invoke(this, level);
                GridView detail = level.DefaultView as GridView ?? new GridView();
                detail.SetDataSource(ChildList(rowHandle, i));
                details.Add(detail);
                captions.Add(RelationCaption(rowHandle, i));
            }
            expandedRow = rowHandle;
            GridControl?.ShowDetails(captions, details);
            host?.Invalidate();
            // Raised once, always with relation index 0, even though every relation's view opened.
            // In DevExpress the event names the relation that was expanded.
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        private void Collapse()
        {
            if (expandedRow == InvalidRowHandle)
                return;
            expandedRow = InvalidRowHandle;
            details.Clear();
            GridControl?.HideDetails();
            host?.Invalidate();
        }

        internal override void OnRowsReset()
        {
            Collapse();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>
    /// The DataGridView that draws a view: one DataGridView column per shown GridColumn (a
    /// master view gets a "+" column first), cells read in virtual mode. The view decides
    /// focus, editing and keys; the DataGridView's own editing and navigation are not used.
    /// </summary>
    internal class GridViewHost : DataGridView
    {
        private static readonly object Expander = new object();
        private readonly GridControl grid;
        private ColumnView view;
        private bool layoutDirty;
        private bool layoutQueued;
        private bool bestFit;
        private bool syncing;
        private bool leaveQueued;
        private bool left;

        public GridViewHost(GridControl grid)
        {
            this.grid = grid;
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            MultiSelect = false;
            StandardTab = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            AutoGenerateColumns = false;
            DoubleBuffered = true;
        }

        internal void Bind(ColumnView view)
        {
            this.view = view;
            LayoutChanged();
            if (view == null)
                EnsureLayout();
        }

        internal void LayoutChanged()
        {
            layoutDirty = true;
            if (IsHandleCreated && !layoutQueued)
            {
                layoutQueued = true;
                BeginInvoke(new Action(() =>
                {
                    layoutQueued = false;
                    EnsureLayout();
                }));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureLayout();
            if (bestFit)
                BestFit();
        }

        /// <summary>
        /// Builds the columns again after the view's columns changed.
        /// </summary>
        internal void EnsureLayout()
        {
            if (!layoutDirty)
                return;
            layoutDirty = false;
            syncing = true;
            Rows.Clear();
            Columns.Clear();
            if (view != null)
            {
                bool fill = view.OptionsView.ColumnAutoWidth;
                if (view is GridView master && master.IsMaster)
                    Columns.Add(new DataGridViewTextBoxColumn { Tag = Expander, Width = 22, HeaderText = "", Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable, Frozen = true });
                foreach (GridColumn column in view.visibleColumns)
                {
                    DataGridViewColumn shown = view.IsCheckColumn(column) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    shown.Tag = column;
                    shown.HeaderText = column.Caption;
                    shown.SortMode = DataGridViewColumnSortMode.Programmatic;
                    shown.Width = column.width > 0 ? column.width : 100;
                    if (fill)
                    {
                        shown.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        shown.FillWeight = shown.Width;
                        shown.MinimumWidth = 20;
                    }
                    switch (column.AppearanceCell.TextOptions.HAlignment)
                    {
                        case Utils.HorzAlignment.Center: shown.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                        case Utils.HorzAlignment.Far: shown.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                    }
                    Columns.Add(shown);
                    shown.HeaderCell.SortGlyphDirection = view.SortOrderOf(column);
                }
                SelectionMode = view.OptionsBehavior.Editable && !view.pickRows ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                if (Columns.Count > 0)
                    RowCount = view.rows.Count;
            }
            syncing = false;
            if (bestFit)
                BestFit();
            SyncFocus();
            ShowErrors();
        }

        private GridColumn ColumnAt(int index)
        {
            return index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null;
        }

        private int IndexOf(GridColumn column)
        {
            foreach (DataGridViewColumn shown in Columns)
                if (shown.Tag == column)
                    return shown.Index;
            return -1;
        }

        internal void RowsChanged()
        {
            if (layoutDirty || view == null)
                return;
            syncing = true;
            if (RowCount != view.rows.Count && Columns.Count > 0)
            {
                Rows.Clear();
                RowCount = view.rows.Count;
            }
            foreach (DataGridViewColumn shown in Columns)
                if (shown.Tag is GridColumn column)
                    shown.HeaderCell.SortGlyphDirection = view.SortOrderOf(column);
            syncing = false;
            Invalidate();
            SyncFocus();
            ShowErrors();
        }

        internal void RefreshRow(int rowHandle)
        {
            if (!layoutDirty && rowHandle >= 0 && rowHandle < RowCount)
                InvalidateRow(rowHandle);
        }

        /// <summary>
        /// Puts the DataGridView's current cell where the view's focus is.
        /// </summary>
        internal void SyncFocus()
        {
            if (syncing || layoutDirty || view == null)
                return;
            int row = view.FocusedRowHandle;
            int column = IndexOf(view.FocusedColumn);
            if (column < 0)
                column = Columns.Count > 0 && ColumnAt(0) == null && Columns.Count > 1 ? 1 : Columns.Count > 0 ? 0 : -1;
            if (row < 0 || row >= RowCount || column < 0)
                return;
            syncing = true;
            try
            {
                CurrentCell = Rows[row].Cells[column];
            }
            catch (InvalidOperationException) { }
            finally
            {
                syncing = false;
            }
            Invalidate();
        }

        internal void BestFit()
        {
            bestFit = true;
            if (layoutDirty || !IsHandleCreated)
                return;
            bestFit = false;
            foreach (DataGridViewColumn shown in Columns)
            {
                if (!(shown.Tag is GridColumn column))
                    continue;
                int width = TextRenderer.MeasureText(shown.HeaderText, ColumnHeadersDefaultCellStyle.Font ?? Font).Width + 24;
                int rows = Math.Min(RowCount, 200);
                for (int i = 0; i < rows; i++)
                    width = Math.Max(width, TextRenderer.MeasureText(view.GetDisplayText(i, column), Font).Width + 10);
                column.width = Math.Min(width, 400);
                if (shown.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
                    shown.FillWeight = column.width;
                else
                    shown.Width = column.width;
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (!syncing && e.Column.Tag is GridColumn column && e.Column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                column.width = e.Column.Width;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            if (view == null || e.RowIndex >= view.rows.Count)
                return;
            if (Columns[e.ColumnIndex].Tag == Expander)
            {
                GridView master = (GridView)view;
                e.Value = master.CanExpand(e.RowIndex) ? (master.IsExpanded(e.RowIndex) ? "−" : "+") : "";
                return;
            }
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
                return;
            if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                e.Value = XtraEditors.Repository.RepositoryItemCheckEdit.ToBool(view.GetRowCellValue(e.RowIndex, column));
            else
                e.Value = view.GetDisplayText(e.RowIndex, column);
        }

        internal void ShowErrors()
        {
            Invalidate();
        }

        /// <summary>
        /// Draws an error icon in the cells (and the row header) of the focused row that the view
        /// marked wrong.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (view == null || e.RowIndex < 0 || e.RowIndex != view.FocusedRowHandle)
                return;
            string error = e.ColumnIndex < 0 ? view.RowError : view.GetColumnError(ColumnAt(e.ColumnIndex));
            if (error == null)
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            int size = Math.Min(14, e.CellBounds.Height - 4);
            e.Graphics.DrawImage(BaseEdit.DefaultErrorIcon, e.CellBounds.Right - size - 3, e.CellBounds.Top + (e.CellBounds.Height - size) / 2, size, size);
            e.Handled = true;
        }

        /// <summary>
        /// Shows an editor over a cell and gives it the focus.
        /// </summary>
        internal void PlaceEditor(BaseEdit editor, int rowHandle, GridColumn column)
        {
            EnsureLayout();
            int index = IndexOf(column);
            if (index < 0)
                return;
            try
            {
                CurrentCell = Rows[rowHandle].Cells[index];
            }
            catch (InvalidOperationException) { }
            Rectangle cell = GetCellDisplayRectangle(index, rowHandle, false);
            editor.BorderStyle = BorderStyle.None;
            editor.Bounds = new Rectangle(cell.X + 1, cell.Y + 1, Math.Max(cell.Width - 2, 20), Math.Max(cell.Height - 2, 10));
            editor.Font = Font;
            Controls.Add(editor);
            editor.Focus();
            left = false;
            if (!(editor is PopupBaseEdit))
                editor.SelectAll();
        }

        /// <summary>
        /// Takes a closed editor away. When the focus is on its way elsewhere, the editor goes
        /// only after that (removing it meanwhile leaves Mono's focus nowhere).
        /// </summary>
        internal void RemoveEditor(BaseEdit editor, bool refocus)
        {
            RefreshRow(view?.FocusedRowHandle ?? -1);
            if (!refocus)
            {
                BeginInvoke(new Action(editor.Dispose));
                return;
            }
            bool focused = editor.ContainsFocus;
            Controls.Remove(editor);
            if (focused && CanFocus)
                Focus();
            BeginInvoke(new Action(editor.Dispose));
        }

        /// <summary>
        /// The view accepts its row as on leaving the grid when the focus has gone elsewhere in
        /// the form: at once when a mouse button went down outside the grid (before a button
        /// there is clicked), else once the focus has settled. Mono does not always raise Leave
        /// for the grid, and a click on a button does not move the focus to it.
        /// </summary>
        internal void FocusLost()
        {
            if (view == null || !IsHandleCreated || AwayForAWhile())
                return;
            if (MouseButtons != MouseButtons.None)
            {
                if (!grid.RectangleToScreen(grid.ClientRectangle).Contains(MousePosition))
                    GridLeft();
                return;
            }
            if (leaveQueued)
                return;
            leaveQueued = true;
            BeginInvoke(new Action(() =>
            {
                leaveQueued = false;
                if (view != null && !IsDisposed && !grid.ContainsFocus && !AwayForAWhile())
                    GridLeft();
            }));
        }

        /// <summary>
        /// The focus left the grid: the view accepts its row, once until the grid has the focus
        /// again.
        /// </summary>
        internal void GridLeft()
        {
            if (left || view == null)
                return;
            left = true;
            (view as ColumnView)?.OnGridLeave();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            left = false;
        }

        /// <summary>
        /// Whether the focus is away only for a while: in the open editor's popup or a modal
        /// window.
        /// </summary>
        private bool AwayForAWhile()
        {
            if (view.ActiveEditor is PopupBaseEdit popup && popup.IsPopupOpen)
                return true;
            foreach (Form form in Application.OpenForms)
                if (form.Modal)
                    return true;
            return false;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            FocusLost();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            view?.CloseEditor();
            base.OnScroll(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (view == null || hit.Type != DataGridViewHitTestType.Cell || e.Button != MouseButtons.Left)
            {
                base.OnMouseDown(e);
                return;
            }
            Focus();
            GridColumn column = ColumnAt(hit.ColumnIndex) ?? view.FocusedColumn;
            if (!view.MoveTo(hit.RowIndex, column))
                return;
            if (Columns[hit.ColumnIndex].Tag == Expander)
                ((GridView)view).ToggleExpanded(hit.RowIndex);
            else if (view.pickRows)
                view.RowClicked?.Invoke(hit.RowIndex);
            else if (Columns[hit.ColumnIndex] is DataGridViewCheckBoxColumn)
                view.ToggleCheck();
            else
                view.ShowEditor();
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (view != null && column != null && e.Button == MouseButtons.Left)
                view.SortBy(column);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Enter:
                case Keys.Tab:
                case Keys.Escape:
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (view != null && view.ActiveEditor == null && (key == Keys.Enter || key == Keys.Tab) && ContainsFocus)
            {
                ProcessKey(new KeyEventArgs(keyData), true);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (view == null)
            {
                base.OnKeyDown(e);
                return;
            }
            ProcessKey(e, true);
            e.Handled = true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            view?.OnKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (view == null || char.IsControl(e.KeyChar) || view.ActiveEditor != null)
                return;
            view.ShowEditor();
            view.ActiveEditor?.StartTyping(e.KeyChar);
            e.Handled = true;
        }

        /// <summary>
        /// A key on the grid: the grid's ProcessGridKey, then the view's KeyDown (not for keys
        /// that closed an editor), then moving or editing as the key says; a handler that
        /// handles the key ends it.
        /// </summary>
        internal void ProcessKey(KeyEventArgs e, bool raiseKeyDown)
        {
            grid.OnProcessGridKey(e);
            if (!e.Handled && raiseKeyDown && view != null)
                view.OnKeyDown(e);
            if (e.Handled || view == null)
                return;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (view.OptionsNavigation.EnterMoveNextColumn)
                        view.MoveColumnBy(1, true);
                    else if (raiseKeyDown)
                        view.ShowEditor();
                    break;
                case Keys.F2:
                    view.ShowEditor();
                    break;
                case Keys.Tab:
                    if (!view.MoveColumnBy(e.Shift ? -1 : 1, true))
                        grid.Parent?.SelectNextControl(grid, !e.Shift, true, true, true);
                    break;
                case Keys.Left:
                case Keys.Right:
                    view.MoveColumnBy(e.KeyCode == Keys.Right ? 1 : -1, false);
                    break;
                case Keys.Up:
                case Keys.Down:
                    view.MoveFocusBy(e.KeyCode == Keys.Down ? 1 : -1);
                    break;
                case Keys.PageUp:
                case Keys.PageDown:
                    view.MoveFocusBy((e.KeyCode == Keys.PageDown ? 1 : -1) * Math.Max(1, DisplayedRowCount(false)));
                    break;
                case Keys.Home:
                case Keys.End:
                    view.MoveFocusBy((e.KeyCode == Keys.End ? 1 : -1) * view.RowCount);
                    break;
                case Keys.Space:
                    view.ToggleCheck();
                    break;
                case Keys.Add:
                case Keys.Subtract:
                case Keys.Oemplus:
                case Keys.OemMinus:
                    if (view is GridView master && master.IsMaster && !view.OptionsBehavior.Editable)
                        master.ToggleExpanded(view.FocusedRowHandle);
                    break;
            }
        }
    }
}
