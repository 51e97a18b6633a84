/*
 * Holds one flattened row of a per-item sales report, joining the order's id, date and customer
 * with an item name, amount, and unit and total prices in both Dennar and Doallr. Every property
 * just stores and returns its backing field. Nothing ties the totals to Amount times price or
 * links the two currencies, so callers must fill in each value. Unset fields keep the C# defaults:
 * null strings, zero numbers, and DateTime.MinValue for OrderDate.
 */
using System;

namespace Data_Repository.DataCollection
{
    public class SalesReportByItems
    {
        /// <summary>
        /// OrderId is a string here, unlike the Guid ID used by StockItem.
        /// </summary>
        private string _OrderId;
        private DateTime _OrderDate;
        private string _CustomerName;
        private string _ItemName;
        private int _Amount;
        private decimal _ItemPriceInDennar;
        private decimal _TotalPriceInDennar;
        private decimal _ItemPriceInDoallr;
        private decimal _TotalPriceInDoallr;

        public string OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        public int Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public decimal ItemPriceInDennar
        {
            get { return _ItemPriceInDennar; }
            set { _ItemPriceInDennar = value; }
        }

        public decimal TotalPriceInDennar
        {
            get { return _TotalPriceInDennar; }
            set { _TotalPriceInDennar = value; }
        }

        public decimal ItemPriceInDoallr
        {
            get { return _ItemPriceInDoallr; }
            set { _ItemPriceInDoallr = value; }
        }

        public decimal TotalPriceInDoallr
        {
            get { return _TotalPriceInDoallr; }
            set { _TotalPriceInDoallr = value; }
        }

        public SalesReportByItems()
        {
        }
    }
}
