/*
 * Holds one sales order as a plain data record: customer reference, payment details, bindable line
 * items, a discount and stored totals.
 */
namespace Data_Repository.DataCollection
{
    using System;
    using System.ComponentModel;

    public class Orders
    {
        public Guid ID { get; set; }
        public string OrderId { get; set; }
        public Guid CustomerId { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustomerName { get; set; }
        public string PayType { get; set; }
        public string ReciptID { get; set; }
        public decimal DollerMarketValue { get; set; }
        public string AgentName { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Null until assigned; a BindingList notifies bound controls of added or removed items.
        /// </summary>
        public BindingList<OrderItem> Items { get; set; }
        public string DiscountType { get; set; }
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// No total here is derived from Items or the discount; callers set all four.
        /// </summary>
        public decimal OrderTotalInDinarBeforeDiscount { get; set; }
        public decimal OrderTotalInDoallrBeforeDiscount { get; set; }
        public decimal OrderTotalInDinarAfterDiscount { get; set; }
        public decimal OrderTotalInDoallrAfterDiscount { get; set; }

    }


}
