/*
 * Carries one order line: an item name, an amount, and a unit price and line total in each of two
 * currencies, Doaller and Denar. Every property is a plain get/set over its backing field, so
 * nothing is checked or derived. The totals are not computed from Amount times price; each stays
 * whatever the caller stores, or zero by default. Strings start as null.
 */
namespace Data_Repository.DataCollection
{
    public class OrderItem
    {
        private string _ItemName;
        private int _Amount;
        private decimal _ItemPriceInDoaller;
        private decimal _ItemTotalInDoaller;
        private decimal _ItemPriceInDenar;
        private decimal _ItemTotalInDenar;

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

        public decimal ItemPriceInDoaller
        {
            get { return _ItemPriceInDoaller; }
            set { _ItemPriceInDoaller = value; }
        }

        public decimal ItemTotalInDoaller
        {
            get { return _ItemTotalInDoaller; }
            set { _ItemTotalInDoaller = value; }
        }

        public decimal ItemPriceInDenar
        {
            get { return _ItemPriceInDenar; }
            set { _ItemPriceInDenar = value; }
        }

        public decimal ItemTotalInDenar
        {
            get { return _ItemTotalInDenar; }
            set { _ItemTotalInDenar = value; }
        }

        public OrderItem()
        {

        }
    }
}
