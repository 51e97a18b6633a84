/*
 * Plain data record for a supplier, keyed by a Guid, holding contact and origin details as
 * settable strings with no validation.
 */
namespace Data_Repository.DataCollection
{
    using System;

    public class Suppliers
    {
        public Guid ID { get; set; }
        public string SuppliersName { get; set; }
        public string CountryOfOrigin { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
    }
}
