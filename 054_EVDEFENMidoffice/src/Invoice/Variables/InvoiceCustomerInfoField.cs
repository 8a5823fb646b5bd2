/*
 * Template variable in the Invoice group that prints customer information and address from an
 * InvoiceCustomerInfo object in the data.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
    /// <summary>
    /// <see cref="Variable"/> invoice customer information field (Invoice group).
    /// </summary>
    public class InvoiceCustomerInfoField : SpotVariable
    {
        public InvoiceCustomerInfoField() :
            base("Invoice", "InvoiceCustomerInformation",
                            "Invoice customer information and address", true, "1.3")
        {
        }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            // Looks for an InvoiceCustomerInfo rather than an Order, so the caller must put that
            // object in the data array.
            InvoiceCustomerInfo invInfo = Variable.FindObject(typeof(InvoiceCustomerInfo), data) as InvoiceCustomerInfo;
            if (invInfo != null)
            {
                // The text comes entirely from the object's own ToString; null is returned when no
                // such object is present.
                return invInfo.ToString();
            }
            else return null;
        }
    }
}
