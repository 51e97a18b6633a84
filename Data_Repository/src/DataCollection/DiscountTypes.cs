/*
 * Holds one discount type name as a plain string, which is null until set and never validated.
 */
namespace Data_Repository.DataCollection
{
    public class DiscountTypes
    {
        private string _DiscountType;

        public string DiscountType
        {
            get { return _DiscountType; }
            set { _DiscountType = value; }
        }

        public DiscountTypes()
        { 
        }
    }
}
