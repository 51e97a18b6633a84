/*
 * Drives OrderForm the way a user would, reading its private controls by field name through
 * Ui.Field. It checks that a new order is numbered after the highest stored one, that line prices
 * convert between dinar and dollar at the form's rate, that discounts apply in either currency and
 * that save stores the order. A stored order opened by its Guid must show its values and be saved
 * back under the same Guid. Invalid input must be refused without storing anything. Each test
 * removes what it added so that order counts match across tests.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Data_Repository;
using Data_Repository.DataCollection;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SaleManagementSystem.Forms.Orders;
using Xunit;

namespace SaleManagementSystem.Tests
{
    public class OrderFormTests
    {
        public OrderFormTests()
        {
            Ui.SampleData();
        }

        private static string Text(Form form, string field)
        {
            return Ui.Field<Control>(form, field).Text;
        }

        [Fact]
        public void NewOrderIsNumberedPricedDiscountedAndSaved()
        {
            // The numeric part after the leading letter, plus one: if the highest order is A0002,
            // next is 3 and the expected number is A00003.
            int next = AppDataSource.GetOrdersList().Max(o => int.Parse(o.OrderId.Substring(1))) + 1;
            int count = AppDataSource.GetOrdersList().Count;
            var form = Ui.Shown(new OrderForm());
            var view = Ui.Field<GridView>(form, "gridView1");
            var grid = Ui.Field<GridControl>(form, "gridControlOrderDetails");
            var discountType = Ui.Field<ComboBoxEdit>(form, "textEditDiscountType");
            var discount = Ui.Field<TextEdit>(form, "textEditDiscontAmount");

            Assert.Equal("A" + next.ToString("00000"), Text(form, "textEditOrderID"));
            // Each combo box must offer exactly the store's lookup list.
            Assert.Equal(AppDataSource.GetCustomersNamesList(), Ui.Field<ComboBoxEdit>(form, "textEditCustomerName").Properties.Items);
            Assert.Equal(AppDataSource.GetPayTypeList(), Ui.Field<ComboBoxEdit>(form, "textEditPayType").Properties.Items);
            Assert.Equal(AppDataSource.GetDiscountsList(), discountType.Properties.Items);
            Assert.Equal(AppDataSource.ItemsNames(), ((RepositoryItemComboBox)view.Columns["ItemName"].ColumnEdit).Items);

            // Append adds an empty line at row 0, which the following calls fill in.
            Ui.Press(grid, NavigatorButtonType.Append);
            Ui.Type(grid, 0, "ItemName", "توكسيل شراب");
            Ui.Type(grid, 0, "Amount", "3");
            Ui.Type(grid, 0, "ItemPriceInDenar", "25000");
            // The default rate is 1250 (asserted at save), so a price of 25000 gives 25000 / 1250
            // = 20 dollars; amount 3 gives totals of 75000 dinar and 60 dollars.
            Assert.Equal(new object[] { 20m, 75000m, 60m }, new[] { "ItemPriceInDoaller", "ItemTotalInDenar", "ItemTotalInDoaller" }.Select(f => view.GetRowCellValue(0, f)));
            // Focus leaves the grid before the footer totals are read.
            Ui.FocusOn(discount);
            Assert.Equal(("75000", "60"), (Text(form, "textEditOrderTotalInDinarBeforeDiscount"), Text(form, "textEditOrderTotalInDollarBeforeDiscount")));
            Assert.Equal(("75000", "60"), (Text(form, "textEditOrderTotalInDinar"), Text(form, "textEditOrderTotalInDollar")));

            discountType.EditValue = "مبلغ خصم بالدينار";
            discount.Text = "12500";
            // A dinar discount of 12500 leaves 75000 − 12500 = 62500 dinar, and the dollar side
            // drops by 12500 / 1250 = 10, to 50.
            Assert.Equal((62500m, 50m), (decimal.Parse(Text(form, "textEditOrderTotalInDinar")), decimal.Parse(Text(form, "textEditOrderTotalInDollar"))));
            discount.Text = "0";
            // A zero discount brings the after-discount totals back to the before-discount values.
            Assert.Equal(("75000", "60"), (Text(form, "textEditOrderTotalInDinar"), Text(form, "textEditOrderTotalInDollar")));
            discountType.EditValue = "مبلغ خصم بالدولار";
            discount.Text = "10";
            // A 10 dollar discount is 10 × 1250 = 12500 dinar, so it gives the same 62500 and 50
            // as the dinar discount.
            Assert.Equal((62500m, 50m), (decimal.Parse(Text(form, "textEditOrderTotalInDinar")), decimal.Parse(Text(form, "textEditOrderTotalInDollar"))));

            Ui.Field<ComboBoxEdit>(form, "textEditCustomerName").EditValue = "صيدلية الصباح";
            Ui.Field<SimpleButton>(form, "simpleButtonSave").PerformClick();

            // A successful save closes and disposes the form.
            Assert.True(form.IsDisposed);
            Assert.Equal(count + 1, AppDataSource.GetOrdersList().Count);
            // The new order is expected last in the list, and it is removed before the asserts so
            // that a failure still leaves the store clean.
            var order = AppDataSource.GetOrdersList().Last();
            AppDataSource.RemoveOrder(order.ID.ToString());
            // The test never sets the rate, so 1250 is the form's default, and the discount kept
            // is the last one chosen.
            Assert.Equal(("A" + next.ToString("00000"), "صيدلية الصباح", "مبلغ خصم بالدولار", 10m, 1250m), (order.OrderId, order.CustomerName, order.DiscountType, order.DiscountAmount, order.DollerMarketValue));
            Assert.Equal((75000m, 60m, 62500m, 50m), (order.OrderTotalInDinarBeforeDiscount, order.OrderTotalInDoallrBeforeDiscount, order.OrderTotalInDinarAfterDiscount, order.OrderTotalInDoallrAfterDiscount));
            var line = Assert.Single(order.Items);
            Assert.Equal(("توكسيل شراب", 3, 25000m, 20m, 75000m, 60m), (line.ItemName, line.Amount, line.ItemPriceInDenar, line.ItemPriceInDoaller, line.ItemTotalInDenar, line.ItemTotalInDoaller));
        }

        [Fact]
        public void EditedOrderKeepsItsGuidAndGetsItsNewContent()
        {
            var order = new Orders
            {
                ID = Guid.NewGuid(), OrderId = "A80001", CustomerName = "صيدلية العصر", PayType = "ذمة", OrderDate = DateTime.Today,
                DollerMarketValue = 1250, Note = "قديم", OrderTotalInDinarBeforeDiscount = 5000, OrderTotalInDoallrBeforeDiscount = 4,
                Items = new BindingList<OrderItem> { new OrderItem { ItemName = "توكسيل شراب", Amount = 2, ItemPriceInDenar = 2500, ItemPriceInDoaller = 2, ItemTotalInDenar = 5000, ItemTotalInDoaller = 4 } }
            };
            AppDataSource.SaveOrder(order);
            // The count is taken after the save, so it includes this order.
            int count = AppDataSource.GetOrdersList().Count;
            // Opening the form with the Guid string loads every field from the stored order.
            var form = Ui.Shown(new OrderForm(order.ID.ToString()));
            var grid = Ui.Field<GridControl>(form, "gridControlOrderDetails");

            Assert.Equal(new[] { "A80001", "صيدلية العصر", "ذمة", "1250", "قديم", "5000" },
                new[] { "textEditOrderID", "textEditCustomerName", "textEditPayType", "textEditDollarMarketValue", "textEditNote", "textEditOrderTotalInDinarBeforeDiscount" }.Select(f => Text(form, f)));
            Assert.Equal("توكسيل شراب", Ui.Field<GridView>(form, "gridView1").GetRowCellValue(0, "ItemName"));

            // Raising the amount from 2 to 4 must give 4 × 2500 = 10000 dinar and 4 × 2 = 8
            // dollars.
            Ui.Type(grid, 0, "Amount", "4");
            // Focus moves to the note box before its text changes, so the grid edit is left first.
            Ui.FocusOn(Ui.Field<Control>(form, "textEditNote"));
            Ui.Field<Control>(form, "textEditNote").Text = "جديد";
            Ui.Field<SimpleButton>(form, "simpleButtonSave").PerformClick();

            var saved = AppDataSource.GetSingleOrder(order.ID.ToString());
            AppDataSource.RemoveOrder(order.ID.ToString());
            // After removal the list is one shorter than before, so the edit replaced the order
            // and did not add a second one.
            Assert.Equal(count, AppDataSource.GetOrdersList().Count + 1);
            // The save stores a new object under the same Guid; it does not change the original
            // instance.
            Assert.NotSame(order, saved);
            Assert.Equal(("جديد", "A80001", 4, 10000m, 8m), (saved.Note, saved.OrderId, saved.Items[0].Amount, saved.OrderTotalInDinarBeforeDiscount, saved.OrderTotalInDoallrBeforeDiscount));
        }

        [Fact]
        public void MistakesAreRefusedAndNothingIsStored()
        {
            int count = AppDataSource.GetOrdersList().Count;
            var form = Ui.Shown(new OrderForm());
            var grid = Ui.Field<GridControl>(form, "gridControlOrderDetails");
            var save = Ui.Field<SimpleButton>(form, "simpleButtonSave");
            var rate = Ui.Field<TextEdit>(form, "textEditDollarMarketValue");
            // The field messages are read from the ErrorProvider kept in the provider field of the
            // form's dxErrorProvider1.
            var errors = Ui.Field<ErrorProvider>(Ui.Field<object>(form, "dxErrorProvider1"), "provider");

            // Saving with no lines must be refused with exactly this one message.
            Assert.Equal(new[] { "القائمة فارغة لا تحتوي على اي مواد" }, Ui.Run(save.PerformClick));

            Ui.Press(grid, NavigatorButtonType.Append);
            Ui.Type(grid, 0, "Amount", "1");
            // A second Append while the first line has no name is refused: the row count stays 1
            // and the name cell gets an error.
            Ui.Press(grid, NavigatorButtonType.Append);
            Assert.Equal(1, Ui.Field<GridView>(form, "gridView1").DataRowCount);
            Assert.Equal("يجب ادخال اسم المادة", Ui.Table(grid).Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "ItemName").ErrorText);

            Ui.Type(grid, 0, "ItemName", "توكسيل شراب");
            // Focus moves to the save button so the typed name leaves the grid before the click.
            Ui.FocusOn(save);
            // With a valid line but no customer, the save shows only the customer message.
            Assert.Equal(new[] { "اسم الزبون لا يمكن ان يكون فارغا" }, Ui.Run(save.PerformClick));

            // A zero rate must disable save, set the error text on the rate box and block new
            // lines.
            rate.Text = "0";
            Assert.False(save.Enabled);
            Assert.Equal("قيمة الحقل يجب ان تكون اكبر من صفر", errors.GetError(rate));
            Ui.Press(grid, NavigatorButtonType.Append);
            Assert.Equal(1, Ui.Field<GridView>(form, "gridView1").DataRowCount);

            form.Close();
            // Closing without a successful save must leave the order count unchanged.
            Assert.Equal(count, AppDataSource.GetOrdersList().Count);
        }
    }
}
