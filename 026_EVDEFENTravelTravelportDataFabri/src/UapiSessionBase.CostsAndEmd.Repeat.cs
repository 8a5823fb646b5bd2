/*
 * Covers the Universal API side of repricing, form of payment, passenger details, segment
 * deletion, currency rates, reference lookups, ticket retrieval, fare evaluation and ticketing
 * time limits. Most write methods take one of two paths. When a UAPI session id is set, they call
 * a function object at once and keep its returned record in Record. Otherwise they add an
 * operation to the shared Operations list, to be committed later. OnSetFOPAsync always clears the
 * existing form of payment before writing a new one. GetTicketAsync opens a fresh session, so
 * every later call on the same instance runs in live-session mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Serilog;
using EVDEFEN.Guard.Base;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;
using EVDEFEN.Travel.Processor.Actions;
using VCard;
using SoapException = SimpleSOAPClient.Helpers.SoapException;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

/// <summary>
/// Base class for Universal API sessions.
/// </summary>
public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
    /// <summary>
    /// Never touches the GDS directly: it only queues a RemovePricingsOperation for the next
    /// commit. Nothing is queued when the reservation has no AirPricingInfo. When pricings exist,
    /// an operation is queued even if no key matched.
    /// </summary>
    private void DeleteAirPricingInfo(DataContext context, GdsPQ[] newPrices, GdsBooking book)
    {
        if (Operations == null)
            Operations = new List<TravelportOperationBase>();

        // First throws when no provider reservation carries the current GDS code, or when no
        // record item references that reservation.
        var providerInfo = Record.ProviderReservationInfo.First(pri => pri.ProviderCode == GDSType.ToCode());
        var reservation = Record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));
        if (reservation.AirPricingInfo != null)
        {
            var realFlightSegments = book.GetRealFlightSegments(context);

            // A stored pricing is picked only when one and the same new price covers one of its
            // booked segments and one of its travellers. Segment tattoos are resolved against the
            // real flight segments. A null BookingInfo or PassengerType makes the `== true` test
            // false, so that pricing is kept.
            var keys = (
                from api
                in reservation.AirPricingInfo
                where newPrices.Any(p => p.SegmentTattoos(realFlightSegments).Any(st => api.BookingInfo?.Any(bi => bi?.SegmentRef == st) == true)
                                       && p.PaxIndexes.Any(pi => api.PassengerType?.Any(pt => pt.BookingTravelerRef == pi) == true))
                select api.Key
            ).ToArray();

            _logger.Debug("Selected AirPricingInfo for deletion: {Keys}", string.Join("\r\n", keys));

            var operation = new RemovePricingsOperation(keys);
            Operations.Add(operation);
        }
    }

    /// <summary>
    /// Clearing commission is a no-op for this session and always reports success.
    /// </summary>
    protected override bool OnClearCommission(DataContext context, ToTicketDescriptor[] toRemoveCommission)
    {
        return true;
    }

    /// <summary>
    /// Same no-op as the synchronous version, returned as a completed task.
    /// </summary>
    protected override Task<bool> OnClearCommissionAsync(DataContext context, ToTicketDescriptor[] toRemoveCommission,
        CancellationToken ct)
    {
        return Task.FromResult(true);
    }

    /// <summary>
    /// Sets FOP
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="toSetFop">Set FOP to the ticket.</param>
    /// <param name="plainFop">Plain FOP data</param>
    /// <param name="setOnAllSegments">If set to <c>true</c>, set FOP to every flight segment.</param>
    protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop,
        string plainFop, bool setOnAllSegments, CancellationToken ct)
    {
        // remove existing Form of payment
        if (!await OnClearFOPAsync(context, ct).ConfigureAwait(false))
            return false;

        // Live path: the function writes the form of payment and returns the refreshed record.
        // Success is judged only by that record being non-null, and Record takes whatever came
        // back.
        if (InUapiSession)
        {
            var func = new BookingPnrElementFunction(this);
            Record = await func.SetFopAsync(context, Record, toSetFop, plainFop, setOnAllSegments, ct).ConfigureAwait(false);
            return Record != null;
        }

        // Offline path: the write is deferred, so true here means only that the operation was
        // queued.
        if (Operations == null)
            Operations = [];

        Operations.Add(new WriteFopOperation(toSetFop, plainFop, setOnAllSegments));
        _logger.Verbose("Add SetFOP operation for commiting.");
        return true;
    }

    /// <summary>
    /// Sets FOP
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="toSetFop">Set FOP to the ticket.</param>
    /// <param name="card">Payment card.</param>
    /// <param name="creditCardAuthCode">Authorization code</param>
    /// <param name="setOnAllSegments">If set to <c>true</c>, set FOP to every flight segment.</param>
    protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop,
        CardBase card, string creditCardAuthCode, bool setOnAllSegments, CancellationToken ct)
    {
        // remove existing Form of payment
        if (!await OnClearFOPAsync(context, ct).ConfigureAwait(false))
            return false;

        // Live path for card payment. As with plain text, a null returned record is the failure
        // signal.
        if (InUapiSession)
        {
            var func = new BookingPnrElementFunction(this);
            Record = await func.SetFopAsync(context, Record, toSetFop, card, creditCardAuthCode, setOnAllSegments, ct).ConfigureAwait(false);
            return Record != null;
        }

        // Offline card path queues the card and auth code inside the operation for the later
        // commit.
        if (Operations == null)
            Operations = [];

        Operations.Add(new WriteFopOperation(toSetFop, card, creditCardAuthCode, setOnAllSegments));
        _logger.Verbose("Add SetFOP operation for commiting. {Card}", card);
        return true;
    }

    /// <summary>
    /// Works in two passes. The first matches each booking traveller to a passenger by tattoo and
    /// fills sex and DOCS details. The second, needed only when some DOCS lacked a birthday for a
    /// passenger with no known date of birth, pulls person info from a cryptic session and merges
    /// it by name.
    /// </summary>
    public async Task ReadPersonsInfoAsync(DataContext context, UniversalRecord record, GdsBooking book, CancellationToken ct)
    {
        if (record == null)
            throw new ArgumentNullException(nameof(record));

        var tryCryptic = false;
        foreach (var bookingTraveler in record.BookingTraveler)
        {
            var paxTattoo = bookingTraveler.Key;
            // The passenger list is requested again for every traveller, so each iteration sees
            // the current passengers.
            var pax = (await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false)).FirstOrDefault(i =>
                PaxTattoosComparer.Default.Equals(i.PaxIndex, paxTattoo));
            if (pax == null)
            {
                _logger.Warning("Cannot find passenger for PAX ref {Tattoo}", paxTattoo);
                continue;
            }

            // A fresh info object is attached to the passenger only if gender is "M" or "F", or a
            // DOCS entry parses. Any other gender leaves PersonInfo as it was.
            var info = pax.PersonInfo ?? new GdsPersonInfo
            {
                FamilyName = pax.LastName,
                FirstName = pax.FirstName,
            };
            switch (bookingTraveler.Gender)
            {
                case "M":
                    info.Sex = SexEnum.Male;
                    pax.PersonInfo = info;
                    break;

                case "F":
                    info.Sex = SexEnum.Female;
                    pax.PersonInfo = info;
                    break;
            }

            // SSR types are matched to "DOCS" case-insensitively. A traveller without SSRs skips
            // this block.
            var docs = bookingTraveler.SSR?.Where(ssi => ssi.Type.Equals("DOCS", StringComparison.OrdinalIgnoreCase));
            if (docs != null)
            {
                foreach (var doc in docs)
                {
                    // Free text that ParseDocsSsr cannot turn into person info is ignored.
                    var ssrInfo = ParseDocsSsr(doc.FreeText);
                    if (ssrInfo == null)
                        continue;

                    info.Merge(ssrInfo);
                    pax.PersonInfo = info;
                    // Example: a DOCS with a birth date copies it to DateOfBirth. A DOCS without
                    // one, for a passenger whose DateOfBirth is also empty, sets the cryptic
                    // fallback flag.
                    if (info.Birthday.HasValue)
                        pax.DateOfBirth = info.Birthday;
                    else if (!pax.DateOfBirth.HasValue)
                        tryCryptic = true;
                }
            }
        }

        // The fallback needs session data to open a cryptic session, so without it the method
        // stops with what the DOCS gave.
        if (!tryCryptic || SessionData == null)
            return;

        // The booking is loaded only into a newly prepared cryptic session. An existing one is
        // used as it stands.
        if (CrypticSession == null)
        {
            await PrepareCrypticSessionAsync(context, ct, forceNew: false).ConfigureAwait(false);
            if (CrypticSession != null)
                await CrypticSession
                    .LoadBookingAsync(context, book.PNR, createNew: false, book: book, ct: ct)
                    .ConfigureAwait(false);
        }

        if (CrypticSession?.PersonInfo != null)
        {
            foreach (var personInfo in CrypticSession.PersonInfo)
            {
                // Cryptic person info carries names rather than tattoos, so passengers are matched
                // by last and first name with the name comparer.
                var pax = (await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false)).FirstOrDefault(x =>
                    PaxNamesComparer.Default.Equals(x.LastName, personInfo.FamilyName) &&
                    PaxNamesComparer.Default.Equals(x.FirstName, personInfo.FirstName));
                if (pax == null)
                    continue;

                // A passenger without details adopts the cryptic info object. Otherwise the
                // cryptic values are merged into the existing one.
                if (pax.PersonInfo == null)
                    pax.PersonInfo = personInfo;
                else
                {
                    pax.PersonInfo.Merge(personInfo);
                }
            }
        }
    }

    /// <summary>
    /// No signature is ever claimed as belonging to this session.
    /// </summary>
    protected override bool OnIsMineSignature(string signature)
    {
        return false;
    }

    /// <summary>
    /// Deletes flight segments
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="book">Related booking.</param>
    /// <param name="segments">List of flight segments.</param>
    protected override async Task<GdsSession.GdsFunctionResult> OnDeleteSegmentsAsync(DataContext context, GdsBooking book,
        GdsSegment[] segments, CancellationToken ct)
    {
        // The session is prepared first so that InUapiSession reflects a live session before
        // choosing between direct deletion and a queued operation.
        await PrepareUapiSessionAsync(context, ct).ConfigureAwait(false);

        if (InUapiSession)
        {
            var func = new BookingAirSegmentFunction(this);
            if (!await func.DeleteAsync(context, segments, ct).ConfigureAwait(false))
            {
                // A failed live deletion returns the last command error and skips the action-end
                // processing.
                return new GdsFunctionResult(LastCommandError);
            }
        }
        else
        {
            if (Operations == null)
                Operations = [];

            // Offline deletion is queued. Both this path and a successful live one finish through
            // InternalProcessActionEndAsync with NotProcessed and zero.
            Operations.Add(new DeleteSegmentsOperation(segments));
        }

        return await InternalProcessActionEndAsync(context, book, GdsActionEndEnum.NotProcessed, 0, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Maps the session's GDS to its own dry-run setting. Any GDS other than the three listed
    /// throws NotImplementedException.
    /// </summary>
    public override bool IsGlobalDryRun
    {
        get
        {
            switch (GDSType)
            {
                case GdsEnum.Worldspan:
                    return WorldspanSettings.GdsDryRunWorldspan;

                case GdsEnum.Galileo:
                    return GalileoSettings.GdsDryRunGalileo;

                case GdsEnum.Apollo:
                    return ApolloSettings.GdsDryRunApollo;

                default:
                    throw new NotImplementedException();
            }
        }
    }

    /// <summary>
    /// Builds a new SOAP session context holding the token on every read. It yields null when no
    /// session id is set, so requests then carry no session.
    /// </summary>
    public SessionContext UapiSessionContext
    {
        get
        {
            if (string.IsNullOrWhiteSpace(UapiSessionId))
                return null;

            return new SessionContext
            {
                Items = new object[]
                {
                    new SessionContextSessTok
                    {
                        id = UapiSessionId
                    }
                }
            };
        }
    }

    public string UapiSessionId { get; set; }

    /// <summary>
    /// A blank or whitespace id counts as no live session.
    /// </summary>
    public bool InUapiSession => !string.IsNullOrWhiteSpace(UapiSessionId);

    /// <summary>
    /// Only today's rates are supplied. Today is the current office's local date, or BackOfficeNow
    /// when there is no office. Any other requested date returns null, which differs from the empty
    /// list returned when the reply holds no conversions.
    /// </summary>
    protected override List<CurrencyRate> OnGetCurrencyRates(DataContext context, DateTime? rateDate, string toCurrency, string sourceName)
    {
        var converDate = (GetCurrentOffice(context)?.GetLocalTime(context) ?? DateTimeHelper.BackOfficeNow).Date;
        if (rateDate.HasValue && (rateDate.Value.Date != converDate))
            return null;

        List<CurrencyRate> list = null;

        var func = new CurrencyConversionFunction(this);
        var countries = ObjectFabric.SearchObjects<Country>(conditions: null, context: context);
        // Example: country codes EUR, EUR, USD and blank with toCurrency USD give the request list
        // ["EUR"]. Blanks, the target currency and duplicates are dropped.
        var currencyList = countries.Select(c => c.CurrencyCode)
            .Where(cc => !string.IsNullOrWhiteSpace(cc) && (cc != toCurrency)).Distinct().ToArray();

        list = new List<CurrencyRate>();

        var reply = func.GetCurrencyRates(context, converDate, currencyList, toCurrency);
        if (reply?.CurrencyConversion == null)
            return list;

        // The office country code is stamped on each rate and may be null when there is no current
        // office.
        var countryCode = GetCurrentOffice(context)?.GetCountryCode(context);
        foreach (var item in reply.CurrencyConversion)
        {
            // Conversions without a bank selling rate are skipped. The double rate is cast to
            // decimal.
            if (!item.BankSellingRateSpecified) continue;

            var rate = new CurrencyRate(converDate, countryCode, item.From, item.To, (decimal)item.BankSellingRate,
                sourceName);
            list.Add(rate);
        }

        return list;
    }

    /// <summary>
    /// Same rules as the synchronous version, except that the office local time is awaited only
    /// when an office exists.
    /// </summary>
    protected override async Task<List<CurrencyRate>> OnGetCurrencyRatesAsync(DataContext context, DateTime? rateDate,
        string toCurrency, string sourceName, CancellationToken ct)
    {
        var currentOffice = this.GetCurrentOffice(context);
        var convDate = ((currentOffice != null ? (await currentOffice.GetLocalTimeAsync(context, ct).ConfigureAwait(false)) : null) ?? DateTimeHelper.BackOfficeNow).Date;
        if (rateDate.HasValue && (rateDate.Value.Date != convDate))
            return null;

        var func = new CurrencyConversionFunction(this);
        var countries = await ObjectFabric.SearchObjectsAsync<Country>(conditions: null, context: context, ct: ct).ConfigureAwait(false);
        var currencyList = countries.Select(c => c.CurrencyCode)
            .Where(cc => !string.IsNullOrWhiteSpace(cc) && (cc != toCurrency)).Distinct().ToArray();

        var list = new List<CurrencyRate>();

        var reply = await func.GetCurrencyRatesAsync(context, convDate, currencyList, toCurrency, ct).ConfigureAwait(false);
        if (reply?.CurrencyConversion == null)
            return list;

        var countryCode = GetCurrentOffice(context)?.GetCountryCode(context);
        foreach (var item in reply.CurrencyConversion)
        {
            if (!item.BankSellingRateSpecified) continue;

            var rate = new CurrencyRate(convDate, countryCode, item.From, item.To, (decimal)item.BankSellingRate,
                sourceName);
            list.Add(rate);
        }

        return list;
    }

    /// <summary>
    /// Delegates to the currency function with just the value, target currency and token.
    /// </summary>
    protected override Task<MoneyValue> OnConvertMoneyValueAsync(DataContext context, MoneyValue value, string toCurrency,
        ConversionTypeEnum conversionType, DateTime? conversionDate, CancellationToken ct)
    {
        var func = new CurrencyConversionFunction(this);
        return func.ConvertAsync(context, value, toCurrency, ct);
    }

    /// <summary>
    /// Returns null without a request only when both code and name are null. Empty strings still
    /// trigger a search.
    /// </summary>
    public ReferenceDataSearchRsp ReferenceSearch(DataContext context, ReferenceDataSearchItemType searchType,
        string searchCode, string searchName)
    {
        if ((searchCode == null) && (searchName == null))
            return null;

        var func = new ReferenceDataSearchFunction(this);
        return func.Search(context, searchType, searchCode, searchName);
    }

    public Task<ReferenceDataSearchRsp> ReferenceSearchAsync(DataContext context, ReferenceDataSearchItemType searchType,
        string searchCode, string searchName, CancellationToken ct)
    {
        if ((searchCode == null) && (searchName == null))
            return Task.FromResult<ReferenceDataSearchRsp>(null);

        var func = new ReferenceDataSearchFunction(this);
        return func.SearchAsync(context, searchType, searchCode, searchName, ct);
    }

    /// <summary>
    /// Gets the ticket by number constructing a new UAPI session.
    /// </summary>
    /// <param name="context">The data context.</param>
    /// <param name="ticket">The ticket.</param>
    /// <returns></returns>
    public async Task<AirRetrieveDocumentRsp_GetTicketReply> GetTicketAsync(DataContext context, GdsTicket ticket,
        CancellationToken ct)
    {
        // Pseudo tickets return null before any session is created.
        if (ticket.IsPseudo)
            return null;

        var func1 = new NewSessionFunction(this);
        // Replaces the current UapiSessionId with a brand-new session before retrieving the
        // document.
        UapiSessionId = await func1.CreateNewSessionAsync(context, ct).ConfigureAwait(false);
        try
        {
            var func2 = new AirRetrieveDocumentFunction(this);
            var reply = await func2.GetTicketAsync(context, ticket, ct).ConfigureAwait(false);
            return reply?.GetTicketReply;
        }
        catch (SoapException e)
        {
            // For a client fault whose detail root element is parsererror, a plain Exception with
            // that trimmed text is thrown, wrapping the SOAP fault. Every other fault is rethrown
            // unchanged.
            if (e.FaultCode == faultcode.Client)
            {
                var detail = XDocument.Parse(e.Detail);
                var error = detail.Element("parsererror");
                if (error != null)
                    throw new Exception(error.Value.Trim(), e);
            }

            throw;
        }
    }

    /// <summary>
    /// Base implementation does nothing, and derived sessions may override it.
    /// </summary>
    public virtual Task GetAdditionalTicketInfoAsync(DataContext context, GdsTicket ticket, CancellationToken ct)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// The cryptic session is dropped before re-reading, so the booking is refreshed without stale
    /// cryptic state. The base handler runs last.
    /// </summary>
    protected override async Task OnAfterFindBetterValueAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
        await OnReReadAsync(context, book, ct).ConfigureAwait(false);
        await base.OnAfterFindBetterValueAsync(context, book, ct).ConfigureAwait(false);
    }

    public override bool SupportsTomorrowEvaluation => true;

    /// <summary>
    /// Evaluates current booking.
    /// </summary>
    /// <param name="context">Data context.</param>
    /// <param name="book">Related booking.</param>
    /// <param name="pricing">Pricing rules.</param>
    /// <param name="checkBaggage">Consider baggage info</param>
    /// <param name="buyDate">If <c>null</c>, will evaluate for today, otherwise for the specified date.</param>
    /// <param name="createMask">Create mask for each generated price</param>
    protected override async Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing,
        CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
    {
        // The chooser builds the low-fare request from the booking and turns the search result
        // into priced evaluations. A null pricing becomes GdsPricing.Empty so rules can always be
        // applied.
        var chooser = new UapiEvaluationChooser(this, createMask);
        var fn = new LowFareSearchCrypticFunction(this);
        pricing ??= GdsPricing.Empty;
        // With no buy date the offset is zero, meaning today. Otherwise CalcDaysOffset from now to
        // that date shifts the search.
        var daysOffset = buyDate != null ? DateTime.Now.CalcDaysOffset(buyDate.Value) : 0;

        var flightSegments = book.GetRealFlightSegments(context).OrderBy(i => i.Order).ToArray();
        var lfsRequest = chooser.GetRequest(context, book);
        var count = 0;

        // Every path in the loop body returns, so it runs a single search.
        while (true)
        {
            var rslt = await fn.ProcessAsync(context, lfsRequest, daysOffset, ct).ConfigureAwait(false);
            if (rslt == null)
            {
                return new GdsEvaluationResult(new GdsFunctionResult(LastCommandError ?? "Evaluation result is invalid."));
            }

            // A result without permitted cabins is only logged, and evaluation continues.
            if (rslt.AirSegmentPricingModifiers.PermittedCabins.Any() == false)
            {
                _logger.Warning("No permited  cabin: SrcPcc={SrcPcc}, Request={Request}", SessionData?.Pcc, lfsRequest.ToString());
            }

            var eve = await chooser
                .ProcessAsync(context, book, ct, rslt, book.SystemTicketingDate, flightSegments)
                .ConfigureAwait(false);

            if (checkBaggage.HasValue)
            {
                eve = await eve.SelectBagsInfoAsync(context, book, this, checkBaggage.Value, ct).ConfigureAwait(false);
            }

            // Pricing rules are applied to the evaluated prices and then stored on the booking.
            pricing.ApplyForEvaluations(context, eve.Prices);

            book.Pricing = pricing;

            // Example: a new price with fare indexes 1 and 2 first deletes any stored pricing
            // found for 1 or 2, then is added. This keeps one pricing per fare index.
            foreach (var pq in eve.Prices)
            {
                foreach (var key in pq.PriceIndexes)
                {
                    var oldPricing = book.FindWhereFareIndex(key);
                    if (oldPricing != null)
                        await context.DeleteAsync(oldPricing).ConfigureAwait(false);
                }

                await book.AddPricingAsync(context, pq).ConfigureAwait(false);
            }

            return eve;
        }
    }

    /// <summary>
    /// Example: CNN age "5" gives "C05" and INN age "1" gives "I01". A non-numeric age keeps the
    /// raw code. Distinct codes are collected. With one code, the last converted value is returned.
    /// With several, all CNN gives CHD, all INF gives INF, and any mix gives ADT, so ["ADT","C05"]
    /// yields "ADT". With no passenger types, the first FareInfo code is used: null when FareInfo
    /// is null, and First throws when it is empty.
    /// </summary>
    public static string GetPaxType(AirPricingInfo pricingInfo)
    {
        string paxType = null;
        if (pricingInfo.PassengerType != null)
        {
            var codes = new List<string>();
            foreach (var passengerType in pricingInfo.PassengerType)
            {
                paxType = passengerType.Code;
                var age = passengerType.Age;
                if ((paxType == "CNN" || paxType == "CHD") && age != null)
                {
                    if (int.TryParse(age, out var childAge))
                        paxType = $"C{childAge:D2}";
                }

                if (paxType == "INN" && age != null)
                {
                    if (int.TryParse(age, out var infantAge))
                        paxType = $"I{infantAge:D2}";
                }

                if (!codes.Contains(paxType))
                    codes.Add(paxType);
            }

            if (codes.Count > 1)
            {
                if (codes.All(x => PaxTypesComparer.Default.Equals("CNN", x)))
                    paxType = "CHD";
                else if (codes.All(x => PaxTypesComparer.Default.Equals("INF", x)))
                    paxType = "INF";
                else
                    paxType = "ADT";
            }
        }

        if (paxType == null)
            paxType = pricingInfo.FareInfo?.Select(fi => fi.PassengerTypeCode).First();

        return paxType;
    }

    /// <summary>
    /// Starts from the pricing's latest ticketing time in UTC, with a note. When fare notes exist,
    /// GetLastTicketingDateFromPricingNotes receives them with the current date and note. Its
    /// result replaces the date, and it may rewrite the note by ref.
    /// </summary>
    private void CalculateTTL(DataContext context, AirPricingSolution solution,
        AirPricingInfo pricingInfo, GdsBooking book, out DateTime? lastTicketingDate, out string lastTicketingNote)
    {
        lastTicketingDate = null;
        lastTicketingNote = null;

        var lastTktDt = pricingInfo.LatestTicketingTime.GetDateTimeOffset();
        if (lastTktDt != null)
        {
            lastTicketingDate = lastTktDt.Value.UtcDateTime;
            lastTicketingNote = $"Pricing note: {lastTktDt.Value.UtcDateTime.ToSmartString(GlobalSettings.BackofficeCulture)}UTC";
        }

        if (solution.FareNote != null)
        {
            lastTicketingDate = GetLastTicketingDateFromPricingNotes(context, book,
                    solution.FareNote.Select(x => x.Value).ToArray(),
                    lastTicketingDate, ref lastTicketingNote);
        }
    }

    /// <summary>
    /// Keeps the earliest limit. The session-level pricing limit is applied when the booking has no
    /// ticketing limit or a later one. Then each price's date is applied only if it is earlier than
    /// the booking's current pricing limit.
    /// </summary>
    private void AdjustBookingTTL(DataContext context, GdsBooking book, GdsPricingResultSet result)
    {
        // adjust booking TTL
        if (
            PricingTicketingTimeLimit.HasValue
            && (
                !book.TicketingTimeLimit.HasValue
                || (book.TicketingTimeLimit.Value > PricingTicketingTimeLimit.Value)
                )
            )
        {
            book.SetPricingTtl(
                context,
                PricingTicketingTimeLimit,
                PricingTicketingTimeLimitInfo
                );
        }

        foreach (var px in result.Prices)
        {
            // Example: with a pricing limit of the 10th and prices dated the 8th and 9th, the 8th
            // is set. The 9th is then not earlier than the 8th, so it is skipped.
            if (px.LastTicketingDate.HasValue
                && (!book.PricingTicketingTimeLimit.HasValue || (book.PricingTicketingTimeLimit.Value > px.LastTicketingDate.Value))
                )
            {
                // Prices without their own note get a generated "Pricing info" text with the date
                // in back-office culture.
                book.SetPricingTtl(
                    context,
                    px.LastTicketingDate,
                    px.LastTicketingNote ?? $"Pricing info: {px.LastTicketingDate.Value.ToSmartString(GlobalSettings.BackofficeCulture)} UTC"
                );
            }
        }
    }
}
