/*
 * Extension helpers for GDS EMDs. GetStatus condenses coupon statuses into one readable string,
 * and GetGdsStyleFullPassengerName normalises the passenger name. GetDepartureUtcAsync converts
 * the first coupon's local departure to UTC. Adjust mutates an EMD in place: it overlays
 * sales-info prices, fills a missing PNR, rebuilds the FOP text and marks voids.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.Extensions;

public static class GdsEmdExtensions
{
    /// <summary>
    /// An EMD reads as checked in when its statuses include CheckedIn and otherwise contain only
    /// Used or Open. The airport-control set works the same way.
    /// </summary>
    private static readonly EmdStatusEnum[] CheckedInStatuses = { EmdStatusEnum.CheckedIn, EmdStatusEnum.Used, EmdStatusEnum.Open};
    private static readonly EmdStatusEnum[] AirportControlStatuses = { EmdStatusEnum.AirportControl, EmdStatusEnum.Used, EmdStatusEnum.Open};
    [return: NotNullIfNotNull(nameof(emd))]
    public static string? GetStatus(this GdsEmd? emd)
    {
        if (emd == null) return null;
        // Coupons without a status are ignored, and duplicates collapse. Distinct keeps the first
        // occurrence in coupon-number order. Example: statuses CheckedIn and AirportControl fail
        // both rules, since neither status is in the other's set, so both are joined. No statuses
        // gives an empty string.
        var statuses = emd.Coupons.Where(n => n.CouponStatus.HasValue)
            .OrderBy(n => n.Number)
            .Select(n => n.CouponStatus!.Value)
            .Distinct()
            .ToArray();
        if (statuses.Any(n => n == EmdStatusEnum.CheckedIn) && statuses.All(n => CheckedInStatuses.Contains(n))) return EmdStatusEnumHelper.ToHumanString(EmdStatusEnum.CheckedIn);
        if (statuses.Any(n => n == EmdStatusEnum.AirportControl) && statuses.All(n => AirportControlStatuses.Contains(n))) return EmdStatusEnumHelper.ToHumanString(EmdStatusEnum.AirportControl);
        return string.Join(", ", statuses.Select(n => EmdStatusEnumHelper.ToHumanString(n)));
    }
    public static string GetGdsStyleFullPassengerName(this GdsEmd emd, DataContext context)
    {
        // An empty middle name leaves a double space, which NormalizeSpaces collapses. Characters
        // matched by ClearNameRegex then become spaces before lowercasing and capitalising.
        var name = $"{emd.PaxSurname} {emd.PaxMidname} {emd.PaxFirstname}".NormalizeSpaces().Trim();
        return RegexHelper.ClearNameRegex.Replace(name, " ").NormalizeSpaces().Trim().ToLowerInvariant().CapitalizeString();
    }
    public static async Task<DateTime?> GetDepartureUtcAsync(this GdsEmd emd, DataContext context, CancellationToken ct)
    {
        // Only the first coupon is used. Any exception during lookup or conversion is logged and
        // turns into null.
        if (emd.Coupons == null || emd.Coupons.Length == 0) return null;
        try
        {
            var place = await emd.Coupons[0].GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
            return place?.LocalTimeToUtc(context, emd.Coupons[0].DepartureDateTime);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Unable to get departure date for EMD {EmdNumber}", emd.EmdNumber);
            return null;
        }
    }

    public static GdsEmd? Adjust(this GdsEmd? emd, GdsTicket? ticket, GdsDocSaleInfo? salesInfo)
    {
        if (emd == null) return null;
        // Prices are replaced only when the sales info has a non-blank currency. Each null amount
        // leaves the existing EMD value in place. Commission is stored as a money string.
        if (salesInfo != null && !string.IsNullOrWhiteSpace(salesInfo.Currency))
        {
            if (salesInfo?.Amount != null)
            {
                emd.TotalPrice = new MoneyValue(salesInfo?.Amount, salesInfo?.Currency);
            }

            if (salesInfo?.Fare != null)
            {
                emd.BasePrice = new MoneyValue(salesInfo?.Fare, salesInfo?.Currency);
            }

            if (salesInfo?.Tax != null)
            {
                emd.Taxes = new MoneyValue(salesInfo?.Tax, salesInfo?.Currency);
            }

            if (salesInfo?.Commission != null)
            {
                emd.Commission = new MoneyValue(salesInfo?.Commission, salesInfo?.Currency).ToMoneyString();
            }
        }

        // A PNR derived from the booking id takes precedence; the ticket's PNR is only a fallback.
        if (string.IsNullOrWhiteSpace(emd.Pnr) && !string.IsNullOrWhiteSpace(emd.GdsBookingId))
            emd.Pnr = GdsBookingHelper.GetPnrFromGdsBookingId(emd.GdsBookingId);

        if (ticket != null)
        {
            if (string.IsNullOrWhiteSpace(emd.Pnr) && !string.IsNullOrWhiteSpace(ticket.PNR))
                emd.Pnr = ticket.PNR; // обязательно до вызова GetPaymentType
        }

        var paymentType =
            DocumentHelper.GetPaymentType(emd, salesInfo);

        // A sales-info FOP overrides the EMD's own. The result is the payment type's readable
        // text, followed by the FOP in parentheses when one exists.
        var fopType = string.IsNullOrWhiteSpace(salesInfo?.Fop) ? emd.FOP : salesInfo.Fop;
        emd.FOP = paymentType.ToHumanString() + (string.IsNullOrWhiteSpace(fopType) ? string.Empty : " (" + fopType + ")");
        if (salesInfo?.Voided == true)
        {
            // A voided sales record marks the EMD as voided, using this fixed source name.
            emd.VoidedBy = "GdsDocSalesInfo";
        }

        return emd;
    }
}
