/*
 * Plain data records for a person and a customer, each keyed by a Guid and holding only settable
 * properties with no validation.
 */
namespace Data_Repository.DataCollection
{
    using System;

    public class Person
    {
        public Guid PersonId { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
    }
    public class Customers
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }

    }

}
