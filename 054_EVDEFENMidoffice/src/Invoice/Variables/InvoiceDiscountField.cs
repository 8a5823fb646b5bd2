/*
 * Template variable in the Invoice group that prints the total discount of the Order found in the
 * data as a money string.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
    /// <summary>
    /// <see cref="Variable"/> invoice total discount field (Invoice group).
    /// </summary>
    public class InvoiceDiscountField : SpotVariable
    {
        public InvoiceDiscountField() : 
            base("Invoice", "InvoiceTotalDiscountAmout", 
                            "Invoice total discount amount", true, "1.9")
        {
        }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            Order order = Variable.FindObject(typeof(Order), data) as Order;
            if (order != null)
            {
                // The order computes its discount using the given context, and ToMoneyString
                // formats it; without an Order the variable yields null.
                return order.GetDiscountForOrder(context).ToMoneyString();
            }
            else return null;
        }
    }
}
