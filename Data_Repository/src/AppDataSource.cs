/*
 * Keeps the application's customers, agents, sales orders, pay types, discount types, stock items,
 * suppliers and purchases in static in-memory BindingLists. These lists live for the whole process
 * and are shared by every caller. PrepOrderData fills them with sample records, and the other
 * methods read, add to, search or remove from those same lists. Record lookups and deletions match
 * a Guid ID by its string form, while the name-list methods copy one text field into a new
 * List<string>. The BindingList getters hand out the live lists, so changes made through them are
 * seen by every caller and raise change notifications to bound controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Data_Repository.DataCollection;

namespace Data_Repository
{
    /// <summary>
    /// Every member is static, so there is a single copy of each list per process. It is created
    /// when the class is first used and kept until the process ends.
    /// </summary>
    public class AppDataSource
    {
        #region members

        private static BindingList<Customers> _Customers = new BindingList<Customers>();
        private static BindingList<Agent> _Agent = new BindingList<Agent>();
        private static  BindingList<Orders>        _orders     = new BindingList<Orders>();
        private static BindingList<OrderPayType> _PayType = new BindingList<OrderPayType>();
        private static BindingList<DiscountTypes> _discount = new BindingList<DiscountTypes>();
        private static BindingList<StockItem>      _stockItems = new BindingList<StockItem>();
        private static BindingList<Suppliers> _supplierses  = new BindingList<Suppliers>();
        private static BindingList<Purchases>      _purchases  = new BindingList<Purchases>();

        #endregion

       

        /// <summary>
        /// Seeds every list except _Agent with sample records. Each call appends rather than
        /// replaces, so calling it twice duplicates the seed rows with new Guids, giving for
        /// example two orders with OrderId A0001.
        /// </summary>
        public static void PrepOrderData()
        {
            // No seed method reads another list, so the order of these calls does not affect the
            // result.
            InitialOrdersCollection();
            InitialCustomersCollection();
            InitialPayTypeList();
            InitialDiscountList();
            InitialStockItems();
            InitialSuppliersCollection();
            InitialPurchasesCollection();
        }

        //purchases
        private static void InitialPurchasesCollection()
        {
            // Totals are stored, not computed. 12 items at 1250 dinar make ItemTotalInDenar 15000,
            // and at DollerMarketValue 1250 dinar per dollar that is 12 dollars, matching
            // OrderTotalInDinar and OrderTotalInDoallr. The supplier is referenced by its name
            // string, not by a Suppliers ID.
            _purchases.Add(new Purchases()
             {
                 ReciptID = "123123",
                 PayType = "نقدي",
                 ID = Guid.NewGuid(),
                 OrderId = "B00001",
                 OrderDate = DateTime.Now,
                 OrderTotalInDinar = 15000,
                 OrderTotalInDoallr = 12,
                 DollerMarketValue = 1250, 
                 SupplierName = "شركة كذا الهندية ",
                 Items = new BindingList<OrderItem>()
                        {
                            new OrderItem()
                            {
                                ItemName = "اينابريل حب 20 ملغ", Amount = 12, ItemPriceInDenar = 1250, ItemPriceInDoaller = 1, ItemTotalInDenar =15000, ItemTotalInDoaller = 12
                            }
                        }
             });

            // The order totals are the sums of the item lines: 30000 + 15000 = 45000 dinar and 24
            // + 12 = 36 dollars. ReciptID 123123 repeats the first purchase's value, so only ID
            // and OrderId tell these records apart.
            _purchases.Add(new Purchases()
            {
                ReciptID = "123123",
                PayType = "نقدي",
                ID = Guid.NewGuid(),
                OrderId = "B00002",
                OrderDate = DateTime.Now,
                OrderTotalInDinar = 45000,
                OrderTotalInDoallr = 36,
                DollerMarketValue = 1250,
                SupplierName = "walgreen",
                Items = new BindingList<OrderItem>()
                        {
                            new OrderItem()
                            {
                                ItemName = "اينابريل حب 20 ملغ", Amount = 24, ItemPriceInDenar = 1250, ItemPriceInDoaller = 1, ItemTotalInDenar =30000, ItemTotalInDoaller = 24
                            },
                            new OrderItem()
                            {
                                ItemName = "توكسيل شراب", Amount = 12, ItemPriceInDenar = 1250, ItemPriceInDoaller = 1, ItemTotalInDenar = 15000, ItemTotalInDoaller = 12
                            }
                        }
            });
        }

        private static void InitialSuppliersCollection()
        {
            
            // Each supplier gets a fresh Guid, so IDs differ on every run and cannot be
            // hard-coded. DeleteSupplierByID and GetSingleSupplierRecord find these records by
            // that Guid's string form.
            _supplierses.Add(new Suppliers()
            {
                ID = Guid.NewGuid(),
                SuppliersName = "شركة كذا الفرنسية",
                Address = "الصين شنغهاي",
                CountryOfOrigin = "الصين",
                Email = "Email@supplier.example",
                PhoneNumber = "8002123123"
            });
            _supplierses.Add(new Suppliers()
            {
                ID = Guid.NewGuid(),
                SuppliersName = "شركة كذا الهندية",
                Address = "الهند نيودلهي",
                CountryOfOrigin = "الهند",
                Email = "Email@supplier.example",
                PhoneNumber = "8002123123"
            });
            _supplierses.Add(new Suppliers()
            {
                ID = Guid.NewGuid(),
                SuppliersName = "شركة كذا المصرية",
                Address = "مصر القاهرة شارع الدقي",
                CountryOfOrigin = "مصر",
                Email = "Email@supplier.example",
                PhoneNumber = "8002123123"
            });
            _supplierses.Add(new Suppliers()
            {
                ID = Guid.NewGuid(),
                SuppliersName = "شركة كذا العراقية",
                Address = "العراق سامراء",
                CountryOfOrigin = "عراق",
                Email = "Email@supplier.example",
                PhoneNumber = "8002123123"
            });
            _supplierses.Add(new Suppliers()
            {
                ID = Guid.NewGuid(),
                SuppliersName = "شركة كذا الامارتية",
                Address = "الامارات ابو ضبي شارع الكورنيس 1231",
                CountryOfOrigin = "امارات",
                Email = "Email@supplier.example",
                PhoneNumber = "8002123123"
            });
            _supplierses.Add(new Suppliers()
            {
                ID = Guid.NewGuid(),
                SuppliersName = "شركة كذا الالمانية",
                Address = "المانيا برلين",
                CountryOfOrigin = "المانيا",
                Email = "Email@supplier.example",
                PhoneNumber = "8002123123"
            });
        }

        private static void InitialStockItems()
        {
            // AddDate uses DateTime.Today, which is the current date at midnight, whereas orders
            // and purchases use DateTime.Now with the time of day. ItemsNames returns these names
            // exactly as written, including any leading or trailing spaces.
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "توكسيل شراب", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = " ديرم كريم", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "امبيكلوكس شراب 60 مل", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "اموكسيدين شراب 125 ملغ 60 مل", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "اموكسيدين شراب 250 ملغ 60 ", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "اينابريل حب 20 ملغ", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "تولين د شراب", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "تولين د كبسول", PackSize = 12 });
            _stockItems.Add(new StockItem() { AddDate = DateTime.Today, ID = Guid.NewGuid(), ItemName = "دوسبتالينا 135 ملغ ", PackSize = 12 });
            
        }

        private static void InitialCustomersCollection()
        {
            // These customer IDs are not used by the seeded orders below. Each of those orders
            // carries its own fresh CustomerId and stores a CustomerName directly.
            _Customers.Add(new Customers()
            {
                ID = Guid.NewGuid(),
                Name = "صيدلية الصباح",
                Address = "بغداد العراق",
                Email = "Email@customer.example",
                PhoneNumber = "8002123123"
            });

            _Customers.Add(new Customers()
            {
                ID = Guid.NewGuid(),
                Name = "صيدلية الظهر",
                Address = "بغداد العراق",
                Email = "Email@customer.example",
                PhoneNumber = "8002123123"
            });

            _Customers.Add(new Customers()
            {
                ID = Guid.NewGuid(),
                Name = "صيدلية العصر",
                Address = "بغداد العراق",
                Email = "Email@customer.example",
                PhoneNumber = "8002123123"
            });

            _Customers.Add(new Customers()
            {
                ID = Guid.NewGuid(),
                Name = "صيدلية الخميس ",
                Address = "بغداد العراق",
                Email = "Email@customer.example",
                PhoneNumber = "8002123123"
            });

            _Customers.Add(new Customers()
            {
                ID = Guid.NewGuid(),
                Name = "صيدلية الجمعة",
                Address = "بغداد العراق",
                Email = "Email@customer.example",
                PhoneNumber = "8002123123"
            });
        }

        private static void InitialOrdersCollection()
        {
            
            // After-discount totals are seeded as 0. Before-discount totals follow Amount × price:
            // 12 × 1250 = 15000 dinar and 12 × 1 = 12 dollars.
            _orders.Add(new Orders()
            {

                CustomerId = Guid.NewGuid(),
                ReciptID = "123123",
                PayType = "نقدي",
                CustomerName = "صيدلية الخير",
                ID = Guid.NewGuid(),
                OrderDate = DateTime.Now,
                OrderId = "A0001",
                OrderTotalInDinarBeforeDiscount = 15000,
                OrderTotalInDoallrBeforeDiscount = 12,
                OrderTotalInDinarAfterDiscount = 0,
                OrderTotalInDoallrAfterDiscount = 0,
                DollerMarketValue = 1250,
                Items = new BindingList<OrderItem>()
                        {
                            new OrderItem()
                            {
                                ItemName = "شراب مال كحة", Amount = 12, ItemPriceInDenar = 1250, ItemPriceInDoaller = 1, ItemTotalInDenar =15000, ItemTotalInDoaller = 12
                            }
                        }
            });

            // IsExists checks against OrderId values such as A0001 and A0002. RemoveOrder and
            // GetSingleOrder match the Guid ID instead.
            _orders.Add(new Orders()
            {
                CustomerId = Guid.NewGuid(),
                ReciptID = "123123",
                PayType = "نقدي",
                CustomerName = "صيدلية الفجر",
                ID = Guid.NewGuid(),
                OrderDate = DateTime.Now,
                OrderId = "A0002",
                OrderTotalInDinarBeforeDiscount = 30000,
                OrderTotalInDoallrBeforeDiscount = 24,
                OrderTotalInDinarAfterDiscount = 0,
                OrderTotalInDoallrAfterDiscount = 0,
                DollerMarketValue = 1250,
                Items = new BindingList<OrderItem>()
                        {
                            new OrderItem()
                            {
                                ItemName = "شراب التهابات", Amount = 24, ItemPriceInDenar = 1250, ItemPriceInDoaller = 1, ItemTotalInDenar =30000, ItemTotalInDoaller = 24
                            }
                        }
            });

        }

        private static void InitialPayTypeList()
        {
            // GetPayTypeList exposes these strings. They are the same text the seeded orders and
            // purchases store in their PayType field.
            _PayType.Add(new OrderPayType()
            {
                PayType = "نقدي"
            });

            _PayType.Add(new OrderPayType()
            {
                PayType = "ذمة"
            });
        }

        private static void InitialDiscountList()
        {
            // Only DiscountType is set, and GetDiscountsList returns these two strings in
            // insertion order.
            _discount.Add(new DiscountTypes()
            {
                DiscountType = "مبلغ خصم بالدينار"
            });

            _discount.Add(new DiscountTypes()
            {
                DiscountType = "مبلغ خصم بالدولار"
            });
        }

        /// <summary>
        /// Returns the live list, not a copy. Adding or removing through it changes the shared
        /// store and raises ListChanged for any bound control. GetOrders returns the same instance.
        /// </summary>
        public static BindingList<Orders> GetOrdersList()
        {
            return _orders;
        }

        public static BindingList<Customers> GetCustomers()
        {
            return _Customers;
        }

        /// <summary>
        /// Builds a new List&lt;string&gt; on each call, so the result is a snapshot. Later
        /// additions to _Customers do not appear in a list already handed out, and duplicate names
        /// are kept.
        /// </summary>
        public static List<string> GetCustomersNamesList()
        {
            return _Customers.Select(cus => cus.Name).ToList();
        }

        public static List<string> ItemsNames()
        {
            return _stockItems.Select(items => items.ItemName).ToList();
        }

        public static List<string> GetPayTypeList()
        {
            return _PayType.Select(payType => payType.PayType).ToList();
        }

        public static List<string> GetDiscountsList()
        {
            return _discount.Select(disc => disc.DiscountType).ToList();
        }

        public static List<string> GetAgentsNameList()
        {
            return _Agent.Select(age => age.Name).ToList();
        }

        /// <summary>
        /// Guid.ToString() gives lowercase hex with hyphens, so an uppercase or braced idValue
        /// finds nothing and the call does nothing. At most one order, the first match, is removed.
        /// </summary>
        public static void RemoveOrder(string idValue)
        {
            foreach (var x in _orders.Where(item => item.ID.ToString() == idValue))
            {
                // The break that follows is required. Where is lazy and is still enumerating
                // _orders, so moving on after Remove would make the underlying enumerator throw
                // InvalidOperationException because the collection changed.
                _orders.Remove(x);
                break;
            }
        }

        public static Orders GetSingleOrder(string orderID)
        {
            // Returns null when no order's ID string equals orderID, so callers must check the
            // result before using it.
            return _orders.Where(ord => ord.ID.ToString() == orderID).FirstOrDefault();
        }

        /// <summary>
        /// Property form of GetOrdersList; both expose the same live _orders instance.
        /// </summary>
        public static BindingList<Orders> GetOrders
        {
            get { return _orders; }
        } 





        /// <summary>
        /// Returns the live list in insertion order. GetPurchasesList, by contrast, returns a
        /// sorted copy.
        /// </summary>
        public static BindingList<Purchases> GetPurchasesOrders()
        {
            return _purchases;
        }


        /// <summary>
        /// Produces the same names as GetSuppliersNamesList.
        /// </summary>
        public static List<string> GetSuppliersNameList()
        {
            return _supplierses.Select(items => items.SuppliersName).ToList();
        }

        public static void SaveOrder(Orders newOrder)
        {
            // No duplicate check happens here. Call IsExists with the new order's OrderId first if
            // OrderId values must stay unique.
            _orders.Add(newOrder);
        }
        
        public static bool IsExists(string id)
        {
            bool flag = false;
            // Compares the business OrderId, not the Guid ID, using ordinal case-sensitive string
            // equality, so a0001 does not match A0001. One or more matches make the result true.
            List<Orders> isExist = _orders.Where(orders => orders.OrderId == id).ToList();
            if (isExist.Count > 0)
                flag  = true;
            
            return flag;
        }

        public static BindingList<StockItem> GetStockItemsList()
        {
            return _stockItems;
        }

        public static BindingList<Suppliers> GetSuppliersList()
        {
            return _supplierses;
        }

        /// <summary>
        /// Performs the same lookup as GetSingelStockItem and returns null when no ID string
        /// matches.
        /// </summary>
        public static StockItem GetstockItemByID(string id)
        {
           return _stockItems.Where(stockItem => stockItem.ID.ToString() == id).FirstOrDefault();
        }

        public static void AddStockItem(StockItem newStockItem)
        {
            // Appends without checking for an existing item with the same name or ID.
            _stockItems.Add(newStockItem);
        }

        public static void DeleteStockItemById(string id)
        {
            // Removes only the first item whose ID string matches. The break is needed for the
            // same enumerator reason as in RemoveOrder.
            foreach (var x in _stockItems.Where(item  => item.ID.ToString() == id))
            {
                _stockItems.Remove(x);
                break;
            }
        }

        public static StockItem GetSingelStockItem(string ID)
        {
            return _stockItems.Where(item => item.ID.ToString() == ID).FirstOrDefault();
        }


        public static void DeleteSupplierByID(string id)
        {
            // Removes at most one supplier. Purchases refer to suppliers only by SupplierName
            // text, so they are left unchanged.
            foreach (var x in _supplierses.Where(item => item.ID.ToString() == id))
            {
                _supplierses.Remove(x);
                break;
            }
        }

        public static Suppliers GetSingleSupplierRecord(string ID)
        {
            // Returns null when no supplier's ID string equals ID.
            return _supplierses.Where(Supplier => Supplier.ID.ToString() == ID).FirstOrDefault();
        }

        public static void AddSupplier(Suppliers newSupplier)
        {
            _supplierses.Add(newSupplier);
        }

        public static void DeleteCustomerByID(string id)
        {
            // Orders keep their own CustomerName text, so removing a customer here does not change
            // any order.
            foreach (var x in _Customers.Where(item => item.ID.ToString() == id))
            {
                _Customers.Remove(x);
                break;
            }
        }

        public static Customers GetSingleCustomerRecord(string customerID)
        {
            return _Customers.Where(customer => customer.ID.ToString() == customerID).FirstOrDefault();
        }

        public static void AddCustomer(Customers newCustomer)
        {
            _Customers.Add(newCustomer);
        }


        public static List<Purchases> GetPurchasesList()
        {
            // Sorts a new copy by OrderId descending using the default culture-aware string
            // comparison, so the seeded B00002 comes before B00001. The stored order of _purchases
            // is unchanged.
            return _purchases.OrderByDescending(x => x.OrderId).ToList();
        }

        public static void DeletePurchase(string Id)
        {
            // Behaves the same as removePurchaese: it removes only the first purchase whose Guid
            // string matches and does nothing when none does.
            foreach (var x in _purchases.Where(item => item.ID.ToString() == Id))
            {
                _purchases.Remove(x);
                break;
            }
        }

        public static List<string> GetSuppliersNamesList()
        {
            return _supplierses.Select(cus => cus.SuppliersName).ToList();
        }

        public static List<string> GetPurchasesOrdertype()
        {
            // Builds a new list on every call, so callers may change the result without affecting
            // later calls.
            return new List<string>()
            {
                "استيراد",
                "محلي"
            };
        }

        public static Purchases GetSinglePurchasesOrder(string purchasesId)
        {
            // Returns null when no purchase's ID string equals purchasesId.
            return _purchases.Where(purch => purch.ID.ToString() == purchasesId).FirstOrDefault();
        }

        public static void SavePurchases(Purchases order)
        {
            // Does not check OrderId or ReciptID for uniqueness.
            _purchases.Add(order);
        }

        public static void removePurchaese(string purchasesId)
        {
            foreach (var x in _purchases.Where(item => item.ID.ToString() == purchasesId))
            {
                _purchases.Remove(x);
                break;
            }
        }

        public static List<SalesReportByItems> GetSalesReportByItems()
        {
            // Flattens sales orders into one row per order line, copying the order's OrderId, date
            // and customer name onto each line. With the seed data this gives two rows, one for
            // A0001 and one for A0002. Purchases are not included.
            List<SalesReportByItems> Report = new List<SalesReportByItems>();
            SalesReportByItems item;
            foreach (Orders order in _orders)
            {
                // Each order's Items must be non-null, because enumerating a null list throws
                // here.
                foreach (OrderItem x in order.Items)
                {
                    item = new SalesReportByItems()
                    {
                        OrderId = order.OrderId,
                        OrderDate = order.OrderDate,
                        CustomerName = order.CustomerName,
                        ItemName = x.ItemName,
                        Amount = x.Amount,
                        ItemPriceInDennar = x.ItemPriceInDenar,
                        TotalPriceInDennar = x.ItemTotalInDenar,
                        ItemPriceInDoallr = x.ItemPriceInDoaller,
                        TotalPriceInDoallr = x.ItemTotalInDoaller
                    };
                    // Rows follow the order of _orders, then item order within each order. The
                    // report is a new list, so it does not update when orders change later.
                    Report.Add(item);
                }
            }
            return Report;
        }

    

        

        
    }
}
