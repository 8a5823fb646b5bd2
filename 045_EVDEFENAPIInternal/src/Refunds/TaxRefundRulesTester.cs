/*
 * Produces one refundability verdict per ticket tax, in order. XT is marked non-refundable without
 * a lookup, other codes are checked one by one through TaxRefundRules, and a null tax list gives
 * an empty array.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.API.Internal.Refunds;

public static class TaxRefundRulesTester
{
	public static async Task<GdsTaxRefundable[]> CheckTaxesRefundPossibilityAsync(DataContext context,
		GdsTicket tkt, GdsEnum gds, CancellationToken ct)
	{
		var result = new List<GdsTaxRefundable>();

		if (tkt.Taxes != null)
			foreach (var tax in tkt.Taxes)
				if (tax.TaxCode == "XT")
					result.Add(new GdsTaxRefundable(tax, TaxRefundableEnum.NonRefundable));
				else
				{
					var check = await TaxRefundRules.IsTaxRefundableAsync(tkt, context, gds, tax.TaxCode, ct);
					result.Add(new GdsTaxRefundable(tax, check));
				}
		return [..result];
	}
}
