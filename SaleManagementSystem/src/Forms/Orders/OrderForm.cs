/*
 * Creates or edits one sales order. The parameterless constructor starts a new order: it picks the
 * next order number, sets today's date and binds an empty item list. The constructor taking an ID
 * loads a stored order from AppDataSource. Grid edits keep each row's dinar and dollar prices in
 * step through the exchange rate in textEditDollarMarketValue and recompute the row totals. Row
 * updates, row-count changes, discount edits and rate edits all call CalcSummaries to refresh the
 * four total fields. While the rate is empty or not positive, its change handler disables the
 * grid, the discount fields and the save button. Saving writes a new order, or, in edit mode,
 * removes the stored order and saves its replacement under the same ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using Data_Repository;
using Data_Repository.DataCollection;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

namespace SaleManagementSystem.Forms.Orders
{
    public partial class OrderForm : XtraForm 
    {
        /// <summary>
        /// Set only by the edit constructor. It is passed to GetSingleOrder and RemoveOrder, and on
        /// save it is turned into order.ID with new Guid(_orderID), so it must be in a format the
        /// Guid constructor accepts or saving throws FormatException.
        /// </summary>
        private readonly string _orderID;
        /// <summary>
        /// Chooses the save path in simpleButtonSave_Click. The edit constructor sets it only after
        /// loading has finished, so the change handlers that fire during loading still see false,
        /// although none of them read it.
        /// </summary>
        bool _isEdit = false;

        /// <summary>
        /// Re-entry guard for gridView1_CellValueChanged. SetRowCellValue raises CellValueChanged
        /// again, so a dinar-price edit that writes the dollar price would otherwise run the dollar
        /// branch, which writes the dinar price back, and so on.
        /// </summary>
        bool procc = true;

        /// <summary>
        /// InitializeComponent must run first because it creates the controls. The lookups are then
        /// filled before LoadOrderForEdit writes the stored values into the combo boxes.
        /// </summary>
        public OrderForm(string orderID)
        {
            _orderID = orderID;
            InitializeComponent();
            PupulateLookup();
            LoadOrderForEdit();
            _isEdit = true;

        }
        /// <summary>
        /// Assigning Text raises EditValueChanged on the rate and discount-amount editors, and both
        /// handlers call CalcSummaries. The rate is written before the discount fields, so those
        /// handlers find it filled. The grid is still unbound at that point, so CalcSummaries only
        /// blanks the totals, and the stored totals are written after that.
        /// </summary>
        private void LoadOrderForEdit()
        {
            var order = AppDataSource.GetSingleOrder(_orderID);
            textEditOrderID.Text = order.OrderId;
            textEditCustomerName.Text = order.CustomerName;
            // Stored as a short date string in the current culture, and read back on save with
            // Convert.ToDateTime, so the round trip depends on the culture staying the same.
            textEditOrderDate.Text = order.OrderDate.ToShortDateString();
            textEditAgent.Text = order.AgentName;
            textEditPayType.Text = order.PayType;
            textEditReciptID.Text = order.ReciptID;
            textEditDollarMarketValue.Text = order.DollerMarketValue.ToString();
            textEditDiscountType.Text = order.DiscountType;
            textEditDiscontAmount.Text = order.DiscountAmount.ToString();
            textEditOrderTotalInDinar.Text = order.OrderTotalInDinarAfterDiscount.ToString();
            textEditOrderTotalInDollar.Text = order.OrderTotalInDoallrAfterDiscount.ToString();
            textEditOrderTotalInDinarBeforeDiscount.Text = order.OrderTotalInDinarBeforeDiscount.ToString();
            textEditOrderTotalInDollarBeforeDiscount.Text = order.OrderTotalInDoallrBeforeDiscount.ToString();
            textEditNote.Text = order.Note;
            // A null item list becomes an empty BindingList<OrderItem>. It still carries the
            // OrderItem properties, which the column lookups by field name below need.
            gridControlOrderDetails.DataSource = order.Items==null?new BindingList<OrderItem>():order.Items;
            
            #region Mapping Columns
            // The captions set here are the case labels that gridView1_CellValueChanged switches
            // on. Changing the text of the quantity or either price caption stops the row
            // recalculation for that column.
            gridView1.Columns["ItemName"].Caption = "اسم المادة";
            
            // The combo editor is registered in the grid's RepositoryItems under a name and then
            // fetched back by that name for the column. Its item list is a snapshot of
            // AppDataSource.ItemsNames() taken when the form is built.
            RepositoryItemComboBox itemName = new RepositoryItemComboBox();
            itemName.Name = "ItemNameCombo";
            itemName.Items.AddRange(AppDataSource.ItemsNames());
            this.gridControlOrderDetails.RepositoryItems.Add(itemName);
            gridView1.Columns["ItemName"].ColumnEdit = this.gridControlOrderDetails.RepositoryItems["ItemNameCombo"];

            gridView1.Columns["Amount"].Caption = "الكمية";
            RepositoryItemCalcEdit amount = new RepositoryItemCalcEdit();
            amount.Name = "calcEdit";
            this.gridControlOrderDetails.RepositoryItems.Add(amount);
            gridView1.Columns["Amount"].ColumnEdit = this.gridControlOrderDetails.RepositoryItems["calcEdit"];

            gridView1.Columns["ItemPriceInDoaller"].Caption = "السعر بالدولار";
            // Row totals can be neither edited nor focused, because gridView1_CellValueChanged
            // computes them from price and quantity.
            gridView1.Columns["ItemTotalInDoaller"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ItemTotalInDoaller"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ItemTotalInDoaller"].Caption = "المبلغ بالدولار";

            gridView1.Columns["ItemPriceInDenar"].Caption = "السعر بالدينار";
            gridView1.Columns["ItemTotalInDenar"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ItemTotalInDenar"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ItemTotalInDenar"].Caption = "المبلغ بالدينار";

            #endregion
        }


        /// <summary>
        /// New-order constructor. The rate field starts at the designer value of 1250, which is set
        /// before its change handler is attached, so that handler does not run here and every
        /// control starts enabled.
        /// </summary>
        public OrderForm()
        {
            _isEdit = false;
            InitializeComponent();
            GenerateNewBillID();
            SetDateForNewOrd();
            PupulateLookup();

            BindingList<OrderItem> orderItems = new BindingList<OrderItem>();

            gridControlOrderDetails.DataSource = orderItems;
            #region Mapping Columns
            gridView1.Columns["ItemName"].Caption = "اسم المادة";

            RepositoryItemComboBox itemName = new RepositoryItemComboBox();
            itemName.Name = "ItemNameCombo";
            itemName.Items.AddRange(AppDataSource.ItemsNames());
            this.gridControlOrderDetails.RepositoryItems.Add(itemName);
            gridView1.Columns["ItemName"].ColumnEdit = this.gridControlOrderDetails.RepositoryItems["ItemNameCombo"];

            gridView1.Columns["Amount"].Caption = "الكمية";
            RepositoryItemCalcEdit amount = new RepositoryItemCalcEdit();
            amount.Name = "calcEdit";
            this.gridControlOrderDetails.RepositoryItems.Add(amount);
            gridView1.Columns["Amount"].ColumnEdit = this.gridControlOrderDetails.RepositoryItems["calcEdit"];

            gridView1.Columns["ItemPriceInDoaller"].Caption = "السعر بالدولار";
            gridView1.Columns["ItemTotalInDoaller"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ItemTotalInDoaller"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ItemTotalInDoaller"].Caption = "المبلغ بالدولار";

            gridView1.Columns["ItemPriceInDenar"].Caption = "السعر بالدينار";
            gridView1.Columns["ItemTotalInDenar"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ItemTotalInDenar"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ItemTotalInDenar"].Caption = "المبلغ بالدينار";

            #endregion
        }
        /// <summary>
        /// Each call appends to the combo lists, and each constructor calls it once, so no entry is
        /// duplicated.
        /// </summary>
        private void PupulateLookup()
        {
            textEditCustomerName.Properties.Items.AddRange(AppDataSource.GetCustomersNamesList());

            textEditPayType.Properties.Items.AddRange(AppDataSource.GetPayTypeList());

            textEditDiscountType.Properties.Items.AddRange(AppDataSource.GetDiscountsList());
        }

        private void SetDateForNewOrd()
        {
            textEditOrderDate.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Removes every "A" from each stored OrderId, parses the rest as an int, takes the maximum
        /// and builds the next number, zero-padded to five digits and prefixed with "A". With no
        /// stored orders the result is "A00001". For example, a maximum of 42 gives y = 5 - 2 = 3
        /// and "A00043", 9999 gives y = 0 and "A10000", and 12345 takes the else branch and gives
        /// "A12346". An OrderId that is not digits once its "A"s are removed makes int.Parse throw.
        /// </summary>
        private void GenerateNewBillID()
        {
            string orderId = "A00001";
            if (AppDataSource.GetOrders != null && AppDataSource.GetOrders.Count > 0)
            {
                var orders = AppDataSource.GetOrders;
                var maxIDNo = orders.Select(ord => int.Parse(ord.OrderId.Replace("A", ""))).Max();
                if (!string.IsNullOrEmpty(maxIDNo.ToString()))
                {
                    int lenth = maxIDNo.ToString().Length;
                    if (lenth < 5)
                    {
                        orderId = "";
                        int y = 5 - (maxIDNo + 1).ToString().Length;
                        for (int i = 0; i < y; i++)
                        {
                            orderId = orderId + "0";
                        }
                        int num = maxIDNo + 1;
                        orderId = "A" + orderId + num.ToString();
                    }
                    else
                    {
                        orderId = "A" + (maxIDNo+1);
                    }

                }
                textEditOrderID.Text = orderId;
            }
            textEditOrderID.Text = orderId;
        }

        /// <summary>
        /// Checks run in this order: at least one committed row, a customer name that is not blank,
        /// then the exchange rate. ValidateDoallrAmountIsEnterd returns true when the rate is
        /// missing, which is why a true result ends the save.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if(gridView1.DataRowCount <= 0)
            {
                
                MessageBox.Show("القائمة فارغة لا تحتوي على اي مواد", "خطا في التخزين", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(textEditCustomerName.Text))
            {
                MessageBox.Show("اسم الزبون لا يمكن ان يكون فارغا", "خطا في التخزين", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }
            if (ValidateDoallrAmountIsEnterd()) return;
            Data_Repository.DataCollection.Orders order = new Data_Repository.DataCollection.Orders();
            order.AgentName = textEditAgent.Text.Trim();
            order.CustomerName = textEditCustomerName.Text.Trim();
            order.DiscountType = textEditDiscountType.Text.Trim();
            order.OrderId = textEditOrderID.Text.Trim();
            order.Note = textEditNote.Text.Trim();
            order.PayType = textEditPayType.Text.Trim();
            order.ReciptID = textEditReciptID.Text.Trim();

            order.OrderDate = Convert.ToDateTime(textEditOrderDate.Text.Trim());
            
            // Blank fields are stored as 0. Other text goes through decimal.Parse with its default
            // number style, which accepts group separators such as those in "1,250" but throws on
            // other non-numeric text.
            order.DiscountAmount = !string.IsNullOrWhiteSpace(textEditDiscontAmount.Text) ? decimal.Parse(textEditDiscontAmount.Text.Trim()) : 0;
            order.DollerMarketValue = !string.IsNullOrWhiteSpace(textEditDollarMarketValue.Text) ? decimal.Parse(textEditDollarMarketValue.Text.Trim()) : 0;
            order.OrderTotalInDinarBeforeDiscount = !string.IsNullOrWhiteSpace(textEditOrderTotalInDinarBeforeDiscount.Text) ? decimal.Parse(textEditOrderTotalInDinarBeforeDiscount.Text.Trim()) : 0;
            order.OrderTotalInDoallrBeforeDiscount = !string.IsNullOrWhiteSpace(textEditOrderTotalInDollarBeforeDiscount.Text) ? decimal.Parse(textEditOrderTotalInDollarBeforeDiscount.Text.Trim()) : 0;

            order.OrderTotalInDinarAfterDiscount = !string.IsNullOrWhiteSpace(textEditOrderTotalInDinar.Text) ? decimal.Parse(textEditOrderTotalInDinar.Text) : 0;
            order.OrderTotalInDoallrAfterDiscount = !string.IsNullOrWhiteSpace(textEditOrderTotalInDollar.Text) ? decimal.Parse(textEditOrderTotalInDollar.Text) : 0;
            order.Items=new BindingList<OrderItem>();

            // Rows are read by index, which is used as the row handle. Every cell in a row must
            // hold a value, because ToString is called on each one, and Amount must parse as an
            // int.
            var rowsCount = gridView1.DataRowCount;
            for (int i = 0; i < rowsCount; i++)
            {
                var item = new OrderItem()
                {
                    ItemName = gridView1.GetRowCellValue(i, "ItemName").ToString(),
                    Amount = int.Parse( gridView1.GetRowCellValue(i, "Amount").ToString()),
                    ItemPriceInDenar = decimal.Parse(gridView1.GetRowCellValue(i, "ItemPriceInDenar").ToString()),
                    ItemPriceInDoaller = decimal.Parse(gridView1.GetRowCellValue(i, "ItemPriceInDoaller").ToString()),
                    ItemTotalInDenar = decimal.Parse(gridView1.GetRowCellValue(i, "ItemTotalInDenar").ToString()),
                    ItemTotalInDoaller = 
                    decimal.Parse(gridView1.GetRowCellValue(i, "ItemTotalInDoaller").ToString())
                };
                
                order.Items.Add(item);
            }
           
            
            // A new order gets a fresh Guid. An edited order keeps the Guid made from _orderID,
            // and its stored record is removed before the replacement is saved, so an edit
            // replaces the record rather than updating it.
            if (!_isEdit)
            {
                order.ID = Guid.NewGuid();
                AppDataSource.SaveOrder(order);
            }
            else
            {
                order.ID = new Guid(_orderID);
                AppDataSource.RemoveOrder(_orderID);
                AppDataSource.SaveOrder(order);
            }
            Close(); 
        }

        /// <summary>
        /// Returns true, and puts an error icon on the rate field, only when the rate text is empty
        /// or exactly "0". Text such as "-5" passes here and is caught by
        /// textEditDollarMarketValue_EditValueChanged instead. ClearErrors clears every error the
        /// provider holds, not just the one for the rate field.
        /// </summary>
        private bool ValidateDoallrAmountIsEnterd()
        {
            bool isError=false ;
            if (textEditDollarMarketValue.Text == "0" || string.IsNullOrEmpty(textEditDollarMarketValue.Text))
            {
                dxErrorProvider1.SetError(textEditDollarMarketValue, "يجب ادخال سعر صرف الدولار");
                isError = true;
            }
            else
            {
                dxErrorProvider1.ClearErrors();
              
            }
            return isError;
        }

        #region validate Grid

        /// <summary>
        /// Rejects a row whose item name is null or blank, or whose quantity, dollar price or dinar
        /// price is not a boxed numeric or Boolean value. A null cell fails every is test. The
        /// total columns are not checked. Setting e.Valid to false keeps the row from being
        /// committed, so RowUpdated does not fire for it.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            bool isEror = false;
            GridColumn column = view.Columns["ItemName"];
            object val = view.GetRowCellValue(e.RowHandle, column);
            if (val == null || string.IsNullOrWhiteSpace(val.ToString()))
            {
                view.SetColumnError(column, "يجب ادخال اسم المادة");
                isEror = true;
            }
            column = view.Columns["Amount"];
            val = view.GetRowCellValue(e.RowHandle, column);
            if (!(val is short || val is int || val is long || val is decimal || val is float||val is Double || val is Boolean))
            {
                view.SetColumnError(column, "قيمة الحقل يجب ان تكون رقم");
                isEror = true;
            }
            column = view.Columns["ItemPriceInDoaller"];
            val = view.GetRowCellValue(e.RowHandle, column);
            if (!(val is short || val is int || val is long || val is decimal || val is float || val is Double || val is Boolean))
            {
                isEror = true;
                view.SetColumnError(column, "قيمة الحقل يجب ان تكون رقم");
            }
            column = view.Columns["ItemPriceInDenar"];
            val = view.GetRowCellValue(e.RowHandle, column);
            if (!(val is short || val is int || val is long || val is decimal || val is float || val is Double || val is Boolean))
            {
                isEror = true;
                view.SetColumnError(column, "قيمة الحقل يجب ان تكون رقم");
            }
            if (isEror)
            {
                e.Valid = false; 
            } 
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default error dialog, so the user sees only the
            // column error icons set in gridView1_ValidateRow.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        #endregion
        
        #region Calculate Summaries
        /// <summary>
        /// Reads the row's quantity first, so every change, including the nested writes to the
        /// total columns, needs Amount to parse as an int. Example with rate 1250 and quantity 3: a
        /// dinar price of 25000 gives a dollar price of 20, a dinar total of 75000 and a dollar
        /// total of 60.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var amount = int.Parse(gridView1.GetRowCellValue(e.RowHandle,gridView1.Columns["Amount"]).ToString());
            decimal dinarPrice;
            decimal dollarPrice;
            switch (e.Column.Caption.Trim())
            {
                case "السعر بالدينار":
                    if (!procc)
                        break;
                    procc = false; 
                    dinarPrice = decimal.Parse(e.Value.ToString());
                    dollarPrice = dinarPrice/decimal.Parse(textEditDollarMarketValue.Text.Trim());
                    // The nested writes to the total columns raise CellValueChanged again, but
                    // their captions match no case, so they change nothing further.
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemTotalInDenar"], dinarPrice * amount);
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemTotalInDoaller"], dollarPrice * amount);
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemPriceInDoaller"], dollarPrice);
                    procc = true;
                    break;
                case "السعر بالدولار":
                    if (!procc)
                        break;
                    procc = false;
                    dollarPrice = decimal.Parse(e.Value.ToString());
                    dinarPrice = dollarPrice * decimal.Parse(textEditDollarMarketValue.Text.Trim());
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemTotalInDenar"], dinarPrice * amount);
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemTotalInDoaller"], dollarPrice * amount);
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemPriceInDenar"], dinarPrice);
                    procc = true;
                    break;
                // This case needs no guard, because it writes only the total columns. With prices
                // of 25000 and 20, changing the quantity to 4 gives totals of 100000 and 80. A
                // later change of rate does not reprice stored rows, because only price edits use
                // the rate.
                case "الكمية":
                    
                    dinarPrice = decimal.Parse(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["ItemPriceInDenar"]).ToString());
                    dollarPrice = decimal.Parse(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["ItemPriceInDoaller"]).ToString());
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemTotalInDenar"],dinarPrice * amount);
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["ItemTotalInDoaller"], dollarPrice * amount);
                    break; 
            }
            
        }

        /// <summary>
        /// Fires after a row passes gridView1_ValidateRow and is committed. Summaries are refreshed
        /// only when a rate is entered.
        /// </summary>
        private void gridView1_RowUpdated(object sender, RowObjectEventArgs e)
        {

            if (ValidateDoallrAmountIsEnterd()) return;
            CalcSummaries();

        }

        /// <summary>
        /// Sums the stored row totals over every data row, writes them as the before-discount
        /// totals, then derives the after-discount totals from the discount type and amount. With
        /// no rows, or with a rate that is empty or not positive, all four total fields are
        /// blanked, including the before-discount pair just written.
        /// </summary>
        private void CalcSummaries()
        {
            var count = gridView1.DataRowCount;
                if (count <= 0)
                {
                    ClearForm();
                    return;
                }

                decimal totalInDenar = 0;
                decimal totalingDoaller = 0;
                var denaarColumn = gridView1.Columns.ColumnByFieldName("ItemTotalInDenar");
                var doallrColumn = gridView1.Columns.ColumnByFieldName("ItemTotalInDoaller");
                // Without the total columns nothing can be summed, and the total fields keep their
                // previous text.
                if (denaarColumn == null || doallrColumn == null) return;
                for (var i = 0; i < count; i++)
                {
                    var val = gridView1.GetRowCellValue(i, denaarColumn);
                    totalInDenar += decimal.Parse(val.ToString());
                    var doal = gridView1.GetRowCellValue(i, doallrColumn);
                    totalingDoaller += decimal.Parse(doal.ToString());
                }
                textEditOrderTotalInDinarBeforeDiscount.Text = totalInDenar.ToString();
                textEditOrderTotalInDollarBeforeDiscount.Text = totalingDoaller.ToString();
                if (string.IsNullOrEmpty(textEditDollarMarketValue.Text) || decimal.Parse(textEditDollarMarketValue.Text) <= 0)
                {
                    ClearForm();
                    return;
                }
                // With no discount amount, the after-discount totals are the before-discount ones.
                textEditOrderTotalInDinar.Text = totalInDenar.ToString();
                textEditOrderTotalInDollar.Text = totalingDoaller.ToString();
                if (textEditDiscontAmount.Text == "0" || string.IsNullOrEmpty(textEditDiscontAmount.Text))
                    return;

                // oneInDoller converts dinars to dollars and is used only in the dinar-discount
                // case. discAmountTotal converts a dollar discount to dinars and is used only in
                // the dollar-discount case.
                decimal oneInDoller=(1/decimal.Parse(textEditDollarMarketValue.Text.Trim()));
                decimal discAmountTotal = decimal.Parse(textEditDollarMarketValue.Text) *
                                          decimal.Parse(textEditDiscontAmount.Text);

                // Any other type, including the default "لا يوجد خصم", leaves the after-discount
                // totals equal to the before-discount ones. Example with rate 1250, totals 75000 / 60
                // and discount 12500 dinar: 62500 dinar and 50 dollars. A 10 dollar discount gives
                // the same two results.
                switch (textEditDiscountType.Text)
                {
                    // These case labels must match, character for character, the entries that
                    // GetDiscountsList supplies to the combo.
                    case "مبلغ خصم بالدينار":
                        textEditOrderTotalInDinar.Text =
                            (totalInDenar - decimal.Parse(textEditDiscontAmount.Text)).ToString();
                        decimal oneDoallr = oneInDoller * decimal.Parse(textEditDiscontAmount.Text.Trim());
                        textEditOrderTotalInDollar.Text =
                            (totalingDoaller - oneDoallr).ToString();
                        break;
                    case "مبلغ خصم بالدولار":
                        textEditOrderTotalInDollar.Text = (totalingDoaller - decimal.Parse(textEditDiscontAmount.Text)).ToString();
                        textEditOrderTotalInDinar.Text = (totalInDenar - discAmountTotal).ToString();
                        break;
                }
        }
        /// <summary>
        /// Blanks only the four total fields. The header fields, the grid and the discount fields
        /// are left unchanged.
        /// </summary>
        private void ClearForm()
        {
            textEditOrderTotalInDinar.Text = "";
            textEditOrderTotalInDinarBeforeDiscount.Text = "";
            textEditOrderTotalInDollar.Text = "";
            textEditOrderTotalInDollarBeforeDiscount.Text = "";
        }

        /// <summary>
        /// Without a rate, the selection is rejected and the combo text is reset to empty. With a
        /// rate, the totals are recomputed for the new discount type.
        /// </summary>
        private void textEditDiscountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ValidateDoallrAmountIsEnterd())
            {
                MessageBox.Show("يجب ادخال سعر صرف الدولار","خطا",MessageBoxButtons.OK,MessageBoxIcon.Error);
                textEditDiscountType.Text = "";

            }
            else
                CalcSummaries();
        }

        /// <summary>
        /// Uses the same pattern as the discount-type handler. An empty amount later makes
        /// CalcSummaries leave the after-discount totals equal to the before-discount ones.
        /// </summary>
        private void textEditDiscontAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (ValidateDoallrAmountIsEnterd())
            {
                MessageBox.Show("يجب ادخال سعر صرف الدولار", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEditDiscontAmount.Text = "";

            }
            else
                CalcSummaries();
        }
        /// <summary>
        /// Covers added and deleted rows, including a deletion that leaves the grid empty. No rate
        /// check is made here, because CalcSummaries blanks the totals itself when the rate is
        /// invalid.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            CalcSummaries();
        }

        /// <summary>
        /// decimal.Parse throws if the text is not a number. A non-positive rate disables the grid
        /// group, so no rows can be added or edited, along with the discount fields, the totals and
        /// the save button. A valid rate enables them again and recomputes the totals at the new
        /// rate.
        /// </summary>
        private void textEditDollarMarketValue_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEditDollarMarketValue.Text) || decimal.Parse(textEditDollarMarketValue.Text)<=0)
            {
                textEditDiscountType.Enabled = false;
                textEditDiscontAmount.Enabled = false;
                groupControl2.Enabled = false;
                simpleButtonSave.Enabled = false;
                textEditOrderTotalInDinar.Enabled = false;
                textEditOrderTotalInDollar.Enabled = false;
                textEditOrderTotalInDinarBeforeDiscount.Enabled = false;
                textEditOrderTotalInDollarBeforeDiscount.Enabled = false;
                dxErrorProvider1.SetError(textEditDollarMarketValue,"قيمة الحقل يجب ان تكون اكبر من صفر");

            }
            else
            {
                textEditDiscountType.Enabled = true;
                textEditDiscontAmount.Enabled = true;
                groupControl2.Enabled = true;
                simpleButtonSave.Enabled = true;
                textEditOrderTotalInDinar.Enabled = true;
                textEditOrderTotalInDollar.Enabled = true;
                textEditOrderTotalInDinarBeforeDiscount.Enabled = true;
                textEditOrderTotalInDollarBeforeDiscount.Enabled = true;
                dxErrorProvider1.ClearErrors();
                CalcSummaries();
            }
        }


        #endregion

        /// <summary>
        /// Setting e.Handled stops the Append button from adding a row while the rate is missing.
        /// The grid group is also disabled while the rate text is empty or not positive.
        /// </summary>
        private void gridControlOrderDetails_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == NavigatorButtonType.Append)
            {
                if (ValidateDoallrAmountIsEnterd())
                {
                    MessageBox.Show("يجب ادخال سعر صرف الدولار", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                    
                }
            }
        }

    }
}
