/*
 * Template variable in the Invoice group that outputs the invoice number of the Order in the data.
 */
using BrivoLio;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
    /// <summary>
    /// <see cref="Variable"/> invoice number field (Invoice group).
    /// </summary>
    public class InvoiceNumberField : SpotVariable
    {
        public InvoiceNumberField() :
            base("Invoice", "InvoiceNumber", 
                            "Invoice number", true, "1.1")
        {
        }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            Order order = Variable.FindObject(typeof(Order), data) as Order;
            if (order != null)
            {
                // The number is returned as stored on the order, with no formatting, and null when
                // no Order is found.
                return order.InvoiceNumber;
            }
            else return null;
        }
    }
}
