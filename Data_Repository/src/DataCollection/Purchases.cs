/*
 * Holds one supplier purchase as a plain data record: supplier name as text, payment details, line
 * items and two settable totals.
 */
namespace Data_Repository.DataCollection
{
    using System;
    using System.ComponentModel;

    public class Purchases
    {
        public Guid ID { get; set; }
        public string OrderId { get; set; }
        public DateTime OrderDate { get; set; }
        public string SupplierName { get; set; }
        public string PayType { get; set; }
        public string ReciptID { get; set; }
        public decimal DollerMarketValue { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Null until assigned; shares the OrderItem type used by Orders.
        /// </summary>
        public BindingList<OrderItem> Items { get; set; }
        public decimal OrderTotalInDinar { get; set; }
        public decimal OrderTotalInDoallr { get; set; }

    }
}
