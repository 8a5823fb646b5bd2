/*
 * Implements the Worldspan cryptic-terminal session by overriding the base class's hooks. Each
 * operation builds a fresh function object over the UapiSessionBase from GetSession and calls it
 * with the session Token. Several operations load the booking by PNR first, while the PNR-based
 * queue reader and the history readers run only when LoadedPnr already equals the requested PNR.
 * The cached itinerary response _IRResponse is reused by the itinerary readers and cleared before
 * pricing, EMD voiding and ticket record creation. HasCreatedTr links ticket record creation to
 * commit, which copies the record first when WorldspanSettings.CopyTicketRecord is set, and
 * _queueAccessFunction carries queue browsing from enter through next to close.
 */
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;
using BrivoLio.Settings;
using Serilog;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;
public partial class WorldspanCrypticSession : CrypticSessionBase
{
    /// <summary>
    /// Placeholder booking classes, tried in this order by NextFakeClass when
    /// ReassignSegmentClassesAsync moves segments off their class. A class already used as an old
    /// or new class anywhere in the rebook list is skipped.
    /// </summary>
    static readonly string[] FakeClasses = { "Y", "C", "A", "B", "F" };

    /// <summary>
    /// Queue browser created by OnQueueEnterAsync and reused by OnQueueNextAsync and the close
    /// methods. Null means no queue is open, and it is cleared only after a successful close, so a
    /// failed close can be retried.
    /// </summary>
    EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticQueueAccessFunction _queueAccessFunction;

    /// <summary>
    /// Copied from the 4PLFB function after each Call4PLFBAsync or Call4PLFAsync call, including
    /// calls whose pricing result is null, so it reflects the most recent of those calls.
    /// </summary>
    public bool AntiMarriageProcedure { get; set; }

    /// <summary>
    /// Caches queue existence checks for the lifetime of this session, keyed as "pcc|queue|category"
    /// (for example "ABC|45|0"). A result is stored once and never refreshed.
    /// </summary>
    private readonly Dictionary<string, bool> _checkQueueExistenceresults = new();

    internal
    WorldspanCrypticSession( string token, EVDEFEN.Travel.Travelport.DataFabric.Gds.UapiSessionBase session,
                                 string homePcc, string specialTargetBranch )
        : base(token, session, homePcc, specialTargetBranch)
    {
    }

    internal
    WorldspanCrypticSession( EVDEFEN.Travel.Travelport.DataFabric.Gds.UapiSessionBase session, string sessionData )
        : base(session, sessionData)
    {
    }

    /// <summary>
    /// Finalizer half of the dispose pattern. Passing false tells Dispose it runs from the
    /// finalizer, where other managed objects may already be finalized and must not be touched.
    /// </summary>
    ~WorldspanCrypticSession()
    {
        Dispose(false);
    }

    /// <summary>
    /// Every PCC switch and switch-off, sync or async, builds a new CrypticSwitchPccFunction on the
    /// current session and returns its outcome unchanged; no state of this class is updated here.
    /// </summary>
    protected override bool
    OnSwitchPcc( BrivoLio.DataContext context, string pcc )
    {
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticSwitchPccFunction func = new(this.GetSession());
        return func.SwitchPcc(context, this.Token, pcc);
    }

    protected override void
    OnSwitchOff( BrivoLio.DataContext context )
    {
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticSwitchPccFunction func = new(this.GetSession());
        func.SwitchOff(context, this.Token);
    }

    protected override async Task<bool> OnSwitchPccAsync( BrivoLio.DataContext context, string pcc, CancellationToken ct )
    {
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticSwitchPccFunction func = new(this.GetSession());
        return await func.SwitchPccAsync(context, this.Token, pcc, ct).ConfigureAwait(false);
    }

