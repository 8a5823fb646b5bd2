using BrivoLio;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// A ticket tax with what a refund returns of it. IsRefundable and RefundAmount come from the
	/// refund's return taxes; RefundRulesetRefundable is the ruleset's flag, null when the ruleset
	/// does not name the tax.
	/// </summary>
	public class TicketRefundDetailedTax : TicketDetailedTax
	{
		public TicketRefundDetailedTax(TicketDetailedTax ticketTax)
		{
			TaxCode = ticketTax.TaxCode;
			Amount = ticketTax.Amount;
			Taxes = ticketTax.Taxes;
		}

		public bool IsRefundable { get; set; }

		public MoneyValue RefundAmount { get; set; }

		public bool? RefundRulesetRefundable { get; set; }
	}
}
