/*
 * Drives PurchasesForm the way a user would, through the Ui helpers. A new purchase opened from
 * the purchases panel must get the next B number, convert whichever price is typed through the
 * 1250 rate and store its line and order totals. The panel's grid must then show it first. A
 * stored purchase opened by its Guid must show its values and be saved back under the same Guid.
 * Missing lines, a missing supplier or a missing rate must each stop the save. Every purchase a
 * test adds is removed again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Data_Repository;
using Data_Repository.DataCollection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using SaleManagementSystem.Forms.Purchases;
using SaleManagementSystem.UserControls;
using Xunit;

namespace SaleManagementSystem.Tests
{
    public class PurchasesFormTests
    {
        public PurchasesFormTests()
        {
            Ui.SampleData();
        }

        /// <summary>
        /// Only one price column is typed, and the test expects the other currency's price to be
        /// worked out from it.
        /// </summary>
        private static void AddLine(Form form, int row, string item, string amount, string priceField, string price)
        {
            var grid = Ui.Field<GridControl>(form, "gridControlLines");
            Ui.Press(grid, NavigatorButtonType.Append);
            Ui.Type(grid, row, "ItemName", item);
            Ui.Type(grid, row, "Amount", amount);
            Ui.Type(grid, row, priceField, price);
        }

        /// <summary>
        /// Focus goes to the button first so a cell still being edited leaves the grid before the
        /// click.
        /// </summary>
        private static void Save(Form form)
        {
            var save = Ui.Field<SimpleButton>(form, "simpleButtonSave");
            Ui.FocusOn(save);
            save.PerformClick();
        }

        [Fact]
        public void NewPurchaseIsSavedWithItsNumberSupplierLinesAndTotals()
        {
            // The next number is the highest numeric part after the leading B plus one, padded to
            // five digits.
            string number = "B" + (AppDataSource.GetPurchasesList().Max(p => int.Parse(p.OrderId.Substring(1))) + 1).ToString("00000");
            string shown = null;
            var panel = new M2UserControl();
            // AddNew opens the purchase form, and the callback fills it in and saves it while it
            // is shown.
            Ui.Run(panel.AddNew, form =>
            {
                shown = Ui.Field<TextEdit>(form, "textEditOrderID").Text;
                Ui.Field<ComboBoxEdit>(form, "textEditSupplierName").EditValue = "شركة كذا المصرية";
                AddLine(form, 0, "توكسيل شراب", "3", "ItemPriceInDenar", "25000");
                // A dollar price of 10 gives 10 × 1250 = 12500 dinar; with amount 2 the line
                // totals are 25000 dinar and 20 dollars.
                AddLine(form, 1, "تولين د شراب", "2", "ItemPriceInDoaller", "10");
                Save(form);
            });

            // Purchases are listed newest first, so First is the one just saved.
            var saved = AppDataSource.GetPurchasesList().First();
            AppDataSource.removePurchaese(saved.ID.ToString());
            Assert.Equal((number, number, "شركة كذا المصرية", 1250m), (shown, saved.OrderId, saved.SupplierName, saved.DollerMarketValue));
            Assert.Equal(new[] { ("توكسيل شراب", 3, 25000m, 20m, 75000m, 60m), ("تولين د شراب", 2, 12500m, 10m, 25000m, 20m) },
                saved.Items.Select(l => (l.ItemName, l.Amount, l.ItemPriceInDenar, l.ItemPriceInDoaller, l.ItemTotalInDenar, l.ItemTotalInDoaller)));
            // Order totals are the line sums: 75000 + 25000 = 100000 dinar and 60 + 20 = 80
            // dollars.
            Assert.Equal((100000m, 80m), (saved.OrderTotalInDinar, saved.OrderTotalInDoallr));
            // The panel's grid must already show the new purchase in its first row once the form
            // is closed.
            Assert.Equal(number, Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "gridView1").GetRowCellValue(0, "OrderId"));
        }

        [Fact]
        public void EditedPurchaseIsSavedUnderItsOwnId()
        {
            var purchase = new Purchases
            {
                ID = Guid.NewGuid(), OrderId = "B70001", OrderDate = DateTime.Today, SupplierName = "walgreen", PayType = "نقدي", ReciptID = "77",
                DollerMarketValue = 1250, OrderTotalInDinar = 2500, OrderTotalInDoallr = 2,
                Items = new BindingList<OrderItem> { new OrderItem { ItemName = "توكسيل شراب", Amount = 1, ItemPriceInDenar = 2500, ItemPriceInDoaller = 2, ItemTotalInDenar = 2500, ItemTotalInDoaller = 2 } }
            };
            AppDataSource.SavePurchases(purchase);
            int count = AppDataSource.GetPurchasesList().Count;
            string[] shown = null;
            Ui.Run(() => new PurchasesForm(purchase.ID.ToString()).ShowDialog(), form =>
            {
                shown = new[] { "textEditOrderID", "textEditSupplierName", "textEditPayType", "textEditReciptID", "textEditDollarMarketValue", "textEditTotalInDinar" }
                    .Select(f => Ui.Field<Control>(form, f).Text).ToArray();
                Ui.Field<ComboBoxEdit>(form, "textEditSupplierName").EditValue = "شركة كذا الالمانية";
                // Raising the amount from 1 to 4 must give 4 × 2500 = 10000 dinar and 4 × 2 = 8
                // dollars.
                Ui.Type(Ui.Field<GridControl>(form, "gridControlLines"), 0, "Amount", "4");
                Save(form);
            });

            var saved = AppDataSource.GetSinglePurchasesOrder(purchase.ID.ToString());
            AppDataSource.removePurchaese(purchase.ID.ToString());
            Assert.Equal(new[] { "B70001", "walgreen", "نقدي", "77", "1250", "2500" }, shown);
            // After removal the list is one shorter than before, so the edit replaced the stored
            // purchase and added none.
            Assert.Equal(count, AppDataSource.GetPurchasesList().Count + 1);
            // The save stores a new object under the same Guid; it does not change the original
            // instance.
            Assert.NotSame(purchase, saved);
            Assert.Equal(("B70001", "شركة كذا الالمانية", 4, 10000m, 8m), (saved.OrderId, saved.SupplierName, saved.Items[0].Amount, saved.OrderTotalInDinar, saved.OrderTotalInDoallr));
        }

        [Fact]
        public void PurchaseWithoutLinesSupplierOrRateIsNotSaved()
        {
            int count = AppDataSource.GetPurchasesList().Count;
            var form = Ui.Shown(new PurchasesForm());
            var rate = Ui.Field<TextEdit>(form, "textEditDollarMarketValue");
            var errors = Ui.Field<ErrorProvider>(Ui.Field<object>(form, "dxErrorProvider1"), "provider");

            // Each missing part is refused with its own message: no lines first, then no supplier
            // once a line is added.
            Assert.Equal(new[] { "القائمة فارغة لا تحتوي على اي مواد" }, Ui.Run(() => Save(form)));
            AddLine(form, 0, "توكسيل شراب", "1", "ItemPriceInDoaller", "2");
            Assert.Equal(new[] { "اسم جهة التوريد لا يمكن ان يكون فارغا" }, Ui.Run(() => Save(form)));
            Ui.Field<ComboBoxEdit>(form, "textEditSupplierName").EditValue = "walgreen";
            rate.Text = "";
            // An empty rate shows no message at all; it is refused only through the error text on
            // the rate box, and the form stays open.
            Assert.Empty(Ui.Run(() => Save(form)));
            Assert.Equal("يجب ادخال سعر صرف الدولار", errors.GetError(rate));

            Assert.False(form.IsDisposed);
            form.Close();
            Assert.Equal(count, AppDataSource.GetPurchasesList().Count);
        }
    }
}
