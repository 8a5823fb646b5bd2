/*
 * Template value for the invoice's total VAT, formatted as money from the Order's
 * GetVatAmountForOrder; with no Order among the data objects it yields null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
	public class InvoiceVatField : SpotVariable

	{

		public InvoiceVatField() :base("Invoice", "InvoiceVatAmount", "Invoice total VAT amount", true, "1.8")
		{
		}

		public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)

		{

			Order order = FindObject(typeof(Order), data) as Order;
			if (order != null)

				return order.GetVatAmountForOrder(context).ToMoneyString();



			return null;

		}

	}
}