    protected override async Task OnSwitchOffAsync( BrivoLio.DataContext context, CancellationToken ct )
    {
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticSwitchPccFunction func = new(this.GetSession());
        await func.SwitchOffAsync(context, this.Token, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Obsolete synchronous path; OnVoidTicketAsync below performs the same void through the same
    /// function type, with cancellation support.
    /// </summary>
    [Obsolete]
    protected override bool
    OnVoidTicket( BrivoLio.DataContext context, string ticketNumber )
    {
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticTicketVoidFunction func = new(GetSession());
        return func.VoidTicket(context, Token, ticketNumber);
    }

    protected override async Task<bool> OnVoidTicketAsync( BrivoLio.DataContext context, string ticketNumber, CancellationToken ct )
    {
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticTicketVoidFunction func = new(GetSession());
        return await func.VoidTicketAsync(context, Token, ticketNumber, ct).ConfigureAwait(false);
    }

    protected override async Task<bool> OnVoidEmdAsync( BrivoLio.DataContext context, string emdNumber, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        // Drops the cached itinerary response before voiding, so later ReadNewStatuses,
        // ReadNewClasses or ReadSegmentClassAndStatus calls go back to the host instead of parsing
        // a display taken before the void. MarkContextEmpty runs after the call whatever the void
        // result.
        _IRResponse = null;
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticEmdVoidFunction func = new(session);
        var res = await func.VoidEmdAsync(context, Token, emdNumber, ct).ConfigureAwait(false);
        MarkContextEmpty();
        return res;
    }

    protected override LoadBookingResult
    OnLoadBooking( BrivoLio.DataContext context, string pnr )
    {
        UapiSessionBase session = GetSession();

        // A freshly loaded booking has no ticket record created in this session, so the flag is
        // reset before loading. Otherwise a later commit could try to copy a record that belonged
        // to an earlier booking.
        HasCreatedTr = false;
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticLoadBookingFunction func = new(session);

        // A failed load yields the parameterless LoadBookingResult. A successful one hands over
        // the passengers, person, segment states and busy marker read by the function, with null
        // as the last argument.
        if (!func.LoadBooking(context, Token, pnr))
            return new LoadBookingResult();
        else
            return new LoadBookingResult(func.PaxInfos, func.PersonInfo, func.SegmentStates, func.HasBusyMarker, null);
    }

    protected override async Task<LoadBookingResult> OnLoadBookingAsync( BrivoLio.DataContext context, string pnr, CancellationToken ct = default(CancellationToken) )
    {
        UapiSessionBase session = GetSession();

        // Same reset and result mapping as the synchronous OnLoadBooking, awaiting the async load
        // instead.
        HasCreatedTr = false;
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticLoadBookingFunction loadFunc = new(session);
        if (!await loadFunc.LoadBookingAsync(context, Token, pnr, ct).ConfigureAwait(false))
            return new LoadBookingResult();

        return new LoadBookingResult(loadFunc.PaxInfos, loadFunc.PersonInfo, loadFunc.SegmentStates, loadFunc.HasBusyMarker, null);
    }

    protected override Task<GdsEvaluation[]>
    OnGetLowestFareAsync( BrivoLio.DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct = default(CancellationToken) )
    {
        UapiSessionBase session = GetSession();
        // The function's task is returned directly without awaiting, so its exceptions surface at
        // the caller's await.
        Function.Worldspan.CrypticLowestFareFunction func = new(session);
        return func.GetLowestFareAsync(context, Token, book, pricing, ct);
    }

    protected override GdsFunctionResult
    OnIgnore( BrivoLio.DataContext context )
    {
        // Resetting the flag on ignore keeps a later commit from copying a ticket record that was
        // created before the ignore. OnIgnoreAsync and OnIgnoreAndRereadAsync apply the same
        // reset.
        HasCreatedTr = false;
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticIgnoreFunction func = new(GetSession());
        return func.Ignore(context, Token);
    }

    protected override Task<GdsFunctionResult>
    OnIgnoreAsync( BrivoLio.DataContext context, CancellationToken ct = default )
    {
        HasCreatedTr = false;
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticIgnoreFunction func = new(GetSession());
        return func.IgnoreAsync(context, Token, ct);
    }

    protected override Task<GdsFunctionResult>
    OnIgnoreAndRereadAsync( BrivoLio.DataContext context, CancellationToken ct )
    {
        HasCreatedTr = false;
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticIgnoreAndRereadFunction func = new(GetSession());
        // LoadedPnr is passed so the function knows which booking to read again.
        return func.IgnoreAndRereadAsync(context, Token, LoadedPnr, ct);
    }

    protected override GdsFunctionResult
    OnCommit( BrivoLio.DataContext context )
    {
        UapiSessionBase session = GetSession();

        // A ticket record created in this session is copied before the commit when the setting is
        // on. If the copy fails, the commit is skipped and the session's last command error is
        // returned. The flag is cleared only after a successful copy, so the next commit attempt
        // copies again.
        if (HasCreatedTr && WorldspanSettings.CopyTicketRecord)
        {
            Function.Worldspan.Cryptic4PQCFunction copyFunc = new(session);
            if (!copyFunc.CopyTr(context, Token))
                return new GdsFunctionResult(session.LastCommandError);
            HasCreatedTr = false;
        }

        Function.Worldspan.CrypticCommitFunction func = new(session);
        return func.Commit(context, Token);
    }

    protected override async Task<GdsFunctionResult>
    OnCommitAsync( BrivoLio.DataContext context, CancellationToken ct = default )
    {
        UapiSessionBase session = GetSession();

        // Mirrors OnCommit step for step with awaited calls; keep both in step when changing the
        // copy-before-commit rule.
        if (HasCreatedTr && WorldspanSettings.CopyTicketRecord)
        {
            Function.Worldspan.Cryptic4PQCFunction copyFunc = new(session);
            if (!await copyFunc.CopyTrAsync(context, Token, ct).ConfigureAwait(false))
                return new GdsFunctionResult(session.LastCommandError);
            HasCreatedTr = false;
        }

        Function.Worldspan.CrypticCommitFunction func = new(session);
        return await func.CommitAsync(context, Token, ct).ConfigureAwait(false);
    }

    public async Task<GdsPricingResult>
    Call4PLFBAsync( BrivoLio.DataContext context, GdsBooking book, IGdsPricing pricing, string carrier, CancellationToken ct, bool useDirectAccess = true )
    {
        // Loads the booking, passing false and the booking object, and refreshes the passengers'
        // cryptic indexes before the 4PLFB function runs.
        await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false);
        UpdatePaxCrypticIndexes(context, book);

        int[] segNumbers = GetSegNumbers(context, book, pricing);
        string[] paxTattoos = book.GetPassengers(context, false).Select(pax => pax.PaxIndex).ToArray();

        UapiSessionBase session = GetSession();

        var info = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
        var home = (info != null ? await info.HomeCityAsync(context, ct).ConfigureAwait(false) : null)
                   ?? await Place.FindOrCreatePlaceByIataCodeAsync("STO", 'C', context, ct).ConfigureAwait(false);

        // Home currency is null when the PCC has no info; the timezone always comes from the
        // resolved home city.
        string homeCurrency = info != null ? await info.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false) : null;
        var timezone = home.GetTimeZone(context);

        // The cached itinerary display is cleared here, so itinerary reads after this pricing
        // fetch it from the host again.
        _IRResponse = null;

        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.Cryptic4PLFBFunction func = new(session);
        // LastUse is stamped just before the host call, as in the other operations of this class
        // that stamp it.
        base.LastUse = DateTime.UtcNow;
        // The trailing arguments are useDirectAccess, carrier and false. Call4PLFAsync below calls
        // a different method of the same function type, without the final flag.
        GdsPricingResult res = await func.Call4PLFBAsync(context, Token, book, pricing, homeCurrency, timezone, ct, useDirectAccess, carrier, false).ConfigureAwait(false);
        // Fare bases collected by the function are attached only when a result exists.
        // AntiMarriageProcedure and HasChanges are updated even when it does not.
        if (res != null)
            res.Farebasises = func.PaxFarebasis;

        AntiMarriageProcedure = func.AntiMarriageProcedure;
        HasChanges = true;

        return res;
    }

    /// <summary>
    /// Same preparation as Call4PLFBAsync: load, index refresh, PCC home city and currency, cache
    /// reset. Only the called function method differs, so a change to one path usually belongs in
    /// both.
    /// </summary>
    public async Task<GdsPricingResult>
    Call4PLFAsync( BrivoLio.DataContext context, GdsBooking book, IGdsPricing pricing, string carrier, CancellationToken ct, bool useDirectAccess = true )
    {
        await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false);
        UpdatePaxCrypticIndexes(context, book);

