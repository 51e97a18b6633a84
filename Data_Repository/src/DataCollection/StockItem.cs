/*
 * Describes one stock entry: an identifier, the date it was added, item name, pack size, suppliers
 * and country of origin. Properties are plain stores with no checks, so ID stays Guid.Empty and
 * AddDate stays DateTime.MinValue unless the caller assigns them. Nothing here generates an id or
 * stamps the current date, and Suppliers is a single string rather than a list.
 */
using System;

namespace Data_Repository.DataCollection
{
    public class StockItem
    {
        private Guid _ID;
        private DateTime _AddDate;
        private string _ItemName;
        private int _PackSize;
        private string _Suppliers;
        private string _CountryOfOrigin;

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public DateTime AddDate
        {
            get { return _AddDate; }
            set { _AddDate = value; }
        }

        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        public int PackSize
        {
            get { return _PackSize; }
            set { _PackSize = value; }
        }

        public string Suppliers
        {
            get { return _Suppliers; }
            set { _Suppliers = value; }
        }

        public string CountryOfOrigin
        {
            get { return _CountryOfOrigin; }
            set { _CountryOfOrigin = value; }
        }

        public StockItem()
        { 
        }
    }
}
