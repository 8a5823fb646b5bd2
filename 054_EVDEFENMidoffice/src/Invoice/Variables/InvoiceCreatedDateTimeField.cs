/*
 * Template variable in the Invoice group that renders the creation date of the Order found among
 * the template data.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.I18n;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
    /// <summary>
    /// <see cref="Variable"/> invoice created date time field (Invoice group).
    /// </summary>
    public class InvoiceCreatedDateTimeField : SpotVariable
    {
        public InvoiceCreatedDateTimeField() :
            base("Invoice", "InvoiceCreatedDateTime",
                            "Invoice created date", true, "1.4")
        {
        }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            // FindObject picks the Order out of the data passed to the template; without one the
            // variable yields null.
            Order order = Variable.FindObject(typeof(Order), data) as Order;
            if (order != null)
            {
                // The date is formatted by DateTimeHelper.ToSmartString, and outType is not used,
                // so every output type gets the same text.
                return DateTimeHelper.ToSmartString(order.Created);
            }
            else return null;
        }
    }
}
