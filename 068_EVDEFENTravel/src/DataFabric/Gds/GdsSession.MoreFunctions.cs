using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.FareRule;
using VCard;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// More session functions a GDS may or may not have (itinerary changes, queues, ownership, fare
/// rules, currency). Unless a session type overrides them they are not supported
/// (NotSupportedException); the synchronous forms block on the async ones.
/// </summary>
public partial class GdsSession
{
    /// <summary>
    /// True when this GDS can evaluate a booking for a buy date of tomorrow.
    /// </summary>
    public virtual bool SupportsTomorrowEvaluation => false;

    /// <summary>
    /// Carriers matching these are blacklisted for this GDS; none by default.
    /// </summary>
    protected virtual IEnumerable<Regex> BlacklistCarrierRegexes => [];

    /// <summary>
    /// PCC switch answers after which the PCC is banned; none by default.
    /// </summary>
    protected virtual GdsErrorBanSetting[] BanSwitchPccResponses => [];

    /// <summary>
    /// True when the signature is this session's own signature.
    /// </summary>
    protected virtual bool OnIsMineSignature(string signature)
    {
        return !string.IsNullOrEmpty(signature) && string.Equals(signature, MineSignature, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Restores the session data saved with a session license; a session type that can be
    /// restored reads its own data here.
    /// </summary>
    protected virtual GdsSessionData DeserializeSessionData(string data)
    {
        throw new NotSupportedException($"Restoring of session data is not supported for {GDSType}");
    }

    protected virtual Task<bool> OnCheckConnectionAsync(DataContext context, CancellationToken ct, TimeSpan? requiredSessionIdleTime = null)
    {
        throw new NotSupportedException($"Checking of the connection is not supported for {GDSType}");
    }

    protected virtual Task<GdsFunctionResult> OnDeleteSegmentsAsync(DataContext context, GdsBooking book, GdsSegment[] segments, CancellationToken ct)
    {
        throw new NotSupportedException($"Deleting of segments is not supported for {GDSType}");
    }

    protected virtual Task<GdsFunctionResult> OnCancelEntireItineraryAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        throw new NotSupportedException($"Cancelling of the entire itinerary is not supported for {GDSType}");
    }

    protected virtual Task<GdsFunctionResult> OnWriteCustomerNumberAsync(DataContext context, GdsBooking book, string customerNumber, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        throw new NotSupportedException($"Writing of the customer number is not supported for {GDSType}");
    }

    protected virtual Task<bool> OnTransferOwnershipAsync(DataContext context, string toOffice, BookOwnershipTypeEnum ownershipType, CancellationToken ct)
    {
        throw new NotSupportedException($"Transferring of booking ownership is not supported for {GDSType}");
    }

    protected virtual Task<GdsFunctionResult> OnMoveFromQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
    {
        throw new NotSupportedException($"Moving between queues is not supported for {GDSType}");
    }

    /// <summary>
    /// Checks that commands can be sent in the current office: a ready session whose connection
    /// answers (a GDS may check more).
    /// </summary>
    public async Task<bool> CheckAccessibilityAsync(DataContext context, CancellationToken ct)
    {
        return IsReady && await OnCheckAccessibilityAsync(context, ct).ConfigureAwait(false);
    }

    protected virtual Task<bool> OnCheckAccessibilityAsync(DataContext context, CancellationToken ct)
    {
        return OnCheckConnectionAsync(context, ct);
    }

    /// <summary>
    /// The queues of the office, read from the GDS; a live read is always newer than
    /// updatedAfterUtc, so it always answers.
    /// </summary>
    public async Task<GdsQueueInfo[]> GetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct, DateTime? updatedAfterUtc = default)
    {
        var queues = await OnGetAllQueuesAsync(context, pcc, ct).ConfigureAwait(false);
        RememberQueues(GDSType, pcc, queues);
        return queues;
    }

