/*
 * Template variable in the Invoice group that prints the Order's total net amount as a money
 * string.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
    /// <summary>
    /// <see cref="Variable"/> invoice total net field (Invoice group).
    /// </summary>
    public class InvoiceNetField : SpotVariable
    {
        public InvoiceNetField() :
            base("Invoice", "InvoiceNetAmout",
                            "Invoice total net amount", true, "1.7")
        {
        }

        public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
        {
            Order order = Variable.FindObject(typeof(Order), data) as Order;
            if (order != null)
            {
                // The order computes its net amount using the current context, and ToMoneyString
                // formats it; without an Order in the data the result is null.
                return order.GetNetForOrder(context).ToMoneyString();
            }
            else return null;
        }
    }
}