        int[] segNumbers = GetSegNumbers(context, book, pricing);
        string[] paxTattoos = book.GetPassengers(context, false).Select(pax => pax.PaxIndex).ToArray();

        UapiSessionBase session = GetSession();

        var info = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
        var home = (info != null ? await info.HomeCityAsync(context, ct).ConfigureAwait(false) : null)
                   ?? await Place.FindOrCreatePlaceByIataCodeAsync("STO", 'C', context, ct).ConfigureAwait(false);

        string homeCurrency = info != null ? await info.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false) : null;
        var timezone = home.GetTimeZone(context);

        _IRResponse = null;

        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.Cryptic4PLFBFunction func = new(session);
        base.LastUse = DateTime.UtcNow;
        GdsPricingResult res = await func.Call4PLFAsync(context, Token, book, pricing, homeCurrency, timezone, ct, useDirectAccess, carrier).ConfigureAwait(false);
        if (res != null)
            res.Farebasises = func.PaxFarebasis;

        AntiMarriageProcedure = func.AntiMarriageProcedure;
        HasChanges = true;

        return res;
    }

    /// <summary>
    /// Turns the pricing's segment descriptors into booking segment numbers. Each descriptor takes
    /// the first real flight segment with the same departure and arrival codes, the matches are
    /// ordered by UTC departure, and their numbers are returned. Null descriptors give null, and
    /// First throws when a descriptor has no matching segment. Example: segments 1 ARN-FRA, 2
    /// FRA-JFK and 3 JFK-ARN, with descriptors JFK-ARN and ARN-FRA, give [1, 3].
    /// </summary>
    private static int[] GetSegNumbers( BrivoLio.DataContext context, GdsBooking book, IGdsPricing pricing )
    {
        var realFlightSegments = book.GetRealFlightSegments(context, false);

        int[] segNumbers = pricing.FlightSegmentDescriptors?.Select(sd => realFlightSegments.First(fs => fs.DepartureCode == sd.DepartureCode && fs.ArrivalCode == sd.ArrivalCode))
                                                            .OrderBy(fseg => fseg.GetDepartureDateTimeUtc(context))
                                                            .Select(fseg => fseg.SegmentNumber).ToArray();
        // A list covering every real flight segment collapses to null, so descriptors for all of
        // 1, 2 and 3 give null. A null array compares unequal to the length and stays null.
        if (segNumbers?.Length == realFlightSegments.Length)
            segNumbers = null;

        return segNumbers;
    }

    /// <summary>
    /// Copies the booking's segment number into each descriptor that equals a real flight segment
    /// by the descriptor's own Equals. Descriptors without a match keep their current number, and
    /// null descriptors leave nothing to do.
    /// </summary>
    private static void UpdateSegmentNumbers( BrivoLio.DataContext context, GdsBooking book, IGdsPricing pricing )
    {
        if (pricing.FlightSegmentDescriptors is null)
            return;

        var realFlightSegments = book.GetRealFlightSegments(context, false);

        foreach (var segmentDescriptor in pricing.FlightSegmentDescriptors)
        {
            var f = realFlightSegments.FirstOrDefault(fs => segmentDescriptor.Equals(fs));
            if (f != null) segmentDescriptor.SegmentNumber = f.SegmentNumber;
        }
    }

    /// <summary>
    /// Uses the cached itinerary response when present, parsing it locally with no host call.
    /// Otherwise it reads from the host and caches the raw lines only on success, so a failed read
    /// is retried next time. ReadNewClasses and ReadSegmentClassAndStatus share the same cache.
    /// </summary>
    public bool ReadNewStatuses( BrivoLio.DataContext context, GdsBooking book, GdsSegmentRebookList segments )
    {
        UapiSessionBase session = GetSession();
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticReadItineraryFunction func = new(session);

        if (_IRResponse != null)
            return func.ReadNewStatuses(segments, _IRResponse);

        base.LastUse = DateTime.UtcNow;

        var res = func.ReadNewStatuses(context, Token, segments, out string[] data);
        if (res)
            _IRResponse = data;

        return res;
    }

    /// <summary>
    /// Same cache rule as ReadNewStatuses, reading new classes for the given PQs instead of segment
    /// statuses.
    /// </summary>
    public bool ReadNewClasses( BrivoLio.DataContext context, GdsBooking book, GdsPQ[] newPQs )
    {
        UapiSessionBase session = GetSession();
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticReadItineraryFunction func = new(session);

        if (_IRResponse != null)
            return func.ReadNewClasses(newPQs, _IRResponse);

        base.LastUse = DateTime.UtcNow;

        bool res = func.ReadNewClasses(context, Token, newPQs, out string[] data);
        if (res)
            _IRResponse = data;

        return res;
    }

    protected override Task<(bool?, string)>
    OnMinimumConnectingTimeAsync( BrivoLio.DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticVctFunction func = new(session);
        return func.VctAsync(context, Token, segments, ct);
    }

    public async Task<GdsCreatePQResult>
    CreateTicketRecordsAsync( BrivoLio.DataContext context, GdsBooking book, GdsSegmentRebookList rebookedSegments, IGdsPricing pricing, CancellationToken ct )
    {
        // The cached itinerary response is cleared first, so itinerary reads after ticket record
        // creation come from the host.
        _IRResponse = null;
        UapiSessionBase session = GetSession();

        int[] segNumbers = GetSegNumbers(context, book, pricing);
        string[] paxTattoos = book.GetPassengers(context, false).Select(pax => pax.PaxIndex).ToArray();

        var info = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
        // As in the pricing paths, the city with IATA code "STO" is the fallback when there is no
        // PCC info or no home city.
        var home = (info != null ? await info.HomeCityAsync(context, ct).ConfigureAwait(false) : null)
                   ?? await Place.FindOrCreatePlaceByIataCodeAsync("STO", 'C', context, ct).ConfigureAwait(false);
        var timezone = home.GetTimeZone(context);

        // Existing matching ticket records are removed before new ones are made. A failed removal
        // returns null rather than a result object, so callers must handle null.
        if (!await DeleteTrAsync(context, book, pricing, ct).ConfigureAwait(false))
            return null;

        // HasChanges is raised before the create call, so the booking counts as changed even if
        // creation then fails.
        HasChanges = true;
        Function.Worldspan.Cryptic4PTRFunction func = new(session);
        base.LastUse = DateTime.UtcNow;
        var result = await func.CreateTRsAsync(context, Token, book, rebookedSegments, pricing, timezone,
                                               pricing.GetLastPricingResults(context, false), pricing.Index, ct).ConfigureAwait(false);

        // Only a creation that produced at least one PQ and no message arms the commit-time copy.
        // For example, two PQs with a message leave HasCreatedTr unchanged.
        if ((result.PQs?.Length ?? 0) > 0 && result.Message is null)
            HasCreatedTr = true;

        return result;
    }

    /// <summary>
    /// Set when ticket records were created cleanly by CreateTicketRecordsAsync or by the mask path
    /// of OnCrypticEvaluateAsync. Cleared by loading, by ignoring and by a successful copy in
    /// commit.
    /// </summary>
    public bool HasCreatedTr { get; set; }

    public async Task<GdsPricingResult>
    PricingAsync( BrivoLio.DataContext context, GdsBooking book, GdsPricing pricing, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();

        // Unlike the 4PLF paths, this aligns the descriptor segment numbers in place instead of
        // building a separate number list.
        UpdateSegmentNumbers(context, book, pricing);

        var paxTattoos = book.GetPassengers(context, false).Select(pax => pax.PaxIndex).ToArray();

        var info = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
        var home = (info != null ? await info.HomeCityAsync(context, ct).ConfigureAwait(false) : null)
                   ?? await Place.FindOrCreatePlaceByIataCodeAsync("STO", 'C', context, ct).ConfigureAwait(false);

        string homeCurrency = info != null ? await info.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false) : null;
        var timezone = home.GetTimeZone(context);

        Function.Worldspan.Cryptic4PTRFunction func = new(session);

        base.LastUse = DateTime.UtcNow;
        // homeCurrency is passed as is and may be null here, and the buy date argument is null.
        // OnCrypticEvaluateAsync calls the same method with an empty-string currency and a
        // caller-supplied date.
        var pricingResult = await func.PricingAsync(context, Token, book, pricing, homeCurrency, timezone, null, ct).ConfigureAwait(false);

        return pricingResult;
    }

    /// <summary>
    /// Sends the caller's raw command through CrypticCustomCommand and returns the function's bool
    /// result without inspecting the command.
    /// </summary>
    public Task<bool>
    TestAsync( BrivoLio.DataContext context, string command, CancellationToken ct = default )
    {
        UapiSessionBase session = GetSession();
        Function.CrypticCustomCommand func = new(session, command);

        base.LastUse = DateTime.UtcNow;
        return func.TestAsync(context, Token, ct);
    }

    protected override Task<bool>
    OnRemoveFromQueueAsync( BrivoLio.DataContext context, GdsQueuePlacementId descriptor, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticRemoveFromQueueFunction func = new(session);

        return func.RemoveAsync(context, Token, descriptor, ct);
    }

    /// <summary>
    /// Full queue and category lists come from CrypticGetAllQueuesFunction, while the counter
    /// overloads below use CrypticGetAllNonEmptyQueuesFunction with the same pcc and queue
    /// arguments.
    /// </summary>
    protected override Task<GdsQueueInfo[]>
    OnGetAllQueuesAsync( BrivoLio.DataContext context, string pcc, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetAllQueuesFunction func = new(session);

        return func.GetAllQueuesAsync(context, Token, pcc, ct);
    }

    protected override Task<GdsQueueInfoCounter[]>
    OnGetAllQueuesCountsAsync( BrivoLio.DataContext context, string pcc, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetAllNonEmptyQueuesFunction func = new(session);

        return func.GetAllQueuesAsync(context, Token, pcc, ct);
    }

    protected override Task<GdsQueueCategoryInfo[]>
    OnGetQueueCategoriesAsync( BrivoLio.DataContext context, string pcc, int queueNumber, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetAllQueuesFunction func = new(session);

        return func.GetQueueCategoriesAsync(context, Token, pcc, queueNumber, ct);
    }

    protected override Task<GdsQueueCategoryInfoCounter[]>
    OnGetQueueCountsAsync( BrivoLio.DataContext context, string pcc, int queueNumber, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetAllNonEmptyQueuesFunction func = new(session);

        return func.GetQueueCategoriesAsync(context, Token, pcc, queueNumber, ct);
    }

    /// <summary>
    /// Читает историю очередей по бронированию
    /// </summary>
    public List<QueueHistory> GetQueueHistory( DataContext context, string pnr )
    {
        // Returns null, not an empty list, when the booking cannot be loaded. The history is read
        // for whichever booking the load left open.
        if (!LoadBooking(context, pnr))
            return null;

        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetQueueHistoryFunction func = new(session);

        base.LastUse = DateTime.UtcNow;
        return func.GetHistory(context, Token);
    }

    /// <summary>
    /// Follows the same cache rule as ReadNewStatuses, but caching requires a non-empty result, so
    /// a null or empty array leaves the cache untouched and the next call reads again. On a cache
    /// hit the static parser is used, with no host call and no LastUse stamp.
    /// </summary>
    public CrypticSegmentState[] ReadSegmentClassAndStatus( DataContext context )
    {
        UapiSessionBase session = GetSession();
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticReadItineraryFunction func = new(session);

        if (_IRResponse != null)
            return Function.Worldspan.CrypticReadItineraryFunction.ReadSegmentClassAndStatuses(_IRResponse);

        base.LastUse = DateTime.UtcNow;
        var res = func.ReadSegmentClassAndStatuses(context, Token, out string[] data);
        if (res != null && res.Length > 0)
            _IRResponse = data;

        return res;
    }

    /// <summary>
    /// Always true for this session; the details come from OnGetSeatDetailsAsync below.
    /// </summary>
    protected override bool NeedToGetSeatDetails => true;

    protected override Task<CrypticSeatDetails[]> OnGetSeatDetailsAsync( DataContext context, CancellationToken ct )
    {
        var session = GetSession();
        var func = new Function.Worldspan.CrypticGetSeatDetailsFunction(session);

        return func.GetDetailsAsync(context, Token, ct);
    }

    protected override Task<GdsQueuePlacementId[]>
    OnGetPnrsInQueueAsync( DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct )
    {
        var session = GetSession();
        Function.CrypticCustomCommand customFunc = new(session);
        // Two commands are sent synchronously before listing: first "Q/" with the queue number
        // (queue 45 gives "Q/45"), then "QX#I". Their responses are discarded, and only the
        // function's PNR list is returned.
        customFunc.CustomCommand(context, Token, $"Q/{queueNumber}");
        customFunc.CustomCommand(context, Token, @"QX#I");

        var func = new Function.Worldspan.CrypticGetQueueListFunction(session);
        return func.GetPnrsAsync(context, Token, pcc, queueNumber, categoryNumber, dateRange, allPnrs, ct);
    }

    /// <summary>
    /// Loads the booking first and returns false without writing if that fails. HasChanges is
    /// raised before the write, so it stays set even when the remark write fails.
    /// </summary>
    public bool
    WriteRemark( BrivoLio.DataContext context, string pnr, GdsRemark remark )
    {
        UapiSessionBase session = GetSession();

        if (LoadBooking(context, pnr))
        {
            HasChanges = true;
            EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan.CrypticWriteRemarkFunction func = new(session);

            base.LastUse = DateTime.UtcNow;
            return func.WriteRemark(context, Token, remark);
        }

        return false;
    }

    public async Task<bool>
    WriteRemarkAsync( BrivoLio.DataContext context, string pnr, GdsRemark remark, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();

        // The async load passes false and no booking object, unlike the pricing paths, which pass
        // the booking.
        if (await LoadBookingAsync(context, pnr, false, null, ct).ConfigureAwait(false))
        {
            HasChanges = true;
            Function.Worldspan.CrypticWriteRemarkFunction func = new(session);

            base.LastUse = DateTime.UtcNow;
            return await func.WriteRemarkAsync(context, Token, remark, ct).ConfigureAwait(false);
        }

        return false;
    }

    /// <summary>
    /// Answers from the per-session cache when it can. Otherwise it switches to the requested PCC
    /// if needed, asks the host, and caches the answer, false included, for the rest of the
    /// session.
    /// </summary>
    public async Task<bool>
    CheckQueueExistenceAsync( BrivoLio.DataContext context, string pcc, int queueNumber, string categoryId, CancellationToken ct )
    {
        // A null or non-numeric categoryId parses to 0, so "", "abc" and "0" all share the key
        // "ABC|45|0" for pcc ABC and queue 45.
        int.TryParse(categoryId, out int category);

        var key = $"{pcc}|{queueNumber}|{category}";

        if (_checkQueueExistenceresults.ContainsKey(key))
            return _checkQueueExistenceresults[key];

        var session = GetSession();

        // The PCC switch happens only when the session is on another PCC, and its result does not
        // gate the check.
        if (session.CurrentPCC != pcc)
            await session.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false);

        Function.Worldspan.CrypticCheckQueueExistenceFunction func = new(session);

        base.LastUse = DateTime.UtcNow;
        var result = await func.CheckAsync(context, Token, pcc, queueNumber, category, ct).ConfigureAwait(false);

        _checkQueueExistenceresults.Add(key, result);

        return result;
    }

    /// <summary>
    /// Passes the date and the optional row through to the daily documentation log function and
    /// returns its rows.
    /// </summary>
    public Task<List<DailyDocumentationLogRow>> LoadDailyDocumentationLogTicketNumbersAsync( DataContext context, DateTime date, int? row, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        var func = new Function.Worldspan.CrypticDailyDocumentationLogLoadingFunction(session);

        base.LastUse = DateTime.UtcNow;
        return func.CallDdsAsync(context, Token, date, row, ct);
    }

    public override Task<List<GdsRefundDataRow>>
    GetRefundedAsync( DataContext context, DateTime date, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetRefundFunction func = new(session);

        base.LastUse = DateTime.UtcNow;

        return func.GetRefundedAsync(context, Token, date, ct);
    }

    /// <summary>
    /// Loads the booking, finds the ticket, issues EMDs for the given services, records the outcome
    /// on every service, then reads the booking from the host again. Returns false when the load
    /// fails, when the ticket is not in the booking or when the reread fails. In that last case an
    /// issued EMD is still recorded on the services.
    /// </summary>
    protected override async Task<bool> OnEmdIssueAsync( DataContext context, GdsBooking book, string ticketNumber, GdsOptionalService[] ticketServices, string rficCode, CancellationToken ct )
    {
        if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
            return false;

        HasChanges = false;
        UapiSessionBase session = GetSession();
        var func = new Function.Worldspan.CrypticEmdIssueFunction(session);

        LastUse = DateTime.UtcNow;
        var tickets = await book.GetTicketsAsync(context, ct: ct).ConfigureAwait(false);
        var realFlightSegments = book.GetRealFlightSegments(context, false);
        // Ticket numbers must match exactly. A missing ticket is logged and ends the call before
        // any host command.
        var ticket = tickets.FirstOrDefault(x => x.TicketNo == ticketNumber);
        if (ticket == null)
        {
            Log.ForContext<WorldspanCrypticSession>().Error("Cannot find ticket with number {TicketNumber} in the reservation ticket collection", ticketNumber);
            return false;
        }

        // Segment numbers are null when the ticket's non-ARUNK coupon count equals the first
        // service's coupon count; otherwise they are the booking segment numbers of that service's
        // coupons. Example: three coupons including one ARUNK, against a two-coupon service, give
        // null; against a one-coupon service they give that coupon's segment number. Only the
        // first service is read, and a null ticket always takes the mapping path.
        int[] segNumbers = ticket.GetTicket(context, false)?.Coupons.Count(x => !x.IsArunk) == ticketServices.First().Coupons.Length
                               ? null
                               : ticketServices.First().Coupons
                                               .Select(c => realFlightSegments.First(c.Equals).SegmentNumber)
                                               .ToArray();

        string paxIndexCryptic = ticket.GetPassenger(context)?.PaxIndexCryptic;

        string[] response = await func.IssueEmdAsync(context, Token, ticketNumber, paxIndexCryptic, segNumbers, rficCode, ct).ConfigureAwait(false);
        // On any non-empty response, every service gets the same space-joined EMD numbers and one
        // shared timestamp. Otherwise each service gets the session's last command error.
        if (response?.Length > 0)
        {
            var now = DateTime.UtcNow;
            foreach (var ticketService in ticketServices)
            {
                ticketService.EmdNumbersString = string.Join(" ", response);
                ticketService.EmdIssued = now;
            }
        }
        else
        {
            ticketServices.ForEach(s => s.IssueError = session.LastCommandError);
        }
        // Clearing LoadedPnr and HasChanges, and passing true, forces a fresh read of the booking
        // after issuance.
        LoadedPnr = null;
        HasChanges = false;
        if (!await LoadBookingAsync(context, book.PNR, true, null, ct).ConfigureAwait(false))
        {
            // After a failed reread, only services still lacking both EMD numbers and an error get
            // the last command error, so the results recorded above are kept.
            foreach (var ticketService in ticketServices)
            {
                if (!string.IsNullOrWhiteSpace(ticketService.EmdNumbersString) || ticketService.IssueError != null)
                    continue;
                ticketService.IssueError = session.LastCommandError;
            }
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns null when the booking cannot be loaded, which GetTrsToRemove then treats as nothing
    /// to remove.
    /// </summary>
    public async Task<CrypticTr[]>
    ReadTrsAsync( DataContext context, GdsBooking book, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();

        if (!await LoadBookingAsync(context, book.PNR, false, book, ct).ConfigureAwait(false))
            return null;

        Function.Worldspan.CrypticReadTrsFunction func = new(session);
        var trs = await func.ReadTrsAsync(context, Token, ct).ConfigureAwait(false);
        return trs;
    }

    /// <summary>
    /// Removes the ticket records that match the pricing and marks last PQs cancelled. True means
    /// either that nothing needed removal or that the removal succeeded; false passes on a host
    /// failure without cancelling any PQ.
    /// </summary>
    private async Task<bool>
    DeleteTrAsync( DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        LastUse = DateTime.UtcNow;
        var trs = await ReadTrsAsync(context, book, ct).ConfigureAwait(false);
        var lastPqs = book.GetLastPQs(context, false);
        int[] toRemove = GetTrsToRemove(context, book, pricing, trs, lastPqs);

        if (toRemove.Length == 0)
        {
            Log.ForContext<WorldspanCrypticSession>().Debug("DeleteTrAsync: Nothing to remove");
            return true;
        }

        HasChanges = true;
        Function.Worldspan.CrypticRemoveTRFunction funcRemove = new(session);
        LastUse = DateTime.UtcNow;
        bool partial = false;
        // The removal command depends on the counts. A lone record that is not a ticket record
        // uses the single removal, fewer than all records uses removal by number, and anything
        // else removes all. Example: with records 1, 2 and 3, selecting [2] is partial; selecting
        // all three, or a lone ticket record, removes all.
        if (toRemove.Length == 1 && trs.Length == 1 && !trs[0].IsTicketRecord)
        {
            if (!await funcRemove.RemoveSingleAsync(context, Token, ct).ConfigureAwait(false))
                return false;
        }
        else if (toRemove.Length < trs.Length)
        {
            partial = true;
            if (!await funcRemove.RemoveAsync(context, Token, toRemove, ct).ConfigureAwait(false))
                return false;
        }
        else
        {
            if (!await funcRemove.RemoveAllAsync(context, Token, ct).ConfigureAwait(false))
                return false;
        }
        HasChanges = true;

        // After a removal, last PQs are marked cancelled. A partial removal marks only PQs that
        // match a removed record.
        foreach (var pq in lastPqs)
        {
            if (partial && !trs.Any(tr => toRemove.Contains(tr.Number) && tr.Equal(context, pq, book)))
                continue;
            pq.Status = GdsPQStatusEnum.Cancelled;
        }

        return true;
    }

    /// <summary>
    /// Collects the numbers of ticket records to remove. A record is chosen when one of the last
    /// PQs equal to it covers the same segments as the pricing descriptors and shares at least one
    /// of its passengers. Null records give an empty array.
    /// </summary>
    public static int[] GetTrsToRemove( DataContext context, GdsBooking book, IGdsPricing pricing, CrypticTr[] trs, GdsFixedPQ[] lastPqs )
    {
        if (trs is null)
            return Array.Empty<int>();

        List<int> trsToRemove = new();
        foreach (var tr in trs)
        {
            var pqs = lastPqs.Where(x => tr.Equal(context, x, book))
                             .ToArray();

            foreach (GdsFixedPQ pq in pqs)
            {
                if (pq is null)
                    continue;

                if (!tr.IsTicketRecord)
                {
                    if (pq.SameSegments(pricing.FlightSegmentDescriptors) && pq.HasOneOfPaxes(pricing.Paxes))
                        trsToRemove.Add(tr.Number);
                }
                else
                {
                    // For ticket records, every equal PQ gets the record number as its cryptic
                    // tattoo, whether or not the record is chosen, so calling this method changes
                    // the PQs.
                    pq.CrypticTattoo = tr.Number.ToString();

                    if (pq.SameSegments(pricing.FlightSegmentDescriptors) && pq.HasOneOfPaxes(pricing.Paxes))
                        trsToRemove.Add(tr.Number);
                }
            }
        }

        // Several PQs can match one record, so the numbers are de-duplicated; for example, two PQs
        // on record 2 give [2], not [2, 2].
        return trsToRemove.Distinct().ToArray();
    }

    /// <summary>
    /// Either creates ticket records (createMask) after deleting matching old ones, or only prices,
    /// and wraps the outcome in a GdsEvaluationResult. HasChanges is raised before either branch,
    /// so pure pricing also marks the session changed.
    /// </summary>
    protected override async Task<GdsEvaluationResult>
    OnCrypticEvaluateAsync( DataContext context, GdsBooking book, IGdsPricing pricing,
                            CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask,
                            CancellationToken ct )
    {
        UapiSessionBase session = GetSession();

        UpdateSegmentNumbers(context, book, pricing);

        var paxTattoos = book.GetPassengers(context, false).Select(pax => pax.PaxIndex).ToArray();

        var info = await session.GetPccInfoAsync(context, pricing.PCC, ct).ConfigureAwait(false);
        var home = (info != null ? await info.HomeCityAsync(context, ct).ConfigureAwait(false) : null)
                   ?? await Place.FindOrCreatePlaceByIataCodeAsync("STO", 'C', context, ct).ConfigureAwait(false);

        string homeCurrency = info != null ? await info.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false) : null;
        // A missing home city falls back to the back-office timezone here, whereas the other paths
        // call GetTimeZone on the city directly.
        var timezone = home?.GetTimeZone(context) ?? GlobalSettings.BackofficeTimezone;

        HasChanges = true;
        Function.Worldspan.Cryptic4PTRFunction func = new(session);
        if (createMask)
        {
            if (!await DeleteTrAsync(context, book, pricing, ct).ConfigureAwait(false))
            {
                // A failed removal returns an error message starting "Cannot remove previous TR",
                // followed by the session's last command error, with GdsErrorEnum.None.
                return new GdsEvaluationResult($"Cannot remove previous TR\r\n{session.LastCommandError}", GdsErrorEnum.None, null);
            }

            var result = await func.CreateTRsAsync(context, Token, book, null, pricing, timezone,
                                                   pricing.GetLastPricingResults(context, false), pricing.Index, ct).ConfigureAwait(false);

            // When PQs come back, they are returned as evaluations with maskCreated set, even if a
            // message came with them. Only a message-free result arms HasCreatedTr for the commit
            // copy.
            if ((result.PQs?.Length ?? 0) > 0)
            {
                if (result.Message is null)
                    HasCreatedTr = true;

                return new GdsEvaluationResult(result.PQs.Select(x => new GdsEvaluation(x)).ToArray(), maskCreated: true, fareNotes: result.FareNotes);
            }

            return new GdsEvaluationResult(result.Message, result.ExtError);
        }
        else
        {
            GdsPricingResult priceResult = await func.PricingAsync(context, Token, book, pricing, homeCurrency ?? string.Empty, timezone, buyDate, ct).ConfigureAwait(false);
            // Prices that are not GdsEvaluation instances are dropped by OfType. An empty or null
            // price list returns the pricing message and extended error instead.
            return priceResult.Prices?.Length > 0
                       ? new GdsEvaluationResult(priceResult.Prices.OfType<GdsEvaluation>().ToArray(), fareNotes: priceResult.FareNotes)
                       : new GdsEvaluationResult(priceResult.Message, priceResult.ExtError);
        }
    }

    /// <summary>
    /// Advances index to the next placeholder class not used as an old or new class anywhere in the
    /// rebook list and returns it, leaving index on the returned entry; an index below zero starts
    /// at the first entry. Null means the list is exhausted. Example: with Y and B in use, calls
    /// starting from -1 return C (index 1), then A (2), then F (4), then null.
    /// </summary>
    private string NextFakeClass( GdsSegmentRebookList rebookList, ref int index )
    {
        if (index < 0)
            index = 0;
        else
            index++;

        while (index < FakeClasses.Length)
        {
            var res = FakeClasses[index];

            // The class is skipped when any entry has it as its old or new class.
            if (!rebookList.All(x => x.BookingClassOld != res && x.BookingClassNew != res))
            {
                index++;
                continue;
            }

            return res;
        }

        return null;
    }

    /// <summary>
    /// Takes the segments whose class is unchanged and whose new status is not "SS" and moves them
    /// onto a placeholder class until each actually leaves its class. It then assigns the intended
    /// classes back. Returns true when there is nothing to do, or when every such segment ends with
    /// its new class and status "SS". Returns false when the host call fails or placeholder classes
    /// run out.
    /// </summary>
    public async Task<bool>
    ReassignSegmentClassesAsync( DataContext context, GdsSegmentRebookList rebookList, CancellationToken ct )
    {
        var session = GetSession();

        // пихать фейковые классы только в несвободные сегменты
        GdsSegmentRebookList nonRebooked = new(rebookList, rebookList.Where(x => x.BookingClassNew == x.BookingClassOld && x.StatusNew != "SS"));

        if (nonRebooked.Count == 0)
            return true;

        // Starts with every selected segment still to drop and one placeholder class shared by all
        // of them.
        GdsSegmentRebookList toDrop = new(nonRebooked, nonRebooked);
        int classIndex = -1;
        string classForAll = NextFakeClass(rebookList, ref classIndex);

        Function.Worldspan.CrypticAssignSegmentClassFunction func = new(session);
        CrypticSegmentState[] dropped;

        do
        {
            HasChanges = true;
            dropped = await func.SetAsync(context, Token, toDrop, classForAll, ct).ConfigureAwait(false);

            if (dropped is null)
            {
                return false;
            }

            // The local copy keeps the filter tied to this pass's class, even though classForAll
            // is reassigned below.
            var all = classForAll;
            // Segments whose returned class differs from the requested placeholder did not move
            // and are retried with the next class. Segment numbers come back as strings and are
            // parsed to match SegmentNo.
            toDrop = new GdsSegmentRebookList(toDrop, toDrop.Where(x => dropped.First(y => int.Parse(y.SegNumber) == x.SegmentNo).BookingClass != all));
            if (toDrop.Count > 0)
            {
                classForAll = NextFakeClass(rebookList, ref classIndex);

                if (classForAll is null)
                {
                    return false;
                }
            }
        } while (toDrop.Count > 0);

        // Restoring sends every selected segment, not only those that needed several passes.
        var restored = await func.AssignAsync(context, Token, nonRebooked, ct).ConfigureAwait(false);

        return nonRebooked.All(x =>
               {
                   var st = restored.First(y => int.Parse(y.SegNumber) == x.SegmentNo);
                   return st.BookingClass == x.BookingClassNew && st.Status == "SS";
               });
    }

    public override Task<GdsQueuePlacementId[]>
    GetCurrentQueuesAsync( DataContext context, GdsBooking book, CancellationToken ct )
    {
        // Loads the booking synchronously and returns a completed task holding null when that
        // fails.
        if (!LoadBooking(context, book.PNR, false, book))
            return Task.FromResult((GdsQueuePlacementId[])null);

        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetCurrentQueuesFunction func = new(session);

        return func.ReadAsync(context, Token, book.PNR, ct);
    }

    public override Task<GdsQueuePlacementId[]>
    GetCurrentQueuesAsync( DataContext context, string pnr, CancellationToken ct )
    {
        // Loads nothing. A null result comes back when no booking is loaded or a different PNR is
        // loaded, so callers must load the booking first. The same guard protects the two history
        // readers below.
        if (LoadedPnr is null || LoadedPnr is not null && LoadedPnr != pnr)
        {
            return Task.FromResult((GdsQueuePlacementId[])null);
        }

        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticGetCurrentQueuesFunction func = new(session);

        return func.ReadAsync(context, Token, pnr, ct);
    }

    protected override Task<HostHistoryData> OnGetHostHistoryDataAsync( DataContext context, string pnr, CancellationToken ct )
    {
        if (LoadedPnr is null || LoadedPnr is not null && LoadedPnr != pnr)
        {
            return Task.FromResult((HostHistoryData)null);
        }

        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticReadHistoryFunction func = new(session);

        return func.ReadAsync(context, Token, ct);
    }

    protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync( DataContext context, string pnr, CancellationToken ct )
    {
        if (LoadedPnr is null || LoadedPnr is not null && LoadedPnr != pnr)
        {
            return Task.FromResult((ItineraryHistory)null);
        }

        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticReadItineraryHistoryFunction func = new(session);

        return func.ReadAsync(context, Token, pnr, ct);
    }

    protected override string
    OnWhereAmI( BrivoLio.DataContext context )
    {
        UapiSessionBase session = GetSession();
        // The synchronous call passes null as the second argument, while the async one passes this
        // session.
        Function.Worldspan.CrypticWhereAmIFunction func = new(session, null);
        return func.WhereAmI(context, Token);
    }

    protected override Task<string>
    OnWhereAmIAsync( BrivoLio.DataContext context, CancellationToken ct = default(CancellationToken) )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticWhereAmIFunction func = new(session, this);
        return func.WhereAmIAsync(context, Token, ct);
    }

    protected override async Task<GdsQueuePlacementId> OnQueueEnterAsync(DataContext context, Processor.Queues.GdsQueueDescriptor queue, CancellationToken ct)
    {
        UapiSessionBase session = GetSession();
        // Each enter replaces any previous queue browser, and the queue mode flag is copied from
        // it afterwards.
        _queueAccessFunction = new Function.Worldspan.CrypticQueueAccessFunction(session);
        var res = await _queueAccessFunction.EnterAsync(context, Token, queue, ct).ConfigureAwait(false);
        InQueueMode = _queueAccessFunction.InQueueMode;
        return res;
    }

    protected override async Task<GdsQueuePlacementId> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
    {
        // Without an entered queue or a token there is nothing to advance, so null is returned;
        // InQueueMode is not refreshed here.
        if (_queueAccessFunction == null || Token == null)
        {
            return null;
        }

        var res = await _queueAccessFunction.NextAsync(context, Token, doCommit, doRemove, ct).ConfigureAwait(false);
        return res;
    }

    protected override bool OnQueueClose(DataContext context)
    {
        // With no open queue the close counts as successful. The queue mode flag is copied from
        // the function whatever the outcome.
        if (_queueAccessFunction == null || Token == null)
            return true;

        var res = _queueAccessFunction.Close(context, Token);
        InQueueMode = _queueAccessFunction.InQueueMode;
        if (res)
        {
            _queueAccessFunction = null;
        }

        return res;
    }

    protected override async Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct)
    {
        if (_queueAccessFunction == null || Token == null)
            return true;

        var res = await _queueAccessFunction.CloseAsync(context, Token, ct).ConfigureAwait(false);
        InQueueMode = _queueAccessFunction.InQueueMode;
        if (res)
        {
            _queueAccessFunction = null;
        }

        return res;
    }

    protected override Task<bool>
    OnWriteZenbeviaAsync( DataContext context, string carrier, string text, in CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        Function.Worldspan.CrypticWriteZenbeviaFunction func = new(session);
        // text is passed before carrier, the reverse of this method's parameter order.
        return func.WriteZenbeviaAsync(context, this.Token, text, carrier, ct);
    }

    public override async Task<string> GetTicketResponseAsync( DataContext context, string ticketno, CancellationToken ct )
    {
        UapiSessionBase session = GetSession();
        EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.CrypticCustomCommand cmd = new(session);
        // The ticket number is appended directly to "ETR", so ticket 1234 sends "ETR1234", and the
        // response lines are joined with newlines.
        return string.Join("\n", await cmd.CustomCommandAsync(context, Token, "ETR" + ticketno, ct).ConfigureAwait(false));
    }

    public override async Task<(bool, string)> IsTicketInBookingAsync( DataContext context, string ticketNo, CancellationToken ct )
    {
        // Ticket display lines are cached per loaded PNR in the data context under
        // "TicketsCheckResult", so repeated ticket checks on one booking make one host call per
        // context. When the function returns no response, its error message is stored as the only
        // line.
        var ticketsCheckResult = context["TicketsCheckResult"] as Dictionary<string, string[]>;
        if (ticketsCheckResult?.ContainsKey(LoadedPnr) != true)
        {
            UapiSessionBase session = GetSession();
            var function = new Function.Worldspan.CrypticGetTicketsFunction(session);
            var response = await function.GetResponseAsync(context, Token, ct).ConfigureAwait(false);
            if (ticketsCheckResult == null)
                ticketsCheckResult = new Dictionary<string, string[]>();
            ticketsCheckResult[LoadedPnr] = response ?? new[] { function.ErrorMessage };
            context["TicketsCheckResult"] = ticketsCheckResult;
        }

        // A ticket counts as present when any stored line contains its number as a substring. The
        // second value is all stored lines joined with newlines.
        return (
            ticketsCheckResult.ContainsKey(LoadedPnr) && ticketsCheckResult[LoadedPnr].Any(x => x.IndexOf(ticketNo, StringComparison.InvariantCulture) >= 0),
            string.Join("\n", string.Join("\n", ticketsCheckResult.TryGetValue(LoadedPnr, out var data) ? data : Array.Empty<string>())));
    }

    protected override string HarmlessCommand => "HELP";
}
