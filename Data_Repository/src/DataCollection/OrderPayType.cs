/*
 * Holds one payment type name as a plain, unchecked string that is null until assigned.
 */
namespace Data_Repository.DataCollection
{
    public class OrderPayType
    {
        private string _PayType;

        public string PayType
        {
            get { return _PayType; }
            set { _PayType = value; }
        }

        public OrderPayType()
        {
        }
    }
}
