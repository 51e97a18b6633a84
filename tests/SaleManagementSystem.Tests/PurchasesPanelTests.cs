/*
 * Tests the purchases panel that the main window hosts: the grid's rows and captions, expanding a
 * purchase into its item lines, delete confirmation, the search box, export to an Excel file and
 * print preview, and the links that open windows. Each test takes the panel from a fresh MainForm
 * and reads its private controls by field name. Opened records which windows an action opens, so
 * tests can assert on them. xUnit builds a new class instance for every fact, so the constructor's
 * call runs before each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Data_Repository;
using Data_Repository.DataCollection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using SaleManagementSystem.Forms;
using SaleManagementSystem.Forms.Purchases;
using SaleManagementSystem.UserControls;
using Xunit;

namespace SaleManagementSystem.Tests
{
    public class PurchasesPanelTests
    {
        public PurchasesPanelTests()
        {
            Ui.SampleData();
        }

        /// <summary>The panel as the main window shows it.</summary>
        private static M2UserControl Panel()
        {
            // A new MainForm is built on every call, so each panel comes from its own window.
            return Ui.Field<M2UserControl>(Ui.Shown(new MainForm()), "purchasesPanel");
        }

        private static GridView View(M2UserControl panel)
        {
            return Ui.Field<GridView>(panel, "gridView1");
        }

        private static void ClickLink(M2UserControl panel, string caption)
        {
            // Single throws unless exactly one child of navBarControl has this caption.
            Ui.Click(Ui.Field<Control>(panel, "navBarControl").Controls.Cast<Control>().Single(c => c.Text == caption));
        }

        /// <summary>The purchase number that each window the step opens shows, or its type.</summary>
        private static List<string> Opened(Action step)
        {
            var opened = new List<string>();
            // A PurchasesForm is recorded by the order number in its text box and any other window
            // by its type name, so tests can compare against nameof(UnderConstruction).
            Ui.Run(step, form => opened.Add(form is PurchasesForm ? Ui.Field<TextEdit>(form, "textEditOrderID").Text : form.GetType().Name));
            return opened;
        }

        [Fact]
        public void GridListsPurchasesNewestFirstAndExpandsTheirLines()
        {
            var panel = Panel();
            var view = View(panel);
            var purchases = AppDataSource.GetPurchasesList();
            // Sequence equality is element by element, so grid rows must match GetPurchasesList in
            // the same order.
            Assert.Equal(purchases.Select(p => p.OrderId), Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "OrderId")));
            // Only visible columns are compared, in display order.
            Assert.Equal(new[] { "رقم القائمة", "التاريخ", "جهة التوريد", "نوع الدفع", "سند الصرف", "المجموع بالدينار", "المجموع بالدولار" },
                view.Columns.Where(c => c.Visible).Select(c => c.Caption));

            Ui.Call(Ui.Table(Ui.Field<GridControl>(panel, "gridControl1")), "OnCellContentClick", new DataGridViewCellEventArgs(0, 0));
            var detail = (GridView)view.GetDetailView(0, 0);
            Assert.Equal(purchases[0].Items.Select(i => i.ItemName), Enumerable.Range(0, detail.RowCount).Select(i => detail.GetRowCellValue(i, "ItemName")));
            // Four of these captions end in a space, and the comparison is exact.
            Assert.Equal(new[] { "اسم المادة", "عدد المفرد", "سعر المفرد بالدولار ", "السعر الكلي بالدولار ", "سعر المفرد بالدينار ", "السعر الكلي بالدينار " },
                detail.Columns.Select(c => c.Caption));
        }

        [Fact]
        public void DeleteAsksWithTheNumberAndRemovesOnYesOnly()
        {
            var purchase = new Purchases { ID = Guid.NewGuid(), OrderId = "B99999", OrderDate = DateTime.Today };
            AppDataSource.SavePurchases(purchase);
            var panel = Panel();
            // The prompt names B99999, so Delete acts on the purchase just saved; answering No
            // must leave it stored.
            Assert.Equal(new[] { "هل ترغب فعلا بحذف\n B99999" }, Ui.Run(panel.Delete, answer: DialogResult.No));
            Assert.NotNull(AppDataSource.GetSinglePurchasesOrder(purchase.ID.ToString()));
            Ui.Run(panel.Delete, answer: DialogResult.Yes);
            Assert.Null(AppDataSource.GetSinglePurchasesOrder(purchase.ID.ToString()));
            Assert.NotEqual("B99999", View(panel).GetRowCellValue(0, "OrderId"));

            // ToList copies the orders first, because that same collection is cleared next; the
            // finally block saves each copy back even if an assertion fails.
            var all = AppDataSource.GetPurchasesOrders().ToList();
            AppDataSource.GetPurchasesOrders().Clear();
            try
            {
                // Reloading from the emptied store leaves no row, so Delete must show the
                // nothing-to-delete message.
                panel.LoadData();
                Assert.Equal(new[] { "لا توجد قائمة لحذفها" }, Ui.Run(panel.Delete));
            }
            finally
            {
                all.ForEach(AppDataSource.SavePurchases);
            }
        }

        [Fact]
        public void SearchKeepsOnlyTheRowsThatContainItsText()
        {
            var panel = Panel();
            ClickLink(panel, "بحث عام");
            // The search box is the only TextBox in the grid control's visible panel docked at the
            // top.
            var find = Ui.Field<GridControl>(panel, "gridControl1").Controls.OfType<Panel>().Single(p => p.Visible && p.Dock == DockStyle.Top).Controls.OfType<TextBox>().Single();
            find.Text = "walgreen";
            // Only B00002 is expected to contain "walgreen".
            Assert.Equal(new object[] { "B00002" }, Enumerable.Range(0, View(panel).RowCount).Select(i => View(panel).GetRowCellValue(i, "OrderId")));
            // LoadData must clear the filter and bring back every purchase.
            panel.LoadData();
            Assert.Equal(AppDataSource.GetPurchasesList().Count, View(panel).RowCount);
        }

        [Fact]
        public void ExportWritesARowPerPurchaseAndPrintShowsThemOnAPage()
        {
            var panel = Panel();
            // A Guid file name keeps runs from overwriting each other's exports.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            panel.ExportToExcel(file);
            using (var stream = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("رقم القائمة", sheet.GetRow(0).GetCell(0).StringCellValue);
                // Row 0 holds headers and LastRowNum is the zero-based index of the last row. With
                // three purchases it is 3, so Range(1, 3) reads rows 1 to 3.
                Assert.Equal(AppDataSource.GetPurchasesList().Select(p => p.OrderId), Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
            }
            File.Delete(file);

            string page = null;
            // The page text is read from the first nested control of the preview.
            Ui.Run(panel.Print, preview => page = preview.Controls[0].Controls[0].Text);
            Assert.Contains("B00001", page);
            Assert.Contains("walgreen", page);
        }

        [Fact]
        public void LinksAndDoubleClickOpenThePurchaseForm()
        {
            var panel = Panel();
            var view = View(panel);
            var table = Ui.Table(Ui.Field<GridControl>(panel, "gridControl1"));
            Assert.Equal(new[] { view.GetRowCellValue(0, "OrderId") }, Opened(() => ClickLink(panel, "تعديل")));

            // The rectangle is for column 2 of row 1; placing the cursor 5 pixels inside it lets
            // the double-click find row 1.
            var cell = table.GetCellDisplayRectangle(2, 1, false);
            Cursor.Position = table.PointToScreen(new System.Drawing.Point(cell.X + 5, cell.Y + 5));
            Assert.Equal(new[] { view.GetRowCellValue(1, "OrderId") }, Opened(() => Ui.Call(table, "OnDoubleClick", EventArgs.Empty)));

            // The next number is the highest numeric part after the "B" plus one, padded to five
            // digits. B00012 gives B00013. int.Parse throws if an OrderId has non-digits after its
            // first character.
            string next = "B" + (AppDataSource.GetPurchasesList().Max(p => int.Parse(p.OrderId.Substring(1))) + 1).ToString("00000");
            Assert.Equal(new[] { next }, Opened(() => ClickLink(panel, "اضف قائمة")));
        }

        [Fact]
        public void LinksWithoutAFeatureOpenUnderConstruction()
        {
            var panel = Panel();
            // Each caption must open exactly one window, of type UnderConstruction.
            foreach (var caption in new[] { "مشتريات اليوم", "مشتريات هذا الشهر", "بحث حسب تاريخ" })
                Assert.Equal(new[] { nameof(UnderConstruction) }, Opened(() => ClickLink(panel, caption)));
        }
    }
}
