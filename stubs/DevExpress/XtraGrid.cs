// Stand-in for DevExpress XtraGrid, written for this program from the calls that its forms make:
// a GridControl hosting one GridView, drawn by a System.Windows.Forms.DataGridView. No registry here
// serves DevExpress.
namespace DevExpress.XtraGrid
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using NPOI.HSSF.UserModel;

    /// <summary>
    /// Hosts its main view's table, a find panel above it, the detail of an expanded master row and
    /// the embedded navigator below it.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The detail of an expanded master row appears in this panel, docked below the whole grid.
        /// DevExpress instead draws a detail inline, beneath its master row.
        /// </summary>
        internal readonly Panel DetailPanel = new Panel { Dock = DockStyle.Bottom, Height = 140, Visible = false };
        private readonly TextBox findBox = new TextBox { Dock = DockStyle.Fill };
        private readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
        private BaseView mainView;
        private object dataSource;
        private bool useEmbeddedNavigator;

        public GridControl()
        {
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(new Label { Text = "بحث", Dock = DockStyle.Right, Width = 40, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            findBox.TextChanged += (s, e) => View.ApplyFind(findBox.Text);
            EmbeddedNavigator.Visible = false;
            EmbeddedNavigator.Execute = type => View.Execute(type);
            Controls.AddRange(new Control[] { findPanel, DetailPanel, EmbeddedNavigator });
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        public bool UseEmbeddedNavigator
        {
            get { return useEmbeddedNavigator; }
            set
            {
                useEmbeddedNavigator = value;
                EmbeddedNavigator.Visible = value && EmbeddedNavigator.Buttons.All.Any(button => button.Visible);
            }
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                ((GridView)value).GridControl = this;
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                View.Bind(value);
            }
        }

        private GridView View
        {
            get { return (GridView)mainView; }
        }

        /// <summary>Writes the visible columns' captions and every row's values to an Excel 97-2003 workbook.</summary>
        public void ExportToXls(string fileName)
        {
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");
            List<object[]> table = VisibleValues();
            for (int r = 0; r < table.Count; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < table[r].Length; c++)
                {
                    var value = table[r][c] as IConvertible;
                    var code = value == null ? TypeCode.Empty : value.GetTypeCode();
                    if (code >= TypeCode.SByte && code <= TypeCode.Decimal) row.CreateCell(c).SetCellValue(value.ToDouble(null));
                    else row.CreateCell(c).SetCellValue(Convert.ToString(table[r][c]));
                }
            }
            using (var file = File.Create(fileName))
            {
                workbook.Write(file);
            }
        }

        /// <summary>The visible columns' captions, then the values of each row under them.</summary>
        internal List<object[]> VisibleValues()
        {
            return View.VisibleValues();
        }

        internal void AddTable(Control table)
        {
            Controls.Add(table);
            table.BringToFront();
        }

        internal void ShowFindPanel()
        {
            findPanel.Visible = true;
            findBox.Focus();
        }

        internal void ClearFind()
        {
            findBox.Text = string.Empty;
        }

        /// <summary>Posts the focused row when the focus leaves the grid; a row that fails validation keeps it.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!View.PostRow()) e.Cancel = true;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;

    public class GridColumn
    {
        internal readonly DataGridViewColumn Column;
        internal readonly PropertyDescriptor Property;

        internal GridColumn(PropertyDescriptor property, DataGridViewCell cellTemplate)
        {
            Property = property;
            // Columns are created as not sortable, so clicking a header never sorts rows in this
            // stub. DevExpress grid columns sort on a header click by default.
            Column = new DataGridViewColumn(cellTemplate)
            {
                DataPropertyName = property.Name,
                HeaderText = property.Name,
                Name = property.Name,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                ValueType = property.PropertyType,
                Tag = this
            };
            if (property.PropertyType == typeof(DateTime)) Column.DefaultCellStyle.Format = "d";
        }

        public string FieldName
        {
            get { return Property.Name; }
        }

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public bool Visible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public RepositoryItem ColumnEdit { get; set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(column => column.FieldName == fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this[fieldName];
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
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

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
        {
        }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; } = "قيم الصف غير صحيحة";
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText)
        {
            ErrorText = errorText;
        }

        public string ErrorText { get; set; }

        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class ViewFilter
    {
        private readonly Action clear;

        internal ViewFilter(Action clear)
        {
            this.clear = clear;
        }

        public void Clear()
        {
            clear();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, bool inRow, bool inRowCell)
        {
            RowHandle = rowHandle;
            InRow = inRow;
            InRowCell = inRowCell;
        }

        public int RowHandle { get; }

        public bool InRow { get; }

        public bool InRowCell { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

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

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        private bool focusedCell = true;
        private bool focusedRow = true;

        public bool EnableAppearanceFocusedCell
        {
            get { return focusedCell; }
            set
            {
                focusedCell = value;
                Changed();
            }
        }

        public bool EnableAppearanceFocusedRow
        {
            get { return focusedRow; }
            set
            {
                focusedRow = value;
                Changed();
            }
        }
    }

    /// <summary>
    /// Shows the rows of its GridControl's data source, one column for each public property of
    /// the row type; a property that is a list is a detail that the user opens with the "+" of a
    /// row. A row changed by the user is validated and posted when the user leaves it.
    /// </summary>
    public class GridView : BaseView
    {
        private const int InvalidRowHandle = int.MinValue;
        private readonly DataGridView table = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            BackgroundColor = SystemColors.Window,
            RowHeadersWidth = 24
        };

        private GridControl gridControl;
        private IList source = new ArrayList();
        private IList rows = new ArrayList();
        private PropertyDescriptor relation;
        private GridView detail;
        private int expandedRow = -1;
        private int changedRow = -1;
        private object[] rowBeforeChange;
        private string findText = string.Empty;

        public GridView()
        {
            // Clearing the active filter here only empties the find panel's text. In DevExpress,
            // ActiveFilter holds column filters, and the find text is cleared separately through
            // ClearFindFilter.
            ActiveFilter = new ViewFilter(() => gridControl.ClearFind());
            // In this stub the two appearance flags switch the table's selection mode, for example
            // to whole-row selection when only the focused row is highlighted. In DevExpress they
            // only change how the focused cell and row are painted.
            OptionsSelection.Changed = () => table.SelectionMode = OptionsSelection.EnableAppearanceFocusedRow && !OptionsSelection.EnableAppearanceFocusedCell
                ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            table.CellBeginEdit += (s, e) =>
            {
                var column = table.Columns[e.ColumnIndex].Tag as GridColumn;
                e.Cancel = column == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit;
                if (!e.Cancel && changedRow != e.RowIndex) rowBeforeChange = Columns.Select(c => c.Property.GetValue(rows[e.RowIndex])).ToArray();
            };
            table.CellValueChanged += (s, e) =>
            {
                var column = e.RowIndex < 0 ? null : table.Columns[e.ColumnIndex].Tag as GridColumn;
                if (column == null) return;
                changedRow = e.RowIndex;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
            };
            table.RowValidating += (s, e) => e.Cancel = e.RowIndex == changedRow && !PostRow();
            table.DataError += (s, e) =>
            {
                e.ThrowException = false;
                e.Cancel = true;
            };
            table.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && table.Columns[e.ColumnIndex] is DataGridViewButtonColumn) ToggleDetail(e.RowIndex);
            };
            table.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
        }

        public event CellValueChangedEventHandler CellValueChanged;

        public event InvalidRowExceptionEventHandler InvalidRowException;

        public event ValidateRowEventHandler ValidateRow;

        public event RowObjectEventHandler RowUpdated;

        public event EventHandler RowCountChanged;

        public event CustomMasterRowEventHandler MasterRowExpanded;

        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                value.MainView = this;
                value.AddTable(table);
            }
        }

        public string ViewCaption { get; set; }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public ViewFilter ActiveFilter { get; }

        /// <summary>
        /// RowCount and DataRowCount both return the shown rows here because this stub has no
        /// grouping. In DevExpress, RowCount also counts group rows, which DataRowCount leaves out.
        /// </summary>
        public int RowCount
        {
            get { return rows.Count; }
        }

        public int DataRowCount
        {
            get { return rows.Count; }
        }

        public int FocusedRowHandle
        {
            get { return table.CurrentCell != null ? table.CurrentCell.RowIndex : rows.Count > 0 ? 0 : InvalidRowHandle; }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetRowCellValue(rowHandle, Columns[fieldName]);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column != null && rowHandle >= 0 && rowHandle < rows.Count ? column.Property.GetValue(rows[rowHandle]) : null;
        }

        /// <summary>Writes the value into the row, converted to the column's type, and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            Type type = Nullable.GetUnderlyingType(column.Property.PropertyType) ?? column.Property.PropertyType;
            column.Property.SetValue(rows[rowHandle], value == null ? null : Convert.ChangeType(value, type));
            if (rowHandle < table.RowCount) table.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Marks the cell of the row being validated, or else of the focused row.</summary>
        public void SetColumnError(GridColumn column, string errorText)
        {
            int row = changedRow >= 0 ? changedRow : FocusedRowHandle;
            if (row >= 0 && row < table.RowCount) table.Rows[row].Cells[column.Column.Index].ErrorText = errorText;
        }

        public void ShowFindPanel()
        {
            gridControl.ShowFindPanel();
        }

        /// <summary>Tells what lies under a point given in the GridControl's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            Point local = table.PointToClient(gridControl.PointToScreen(point));
            var hit = table.HitTest(local.X, local.Y);
            bool inRowCell = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0;
            bool inRow = inRowCell || (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0);
            return new GridHitInfo(inRow ? hit.RowIndex : InvalidRowHandle, inRow, inRowCell);
        }

        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            return rowHandle == expandedRow && relationIndex == 0 ? detail : null;
        }

        internal void Bind(object dataSource)
        {
            var old = source as IBindingList;
            if (old != null) old.ListChanged -= OnListChanged;
            source = dataSource as IList ?? new ArrayList();
            var list = source as IBindingList;
            if (list != null) list.ListChanged += OnListChanged;
            if (Columns.Count == 0) BuildColumns();
            changedRow = -1;
            ShowRows();
        }

        internal void ApplyFind(string text)
        {
            findText = text;
            ShowRows();
        }

        /// <summary>Validates the row the user changed and, when it is valid, raises RowUpdated.</summary>
        internal bool PostRow()
        {
            if (table.IsCurrentCellInEditMode && !table.EndEdit()) return false;
            if (changedRow < 0 || changedRow >= rows.Count)
            {
                changedRow = -1;
                return true;
            }
            if (changedRow < table.RowCount)
            {
                foreach (DataGridViewCell cell in table.Rows[changedRow].Cells) cell.ErrorText = string.Empty;
            }
            var args = new ValidateRowEventArgs(changedRow, rows[changedRow]);
            ValidateRow?.Invoke(this, args);
            if (!args.Valid)
            {
                var error = new InvalidRowExceptionEventArgs(args.ErrorText);
                InvalidRowException?.Invoke(this, error);
                if (error.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(error.ErrorText);
                return false;
            }
            int row = changedRow;
            changedRow = -1;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(row, rows[row]));
            return true;
        }

        internal void Execute(NavigatorButtonType button)
        {
            var list = source as IBindingList;
            switch (button)
            {
                case NavigatorButtonType.Append:
                    if (list == null || !PostRow()) return;
                    list.AddNew();
                    var added = list as ICancelAddNew;
                    if (added != null) added.EndNew(list.Count - 1);
                    if (list.Count <= table.RowCount) table.CurrentCell = table.Rows[list.Count - 1].Cells.Cast<DataGridViewCell>().First(cell => cell.Visible);
                    rowBeforeChange = null;
                    changedRow = list.Count - 1;
                    break;
                case NavigatorButtonType.Remove:
                    if (FocusedRowHandle < 0) return;
                    changedRow = -1;
                    source.Remove(rows[FocusedRowHandle]);
                    break;
                case NavigatorButtonType.Edit:
                    table.BeginEdit(true);
                    break;
                case NavigatorButtonType.EndEdit:
                    PostRow();
                    break;
                case NavigatorButtonType.CancelEdit:
                    table.CancelEdit();
                    if (changedRow < 0) return;
                    int row = changedRow;
                    changedRow = -1;
                    if (rowBeforeChange == null)
                    {
                        source.Remove(rows[row]);
                        return;
                    }
                    for (int i = 0; i < Columns.Count; i++) Columns[i].Property.SetValue(rows[row], rowBeforeChange[i]);
                    foreach (DataGridViewCell cell in table.Rows[row].Cells) cell.ErrorText = string.Empty;
                    table.InvalidateRow(row);
                    break;
            }
        }

        /// <summary>The visible columns' captions, then the values of each row under them.</summary>
        internal List<object[]> VisibleValues()
        {
            var visible = Columns.Where(column => column.Visible).ToList();
            var result = new List<object[]> { visible.Select(column => (object)column.Caption).ToArray() };
            result.AddRange(rows.Cast<object>().Select(row => visible.Select(column => column.Property.GetValue(row)).ToArray()));
            return result;
        }

        private void BuildColumns()
        {
            table.Columns.Clear();
            relation = null;
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source))
            {
                if (typeof(IList).IsAssignableFrom(property.PropertyType))
                {
                    // Only the first list-typed property becomes the relation, and later ones are
                    // dropped. DevExpress offers each list property as its own detail.
                    relation = relation ?? property;
                    continue;
                }
                var column = new GridColumn(property, new GridCell());
                Columns.Add(column);
                table.Columns.Add(column.Column);
            }
            if (relation != null)
                table.Columns.Insert(0, new DataGridViewButtonColumn { Text = "+", UseColumnTextForButtonValue = true, Width = 24 });
        }

        /// <summary>Shows the source's rows, or only those whose visible columns contain the find text.</summary>
        private void ShowRows()
        {
            rows = source;
            if (findText.Length > 0)
            {
                rows = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(ListBindingHelper.GetListItemType(source)));
                foreach (object row in source)
                {
                    if (Columns.Any(column => column.Visible && Convert.ToString(column.Property.GetValue(row)).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)) rows.Add(row);
                }
            }
            CollapseDetail();
            table.DataSource = null;
            table.DataSource = rows;
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
                RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ToggleDetail(int rowHandle)
        {
            if (rowHandle == expandedRow)
            {
                CollapseDetail();
                return;
            }
            if (detail == null)
            {
                detail = new GridView();
                detail.OptionsBehavior.Editable = false;
                gridControl.DetailPanel.Controls.Add(detail.table);
            }
            detail.Bind(relation.GetValue(rows[rowHandle]));
            expandedRow = rowHandle;
            gridControl.DetailPanel.Visible = true;
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        private void CollapseDetail()
        {
            expandedRow = -1;
            if (gridControl != null) gridControl.DetailPanel.Visible = false;
        }

        /// <summary>A text cell whose column, given a RepositoryItemComboBox, is edited with that combo's items.</summary>
        private class GridCell : DataGridViewTextBoxCell
        {
            public override Type EditType
            {
                get { return Combo != null ? typeof(ComboCellEditor) : base.EditType; }
            }

            private RepositoryItemComboBox Combo
            {
                get
                {
                    var column = OwningColumn == null ? null : OwningColumn.Tag as GridColumn;
                    return column == null ? null : column.ColumnEdit as RepositoryItemComboBox;
                }
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                var editor = DataGridView.EditingControl as ComboCellEditor;
                if (editor == null)
                {
                    base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                    return;
                }
                editor.EditingControlDataGridView = DataGridView;
                editor.Items.Clear();
                foreach (object item in Combo.Items) editor.Items.Add(item);
                editor.Text = Convert.ToString(initialFormattedValue);
                editor.EditingControlValueChanged = false;
            }
        }

        private class ComboCellEditor : ComboBox, IDataGridViewEditingControl
        {
            public DataGridView EditingControlDataGridView { get; set; }

            public object EditingControlFormattedValue
            {
                get { return Text; }
                set { Text = Convert.ToString(value); }
            }

            public int EditingControlRowIndex { get; set; }

            public bool EditingControlValueChanged { get; set; }

            public Cursor EditingPanelCursor
            {
                get { return Cursors.Default; }
            }

            public bool RepositionEditingControlOnValueChange
            {
                get { return false; }
            }

            public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
            {
                Font = dataGridViewCellStyle.Font;
            }

            public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
            {
                Keys key = keyData & Keys.KeyCode;
                return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || key == Keys.Home || key == Keys.End || !dataGridViewWantsInputKey;
            }

            public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
            {
                return Text;
            }

            public void PrepareEditingControlForEdit(bool selectAll)
            {
            }

            protected override void OnTextChanged(EventArgs e)
            {
                base.OnTextChanged(e);
                EditingControlValueChanged = true;
                if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
