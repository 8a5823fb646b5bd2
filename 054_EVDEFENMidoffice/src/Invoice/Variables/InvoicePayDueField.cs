/*
 * Template value for the payment due date: the order's creation date plus the market office's
 * DaysForPay, as a short date string. It yields null unless the data objects contain both an Order
 * and a MarketOffice.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
	public class InvoicePayDueField : SpotVariable

	{

		public InvoicePayDueField()
			: base("Invoice", "InvoicePayDue", "Payment due date", true, "1.10")
		{
		}

		public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)

		{

			Order order = FindObject(typeof(Order), data) as Order;
			MarketOffice office = FindObject(typeof(MarketOffice), data) as MarketOffice;

			if (order != null && office != null)

				return order.Created.AddDays(office.DaysForPay).ToCCShortDateString();



			return null;

		}

	}
}
