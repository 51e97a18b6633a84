/*
 * Tests the static AppDataSource store after Ui.SampleData has seeded it. The lookup lists and the
 * two seeded purchases are checked, and each kind of record goes through a save, find and remove
 * round trip. Every record a test adds gets a fresh Guid, and the test removes it again before
 * finishing, so the counts and lists that other tests read stay as seeded. Lookups always take the
 * record's Guid as a string, while IsExists and the report filters work on the visible OrderId.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Data_Repository;
using Data_Repository.DataCollection;
using Xunit;

namespace SaleManagementSystem.Tests
{
    public class DataStoreTests
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each Fact, so the sample data is seeded
        /// before every test in it.
        /// </summary>
        public DataStoreTests()
        {
            Ui.SampleData();
        }

        [Fact]
        public void SampleDataFillsTheLookups()
        {
            Assert.Contains("صيدلية الصباح", AppDataSource.GetCustomersNamesList());
            Assert.Equal(new[] { "نقدي", "ذمة" }, AppDataSource.GetPayTypeList().Take(2));
            Assert.Equal(new[] { "مبلغ خصم بالدينار", "مبلغ خصم بالدولار" }, AppDataSource.GetDiscountsList().Take(2));
            Assert.Contains(" ديرم كريم", AppDataSource.ItemsNames());
            Assert.Contains("شركة كذا الهندية", AppDataSource.GetSuppliersNameList());
            // The two supplier-name methods must return the same sequence, so callers may use
            // either one.
            Assert.Equal(AppDataSource.GetSuppliersNameList(), AppDataSource.GetSuppliersNamesList());
            Assert.Equal(new[] { "استيراد", "محلي" }, AppDataSource.GetPurchasesOrdertype());
            // The sample data seeds no agents, so this list must be empty.
            Assert.Empty(AppDataSource.GetAgentsNameList());
            // Filtering on the two seeded numbers keeps out purchases that other tests add to the
            // same store.
            var seeded = AppDataSource.GetPurchasesList().Where(p => p.OrderId == "B00001" || p.OrderId == "B00002").ToList();
            Assert.Equal(2, seeded.Count);
            // Each seeded purchase's order totals must equal the sums of its line totals, dinar
            // and dollar, compared together as one tuple.
            Assert.All(seeded, p => Assert.Equal((p.Items.Sum(i => i.ItemTotalInDenar), p.Items.Sum(i => i.ItemTotalInDoaller)), (p.OrderTotalInDinar, p.OrderTotalInDoallr)));
        }

        [Fact]
        public void SaleOrdersAreSavedFoundAndRemoved()
        {
            // ID is the key that GetSingleOrder and RemoveOrder look up by string, and OrderId is
            // the number that IsExists checks.
            var order = new Orders { ID = Guid.NewGuid(), OrderId = "A90001", Items = new BindingList<OrderItem>() };
            AppDataSource.SaveOrder(order);
            // Same rather than Equal: the store hands back the very object that was saved.
            Assert.Same(order, AppDataSource.GetSingleOrder(order.ID.ToString()));
            Assert.True(AppDataSource.IsExists("A90001"));
            Assert.Contains(order, AppDataSource.GetOrdersList());

            // Removing by the Guid string must also free the order number, so IsExists turns
            // false.
            AppDataSource.RemoveOrder(order.ID.ToString());
            Assert.Null(AppDataSource.GetSingleOrder(order.ID.ToString()));
            Assert.False(AppDataSource.IsExists("A90001"));
        }

        [Fact]
        public void PurchasesAreListedNewestFirstAndRemovedByEitherCall()
        {
            var first = new Purchases { ID = Guid.NewGuid(), OrderId = "B90001" };
            var second = new Purchases { ID = Guid.NewGuid(), OrderId = "B90002" };
            AppDataSource.SavePurchases(first);
            AppDataSource.SavePurchases(second);
            var numbers = AppDataSource.GetPurchasesList().Select(p => p.OrderId).ToList();
            // Purchases are listed newest first: the later save, B90002, must come before B90001.
            Assert.True(numbers.IndexOf("B90002") < numbers.IndexOf("B90001"));
            Assert.Same(first, AppDataSource.GetSinglePurchasesOrder(first.ID.ToString()));

            // One purchase is removed with each of the two removal calls, so both are shown to
            // delete by Guid string.
            AppDataSource.DeletePurchase(first.ID.ToString());
            AppDataSource.removePurchaese(second.ID.ToString());
            Assert.Null(AppDataSource.GetSinglePurchasesOrder(first.ID.ToString()));
            Assert.Null(AppDataSource.GetSinglePurchasesOrder(second.ID.ToString()));
        }

        [Fact]
        public void StockItemsAreAddedFoundAndDeleted()
        {
            var item = new StockItem { ID = Guid.NewGuid(), ItemName = "مادة تجربة" };
            AppDataSource.AddStockItem(item);
            Assert.Same(item, AppDataSource.GetstockItemByID(item.ID.ToString()));
            // Both stock lookups must return the same stored object.
            Assert.Same(item, AppDataSource.GetSingelStockItem(item.ID.ToString()));

            AppDataSource.DeleteStockItemById(item.ID.ToString());
            Assert.Null(AppDataSource.GetstockItemByID(item.ID.ToString()));
        }

        [Fact]
        public void SuppliersAreAddedFoundAndDeleted()
        {
            var supplier = new Suppliers { ID = Guid.NewGuid(), SuppliersName = "مورد تجربة" };
            AppDataSource.AddSupplier(supplier);
            Assert.Same(supplier, AppDataSource.GetSingleSupplierRecord(supplier.ID.ToString()));

            AppDataSource.DeleteSupplierByID(supplier.ID.ToString());
            Assert.Null(AppDataSource.GetSingleSupplierRecord(supplier.ID.ToString()));
        }

        [Fact]
        public void CustomersAreAddedFoundAndDeleted()
        {
            var customer = new Customers { ID = Guid.NewGuid(), Name = "زبون تجربة" };
            AppDataSource.AddCustomer(customer);
            Assert.Same(customer, AppDataSource.GetSingleCustomerRecord(customer.ID.ToString()));

            AppDataSource.DeleteCustomerByID(customer.ID.ToString());
            Assert.Null(AppDataSource.GetSingleCustomerRecord(customer.ID.ToString()));
        }

        [Fact]
        public void SalesReportHasARowForEachOrderLine()
        {
            // A fixed date lets each report row's date be compared exactly.
            var date = new DateTime(2026, 1, 2);
            var order = new Orders
            {
                ID = Guid.NewGuid(), OrderId = "A90002", OrderDate = date, CustomerName = "صيدلية الصباح",
                Items = new BindingList<OrderItem>
                {
                    new OrderItem { ItemName = "توكسيل شراب", Amount = 2, ItemPriceInDenar = 1250, ItemTotalInDenar = 2500, ItemPriceInDoaller = 1, ItemTotalInDoaller = 2 },
                    new OrderItem { ItemName = "تولين د شراب", Amount = 1, ItemPriceInDenar = 2500, ItemTotalInDenar = 2500, ItemPriceInDoaller = 2, ItemTotalInDoaller = 2 }
                }
            };
            AppDataSource.SaveOrder(order);
            // The finally block removes the order even when an assertion fails, so the store stays
            // as the other tests expect.
            try
            {
                // The report also holds rows for the seeded orders, so only this order's rows are
                // kept.
                var rows = AppDataSource.GetSalesReportByItems().Where(r => r.OrderId == "A90002").ToList();
                // There is one row per order line, in the order the lines were given.
                Assert.Equal(new[] { "توكسيل شراب", "تولين د شراب" }, rows.Select(r => r.ItemName));
                Assert.All(rows, r => Assert.Equal((date, "صيدلية الصباح"), (r.OrderDate, r.CustomerName)));
                // The first row must carry that line's amount, prices and totals under the
                // report's own field names.
                Assert.Equal((2, 1250m, 2500m, 1m, 2m), (rows[0].Amount, rows[0].ItemPriceInDennar, rows[0].TotalPriceInDennar, rows[0].ItemPriceInDoallr, rows[0].TotalPriceInDoallr));
            }
            finally
            {
                AppDataSource.RemoveOrder(order.ID.ToString());
            }
        }
    }
}
