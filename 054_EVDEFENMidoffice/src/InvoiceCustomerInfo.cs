/*
 * Holds the customer details printed on an invoice and joins them into one comma-separated line of
 * text.
 */
namespace EVDEFEN.Midoffice
{
    public class InvoiceCustomerInfo
    {
        public InvoiceCustomerInfo()
        {

        }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Location { get; set; }
        public string Country { get; set; }
        public string Culture { get; set; }
        public override string ToString()
        {
            // Culture is left out of this text, and a null property yields an empty segment
            // between commas.
            return string.Format("{0}, Phone: {1}, Address:{2}, {3}, {4}, {5}", Name, Phone, Address1, Address2, Location, Country);
        }
    }
}
