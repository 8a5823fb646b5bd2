using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Tax;

/// <summary>
/// Tells from the tax rules sets how a tax of a ticket is refunded.
/// </summary>
public static class TaxRefundRules
{
    /// <summary>
    /// The first rule of the tax's active, currently valid rules set whose filter accepts the
    /// ticket gives the answer; the default rule answers when no other does. Null when the tax has
    /// no valid rules set.
    /// </summary>
    public static async Task<TaxRefundableEnum?> IsTaxRefundableAsync(GdsTicket tkt, DataContext context, GdsEnum gds, string taxCode, CancellationToken ct)
    {
        if (tkt is null || string.IsNullOrWhiteSpace(taxCode))
            return null;

        var rulesSet = await TaxRulesSet.GetTaxRulesSetAsync(context, taxCode, ct).ConfigureAwait(false);
        if (rulesSet is null)
            return null;

        var rules = (await rulesSet.GetRulesAsync(context, ct).ConfigureAwait(false))?.OfType<TaxRule>().ToArray() ?? Array.Empty<TaxRule>();
        foreach (var rule in rules.Where(x => !x.IsDefault))
        {
            ct.ThrowIfCancellationRequested();
            var accept = await rule.Filter.IsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
            if (accept.Result)
                return rule.Refundable;
        }

        return rules.FirstOrDefault(x => x.IsDefault)?.Refundable;
    }
}
