using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.Actions;
using VCard;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// The public forms of session functions whose GDS part a session type gives through its On...
/// hook, and the helpers sessions share (office, carrier blacklist, queue history).
/// </summary>
public partial class GdsSession
{
    /// <summary>
    /// Context key of the queues the open booking stands in.
    /// </summary>
    public const string GdsBookInQueuesContextKey = "GdsSession.BookInQueues";

    /// <summary>
    /// Context key of the GDS reply holding the queueing history of the open booking.
    /// </summary>
    public const string GdsBookHistoryResponseContextKey = "GdsSession.BookHistoryResponse";

    /// <summary>
    /// The function name PCC switch bans are kept under.
    /// </summary>
    public const string SwitchPccBanName = "SwitchPcc";

    /// <summary>
    /// The remark text as this GDS accepts it.
    /// </summary>
    public string ClearRemarkText(string remarkText) => OnClearRemarkText(remarkText);

    /// <summary>
    /// The ZENBEVIA text as this GDS accepts it.
    /// </summary>
    public string ClearZenbeviaText(string remarkText) => OnClearZenbeviaText(remarkText);

    /// <summary>
    /// The home PCC of this GDS's backend.
    /// </summary>
    public string IPCC => GdsConfiguration.GetConfiguration(GDSType)?.IPCC;

    /// <summary>
    /// The GDS word for a stored price ("PQ", "TST", ...).
    /// </summary>
    public string StoredPriceName => PqName(GDSType);

    /// <summary>
    /// The errors the functions of this session met, oldest first.
    /// </summary>
    public GdsSessionError[] Errors
    {
        get
        {
            lock (_errors)
                return _errors.ToArray();
        }
    }

    /// <summary>
    /// The countries in which infants fly domestic flights without tickets, as set for the GDS.
    /// </summary>
    public string[] DomesticFlightsOfInfantsWithoutTicketsCountryCodes => GetDomesticFlightsOfInfantsWithoutTicketsCountryCodes(GDSType);

    public static string[] GetDomesticFlightsOfInfantsWithoutTicketsCountryCodes(GdsEnum gds) => gds switch
    {
        GdsEnum.Amadeus => AmadeusSettings.DomesticFlightsOfInfantsWithoutTicketsCountryCodes,
        GdsEnum.Sabre => SabreSettings.DomesticFlightsOfInfantsWithoutTicketsCountryCodes,
        GdsEnum.Galileo or GdsEnum.GalileoNDC => GalileoSettings.DomesticFlightsOfInfantsWithoutTicketsCountryCodes,
        GdsEnum.Telvonia => TelvoniaSettings.DomesticFlightsOfInfantsWithoutTicketsCountryCodes,
        GdsEnum.NDC1F => NDC1FSettings.DomesticFlightsOfInfantsWithoutTicketsCountryCodes,
        _ => [],
    };

    /// <summary>
    /// Commits and rereads the booking in the GDS's single commit-and-reread call (no pause
    /// before the reread).
    /// </summary>
    public Task<GdsFunctionResult> CommitAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
        => CommitAndRereadAsync(context, book, 0, ct);

    /// <summary>
    /// By default a switch of PCC leaves the work area to be cleared; a GDS that keeps the PNR
    /// open across the switch says so here.
    /// </summary>
    protected virtual bool PnrNoNeedToReopen => false;

    public void Dispose(DataContext context)
    {
        AsyncHelpers.RunSync(() => DisposeAsync(context));
    }

    public Task<GdsFunctionResult> DeleteSegmentsAsync(DataContext context, GdsBooking book, GdsSegment[] segments, CancellationToken ct)
    {
        BookingChangedParts |= GdsBookingPartEnum.Segments;
        return OnDeleteSegmentsAsync(context, book, segments, ct);
    }

    public Task<GdsFunctionResult> ApplyPaxSecureFlightInfoAsync(DataContext context, GdsBooking book, string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread, CancellationToken ct)
        => OnApplyPaxSecureFlightInfoAsync(context, book, carrierCode, actionEnd, delayBeforeReread, ct);

