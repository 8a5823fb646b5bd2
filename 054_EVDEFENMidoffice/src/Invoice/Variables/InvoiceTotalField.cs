/*
 * Template value for the invoice gross total. It formats the found Order's GetTotalForOrder result
 * as money, and yields null when no Order is among the data objects.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
	public class InvoiceTotalField : SpotVariable

	{

		public InvoiceTotalField()
			: base("Invoice", "InvoiceTotalAmount", "Invoice total gross amount", true, "1.6")
		{

			
		}

		public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)

		{

			Order order = FindObject(typeof(Order), data) as Order;
			
			if (order != null)

				return order.GetTotalForOrder(context).ToMoneyString();



			return null;

		}

	}
}
