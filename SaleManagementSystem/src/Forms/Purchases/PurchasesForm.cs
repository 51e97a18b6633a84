/*
 * Edits one purchase. The header fields are filled from the lookups and, when editing, from the
 * stored purchase, and the lines are a BindingList of OrderItem bound to the grid. Each edited
 * price cell is converted into the other currency through the rate box and the two line totals are
 * recomputed; any cell change or change in row count re-sums the order totals. Saving checks for
 * lines, a supplier and a positive rate, builds a Purchases record from the boxes and the lines,
 * and stores it, first removing the old record when editing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Data_Repository;
using Data_Repository.DataCollection;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace SaleManagementSystem.Forms.Purchases
{
    /// <summary>
    /// Adds a purchase, or edits the stored purchase whose Guid string it is given. The lines'
    /// prices are converted between dinars and dollars through the rate, and the totals follow the
    /// lines.
    /// </summary>
    public partial class PurchasesForm : XtraForm
    {
        /// <summary>
        /// Guid string of the stored purchase; null for a new one and read only in edit mode.
        /// </summary>
        private readonly string _purchaseID;
        private readonly bool _isEdit;

        /// <summary>
        /// Re-entrancy guard: writing a converted price or a line total raises CellValueChanged
        /// again.
        /// </summary>
        private bool _converting;

        public PurchasesForm()
        {
            InitializeComponent();
            // The combo lists can only be filled after InitializeComponent has created the
            // editors.
            PopulateLookup();
            textEditOrderID.Text = NewPurchaseNumber();
            textEditOrderDate.Text = DateTime.Now.ToShortDateString();
            BindLines(new BindingList<OrderItem>());
        }

        public PurchasesForm(string purchaseID)
        {
            // Save reuses this Guid for the replacement and removes the stored record under it.
            _purchaseID = purchaseID;
            _isEdit = true;
            InitializeComponent();
            PopulateLookup();
            var purchase = AppDataSource.GetSinglePurchasesOrder(purchaseID);
            textEditOrderID.Text = purchase.OrderId;
            textEditOrderDate.Text = purchase.OrderDate.ToShortDateString();
            textEditSupplierName.Text = purchase.SupplierName;
            textEditPayType.Text = purchase.PayType;
            textEditReciptID.Text = purchase.ReciptID;
            textEditDollarMarketValue.Text = purchase.DollerMarketValue.ToString();
            textEditNote.Text = purchase.Note;
            // A stored purchase without lines gets an empty list, so Lines, the sums and the save
            // check never see null.
            BindLines(purchase.Items ?? new BindingList<OrderItem>());
            // Binding the lines recomputes the totals; the stored ones are shown until a line changes.
            textEditTotalInDinar.Text = purchase.OrderTotalInDinar.ToString();
            textEditTotalInDollar.Text = purchase.OrderTotalInDoallr.ToString();
        }

        /// <summary>
        /// Always the list last given to BindLines; the grid edits, adds and removes rows in it
        /// directly.
        /// </summary>
        private BindingList<OrderItem> Lines
        {
            get { return (BindingList<OrderItem>)gridControlLines.DataSource; }
        }

        private void PopulateLookup()
        {
            textEditSupplierName.Properties.Items.AddRange(AppDataSource.GetSuppliersNamesList());
            textEditPayType.Properties.Items.AddRange(AppDataSource.GetPayTypeList());
        }

        /// <summary>
        /// "B" and one above the highest stored number, in at least five digits: B00003 after B00002.
        /// </summary>
        private static string NewPurchaseNumber()
        {
            // Drops the leading letter of each stored number and parses the rest; with no
            // purchases the highest is 0, so the first number is B00001.
            int highest = AppDataSource.GetPurchasesList().Select(purchase => int.Parse(purchase.OrderId.Substring(1))).DefaultIfEmpty(0).Max();
            return "B" + (highest + 1).ToString("D5");
        }

        private void BindLines(BindingList<OrderItem> lines)
        {
            // Setting the data source creates the grid's columns from OrderItem's properties, so
            // the column lookups below must come after it.
            gridControlLines.DataSource = lines;
            var itemName = new RepositoryItemComboBox();
            itemName.Items.AddRange(AppDataSource.ItemsNames());
            gridViewLines.Columns["ItemName"].ColumnEdit = itemName;
            gridViewLines.Columns["Amount"].ColumnEdit = new RepositoryItemCalcEdit();
            // Field names and captions alternate; the loop steps by two and sets each pair.
            string[] captions =
            {
                "ItemName", "اسم المادة", "Amount", "الكمية", "ItemPriceInDoaller", "السعر بالدولار",
                "ItemTotalInDoaller", "المبلغ بالدولار", "ItemPriceInDenar", "السعر بالدينار", "ItemTotalInDenar", "المبلغ بالدينار"
            };
            for (int i = 0; i < captions.Length; i += 2) gridViewLines.Columns[captions[i]].Caption = captions[i + 1];
            // The totals are written only by the cell handler, so the user cannot type them.
            gridViewLines.Columns["ItemTotalInDoaller"].OptionsColumn.AllowEdit = false;
            gridViewLines.Columns["ItemTotalInDenar"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// A price entered in one currency is converted to the other (dinar = dollar × rate), then
        /// the line totals are amount × price. With rate 1250, 3 at 25000 dinars gives 20 dollars
        /// and totals of 75000 and 60.
        /// </summary>
        private void gridViewLines_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            decimal rate;
            // With no usable rate nothing is converted and the totals are not re-summed; the flag
            // also ends the nested calls raised by the writes below.
            if (_converting || !decimal.TryParse(textEditDollarMarketValue.Text, out rate) || rate <= 0) return;
            _converting = true;
            // The row handle is used directly as the index into the bound list.
            var line = Lines[e.RowHandle];
            if (e.Column.FieldName == "ItemPriceInDenar")
                gridViewLines.SetRowCellValue(e.RowHandle, gridViewLines.Columns["ItemPriceInDoaller"], line.ItemPriceInDenar / rate);
            else if (e.Column.FieldName == "ItemPriceInDoaller")
                gridViewLines.SetRowCellValue(e.RowHandle, gridViewLines.Columns["ItemPriceInDenar"], line.ItemPriceInDoaller * rate);
            // Totals use the prices as they stand after the conversion: with rate 1250, 2 at 8
            // dollars becomes 10000 dinars and totals of 20000 and 16.
            gridViewLines.SetRowCellValue(e.RowHandle, gridViewLines.Columns["ItemTotalInDenar"], line.Amount * line.ItemPriceInDenar);
            gridViewLines.SetRowCellValue(e.RowHandle, gridViewLines.Columns["ItemTotalInDoaller"], line.Amount * line.ItemPriceInDoaller);
            // Cleared before CalcTotals so the next edit by the user is handled again.
            _converting = false;
            CalcTotals();
        }

        private void CalcTotals()
        {
            // Sums every line; an empty list gives 0 in both boxes.
            textEditTotalInDinar.Text = Lines.Sum(line => line.ItemTotalInDenar).ToString();
            textEditTotalInDollar.Text = Lines.Sum(line => line.ItemTotalInDoaller).ToString();
        }

        private void gridViewLines_RowCountChanged(object sender, EventArgs e)
        {
            // Adding or deleting a line changes the totals without any cell change.
            CalcTotals();
        }

        private void gridViewLines_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Only a line without a name is rejected; prices and amounts are not checked.
            if (!string.IsNullOrWhiteSpace(((OrderItem)e.Row).ItemName)) return;
            gridViewLines.SetColumnError(gridViewLines.Columns["ItemName"], "يجب ادخال اسم المادة");
            e.Valid = false;
        }

        private void gridViewLines_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // The row stays in edit mode with the column error shown.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// A new purchase gets a new Guid; an edited one is replaced under its own Guid.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // The checks run in this order, and the first failing one stops the save before
            // anything stored is touched.
            if (Lines.Count == 0)
            {
                MessageBox.Show("القائمة فارغة لا تحتوي على اي مواد", "خطا في التخزين", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(textEditSupplierName.Text))
            {
                MessageBox.Show("اسم جهة التوريد لا يمكن ان يكون فارغا", "خطا في التخزين", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            decimal rate;
            if (!decimal.TryParse(textEditDollarMarketValue.Text, out rate) || rate <= 0)
            {
                // The rate error is shown beside its box rather than in a message box.
                dxErrorProvider1.SetError(textEditDollarMarketValue, "يجب ادخال سعر صرف الدولار");
                return;
            }
            var purchase = new Data_Repository.DataCollection.Purchases
            {
                ID = _isEdit ? new Guid(_purchaseID) : Guid.NewGuid(),
                OrderId = textEditOrderID.Text.Trim(),
                OrderDate = Convert.ToDateTime(textEditOrderDate.Text.Trim()),
                SupplierName = textEditSupplierName.Text.Trim(),
                PayType = textEditPayType.Text.Trim(),
                ReciptID = textEditReciptID.Text.Trim(),
                DollerMarketValue = rate,
                Note = textEditNote.Text.Trim(),
                Items = new BindingList<OrderItem>(Lines.ToList()),
                OrderTotalInDinar = decimal.Parse(textEditTotalInDinar.Text),
                OrderTotalInDoallr = decimal.Parse(textEditTotalInDollar.Text)
            };
            // The old record is removed first, so the replacement is the only one under this Guid.
            if (_isEdit) AppDataSource.removePurchaese(_purchaseID);
            AppDataSource.SavePurchases(purchase);
            Close();
        }
    }
}