    public Task<GdsFunctionResult> ApplyPaxSecureFlightInfoAsync(DataContext context, GdsBooking book, IEnumerable<PaxCarrierPair> requiredDocs, GdsActionEndEnum actionEnd, int delayBeforeReread, CancellationToken ct)
        => OnApplyPaxSecureFlightInfoAsync(context, book, requiredDocs, actionEnd, delayBeforeReread, ct);

    /// <summary>
    /// Issues EMDs for the services; in test mode nothing is issued and false is returned.
    /// </summary>
    public Task<bool> EmdIssueAsync(DataContext context, GdsBooking book, GdsOptionalService[] services, bool useTicketPcc, CardBase card, string plainFop, CancellationToken ct)
    {
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot issue EMD");
            return Task.FromResult(false);
        }
        return OnEmdIssueAsync(context, book, services, useTicketPcc, card, plainFop, ct);
    }

    public Task<GdsQueueHistoryItem[]> GetQueueingHistoryAsync(DataContext context, string pnr, DateTime pnrCreationDate, CancellationToken ct)
        => OnGetQueueingHistoryAsync(context, pnr, pnrCreationDate, ct);

    /// <summary>
    /// The queueing history from the GDS reply kept in the context; null when none is kept.
    /// </summary>
    public GdsQueueHistoryItem[] ParseCachedQueueingHistory(DataContext context, string pnr)
    {
        var reply = context.GetObject(GdsBookHistoryResponseContextKey);
        return reply == null ? null : ParseQueueingHistory(reply);
    }

    /// <summary>
    /// The history items of the office queue (and category, when given) whose placement time
    /// lies at least laterThan ahead of the office's local time and, when earlierThan is given,
    /// at most that far ahead. Items without a placement time are kept.
    /// </summary>
    public static GdsQueueHistoryItem[] FilterQueueHistory(DataContext context, GdsQueueHistoryItem[] history, string officeId, int queueNumber, int? categoryNumber,
        TimeSpan laterThan, TimeSpan? earlierThan = null)
    {
        if (history == null) return [];
        return history.Where(h =>
        {
            if (!string.IsNullOrWhiteSpace(officeId) && !string.Equals(h.OfficeId, officeId, StringComparison.OrdinalIgnoreCase)) return false;
            if (h.QueueNumber != queueNumber) return false;
            if (categoryNumber.HasValue && h.CategoryNumber != categoryNumber) return false;
            if (h.FutureTime == null) return true;
            var now = GdsOfficeInfo.GetOfficeInfo(context, h.GdsType, h.OfficeId)?.GetLocalTime(context) ?? DateTimeHelper.BackOfficeNow;
            return h.FutureTime.Value >= now.Add(laterThan) && (earlierThan == null || h.FutureTime.Value <= now.Add(earlierThan.Value));
        }).ToArray();
    }

    /// <summary>
    /// The synchronous form of ContainsExcludedFarebasisAsync.
    /// </summary>
    protected bool ContainsExcludedFarebasis(DataContext context, FindBetterValueConditions conditions, GdsEvaluation[] prices)
        => AsyncHelpers.RunSync(() => ContainsExcludedFarebasisAsync(context, conditions, prices, CancellationToken.None));

    /// <summary>
    /// When the last error says the carrier cannot be sold in the pricing office (one of the
    /// GDS's blacklist patterns, whose "carrier" group names it), the carrier is blacklisted for
    /// that office.
    /// </summary>
    protected async Task CheckLastErrorForBlacklistCaseAsync(DataContext context, GdsBooking book, IGdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, CancellationToken ct)
    {
        var error = LastCommandError;
        if (string.IsNullOrWhiteSpace(error) || pricingOfficeInfo == null) return;
        foreach (Regex regex in BlacklistCarrierRegexes)
        {
            var match = regex.Match(error);
            var carrier = match.Success ? match.Groups["carrier"].Value : null;
            if (string.IsNullOrWhiteSpace(carrier)) continue;
            await pricingOfficeInfo.BlacklistCarrierAsync(context, carrier, book?.PNR, error, ct).ConfigureAwait(false);
        }
    }
}