    /// <summary>
    /// The categories of the office's queue, read from the GDS; a live read is always newer than
    /// updatedAfterUtc, so it always answers.
    /// </summary>
    public Task<GdsQueueCategoryInfo[]> GetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct, DateTime? updatedAfterUtc = default)
    {
        return OnGetQueueCategoriesAsync(context, pcc, queueNumber, ct);
    }

    /// <summary>
    /// The queues of the office of the GDS, read in an opened session of the office.
    /// </summary>
    public static Task<GdsQueueInfo[]> GetAllQueuesAsync(DataContext context, GdsEnum gdsType, string pcc, CancellationToken ct) =>
        global::EVDEFEN.Travel.Services.Gds.GdsService.GetQueuesAsync(gdsType, pcc, context, ct);

    /// <summary>
    /// The categories of the queue of the office of the GDS, read in an opened session of the office.
    /// </summary>
    public static Task<GdsQueueCategoryInfo[]> GetQueueCategoriesAsync(DataContext context, GdsEnum gdsType, string pcc, int queueNumber, CancellationToken ct) =>
        global::EVDEFEN.Travel.Services.Gds.GdsService.GetQueueCategoriesAsync(gdsType, pcc, queueNumber, context, ct);

    protected virtual Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of queues is not supported for {GDSType}");
    }

    protected virtual Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of queue categories is not supported for {GDSType}");
    }

    protected virtual Task<GdsQueuePlacementId> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
    {
        throw new NotSupportedException($"Queue navigation is not supported for {GDSType}");
    }

    protected virtual Task<GdsQueueHistoryItem[]> OnGetQueueingHistoryAsync(DataContext context, string pnr, DateTime pnrCreationDate, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of the queueing history is not supported for {GDSType}");
    }

    public virtual GdsQueueHistoryItem[] ParseQueueingHistory(object bookReply)
    {
        throw new NotSupportedException($"Parsing of the queueing history is not supported for {GDSType}");
    }

    protected virtual Task<object> OnGetFareRulesAsync(DataContext context, string fareIndexOrKey, string[] ruleSectionIds, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of fare rules is not supported for {GDSType}");
    }

    protected virtual object OnGetFareRules(DataContext context, string fareIndexOrKey, string[] ruleSectionIds)
    {
        return AsyncHelpers.RunSync(() => OnGetFareRulesAsync(context, fareIndexOrKey, ruleSectionIds, CancellationToken.None));
    }

    /// <summary>
    /// The GDS's rates into toCurrency on the date (today when null), stamped with sourceName.
    /// </summary>
    public Task<List<CurrencyRate>> GetCurrencyRatesAsync(DataContext context, DateTime? rateDate, string toCurrency, string sourceName, CancellationToken ct)
        => OnGetCurrencyRatesAsync(context, rateDate, toCurrency, sourceName, ct);

    protected virtual Task<List<CurrencyRate>> OnGetCurrencyRatesAsync(DataContext context, DateTime? rateDate, string toCurrency, string sourceName, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of currency rates is not supported for {GDSType}");
    }

    protected virtual List<CurrencyRate> OnGetCurrencyRates(DataContext context, DateTime? rateDate, string toCurrency, string sourceName)
    {
        return AsyncHelpers.RunSync(() => OnGetCurrencyRatesAsync(context, rateDate, toCurrency, sourceName, CancellationToken.None));
    }

    protected virtual Task<MoneyValue> OnConvertMoneyValueAsync(DataContext context, MoneyValue value, string toCurrency, ConversionTypeEnum conversionType, DateTime? conversionDate, CancellationToken ct)
    {
        throw new NotSupportedException($"Converting of money values is not supported for {GDSType}");
    }

    protected virtual Task<bool> OnAddInfantSsrAsync(DataContext context, GdsBooking book, GdsPassenger infant, GdsFlightSegment[] forSegments, CancellationToken ct)
    {
        throw new NotSupportedException($"Adding of infant SSR is not supported for {GDSType}");
    }

    protected virtual Task<GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context, GdsBooking book, string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread, CancellationToken ct)
    {
        throw new NotSupportedException($"Secure flight information is not supported for {GDSType}");
    }

    protected virtual GdsFunctionResult OnApplyPaxSecureFlightInfo(DataContext context, GdsBooking book, string carrierCode, GdsActionEndEnum actionEnd, int delayBeforeReread)
    {
        return AsyncHelpers.RunSync(() => OnApplyPaxSecureFlightInfoAsync(context, book, carrierCode, actionEnd, delayBeforeReread, CancellationToken.None));
    }

    protected virtual Task<GdsFunctionResult> OnApplyPaxSecureFlightInfoAsync(DataContext context, GdsBooking book, IEnumerable<PaxCarrierPair> requiredDocs, GdsActionEndEnum actionEnd,
        int delayBeforeReread, CancellationToken ct)
    {
        throw new NotSupportedException($"Secure flight information is not supported for {GDSType}");
    }

    protected virtual Task<bool> OnEmdIssueAsync(DataContext context, GdsBooking book, GdsOptionalService[] services, bool useTicketPcc, CardBase card, string plainFop, CancellationToken ct)
    {
        throw new NotSupportedException($"Issuing of EMD is not supported for {GDSType}");
    }

    /// <summary>
    /// The rules of one fare (by its index or key in the last fare display) for the given rule
    /// sections (all sections when null), read from the GDS.
    /// </summary>
    public Task<object> GetFareRulesAsync(DataContext context, string fareIndexOrKey, string[] ruleSectionIds, CancellationToken ct)
        => OnGetFareRulesAsync(context, fareIndexOrKey, ruleSectionIds, ct);

    /// <summary>
    /// The fares of a carrier between two points for a ticketing and a departure date, narrowed by
    /// fare basis and booking class, read from the GDS.
    /// </summary>
    public Task<object> GetFaresAsync(DataContext context, DateTime ticketDate, string carrierCode, string originCode, string destinationCode, DateTime departureDate,
        string fareBaseCode, string bookingClass, GdsFareRuleModifiers modifiers, CancellationToken ct)
        => OnGetFaresAsync(context, ticketDate, carrierCode, originCode, destinationCode, departureDate, fareBaseCode, bookingClass, modifiers, ct);

    protected virtual Task<object> OnGetFaresAsync(DataContext context, DateTime ticketDate, string carrierCode, string originCode, string destinationCode, DateTime departureDate,
        string fareBaseCode, string bookingClass, GdsFareRuleModifiers modifiers, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of fares is not supported for {GDSType}");
    }

    /// <summary>
    /// The document numbers of the office's daily sales report between the times, from the
    /// report position lastGdsLine when given, read from the GDS.
    /// </summary>
    public Task<List<string>> GetTicketDailySalesAsync(DataContext context, DateTime? startDateTime, DateTime? endDateTime, int? lastGdsLine, CancellationToken ct)
        => OnGetTicketDailySalesAsync(context, startDateTime, endDateTime, lastGdsLine, ct);

    protected virtual Task<List<string>> OnGetTicketDailySalesAsync(DataContext context, DateTime? startDateTime, DateTime? endDateTime, int? lastGdsLine, CancellationToken ct)
    {
        throw new NotSupportedException($"Reading of the daily sales report is not supported for {GDSType}");
    }
}
