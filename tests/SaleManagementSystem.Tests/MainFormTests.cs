/*
 * Opens the main window over the sample data and checks that its purchases panel lists both seeded
 * purchases. It then opens the edit menu, which must list the seeded sale orders, clicks A0002 and
 * checks that the order form opened by the click shows that number.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SaleManagementSystem.Forms.Orders;
using SaleManagementSystem.UserControls;
using Xunit;

namespace SaleManagementSystem.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowHoldsThePurchasesAndItsMenuOpensTheSeededOrders()
        {
            Ui.SampleData();
            var main = Ui.Shown(new MainForm());
            var view = Ui.Field<GridView>(Ui.Field<M2UserControl>(main, "purchasesPanel"), "gridView1");
            var numbers = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "OrderId")).ToList();
            Assert.Contains("B00001", numbers);
            Assert.Contains("B00002", numbers);

            var edit = Ui.Field<ToolStripMenuItem>(main, "editOrderItem");
            edit.ShowDropDown();
            var orders = edit.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
            Assert.Contains("A0001", orders);
            Assert.Contains("A0002", orders);

            string opened = null;
            // The callback receives the form that the click opens and copies its order number into
            // opened, which is asserted once Ui.Run returns.
            Ui.Run(() => edit.DropDownItems[orders.IndexOf("A0002")].PerformClick(), form => opened = Ui.Field<TextEdit>((OrderForm)form, "textEditOrderID").Text);
            Assert.Equal("A0002", opened);
            main.Close();
        }
    }
}
