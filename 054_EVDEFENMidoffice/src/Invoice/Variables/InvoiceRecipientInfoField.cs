/*
 * Template value for the invoice recipient block, taken through GetInvoiceInfo from the
 * MarketOffice found among the data objects; without an office it yields null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
	public class InvoiceRecipientInfoField : SpotVariable

	{
		public InvoiceRecipientInfoField()
			: base("Invoice", "InvoiceRecipientInformation", "Invoice recipient information and address", true, "1.2")
		{
		}

		public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)

		{

			MarketOffice office = FindObject(typeof(MarketOffice), data) as MarketOffice;
			
			if (office != null)

				return office.GetInvoiceInfo(context);



			return null;

		}

	}
}
