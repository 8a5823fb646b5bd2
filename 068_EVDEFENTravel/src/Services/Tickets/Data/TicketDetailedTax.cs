using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// One tax of a ticket with the parts it is made of. Taxes holds the parts keyed by what each
	/// part is: the origin airport (or country) of a detail line, or the tax code itself when the
	/// tax has no detail lines. For example, XF 9.00 with details for LAX and SFO gives
	/// {"LAX": 4.50, "SFO": 4.50}.
	/// </summary>
	public class TicketDetailedTax
	{
		public string TaxCode { get; set; }

		public MoneyValue Amount { get; set; }

		public IDictionary<string, MoneyValue> Taxes { get; set; }
	}
}
