/*
 * Gathers assorted operations of a GDS session: running free-form commands, waiting out the office
 * midnight window, fare-basis lookups, split and fare-basis-change checks on pricing results, and
 * matching booking segments against itinerary history. Most public instance methods follow one
 * pattern: they first OR the affected parts into BookingChangedParts, or return early in dry-run
 * mode, and then delegate to a protected virtual On… hook. The default hooks return false, null,
 * true or NotImplemented, or throw NotImplementedException, until a GDS-specific subclass
 * overrides them. State shared across methods lives on the session: BookingChangedParts, IsDirty,
 * NotForPool, which is kept in SessionData, and the last command error, which several methods
 * save, restore or copy into their results.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.Extensions.Caching.Memory;
using Serilog;
using MivoNix.Client;
using MivoNix.Common.SessionData;
using BrivoLio;
using BrivoLio.Checker;
using BrivoLio.Enum;
using BrivoLio.TFController;
using BelbeRix;
using BelbeRix.Enum;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.Result;
using EVDEFEN.Security.ProtectedClient;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Exceptions;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
{
    /// <summary>
    /// Defaults to false. GDS-specific subclasses override it, and the static CanGetFareBasisBrand
    /// below builds a throwaway instance only to ask this override.
    /// </summary>
    protected virtual bool CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType) => false;

    /// <summary>
    /// Runs a list of raw commands on a freshly obtained session and returns a text transcript: a
    /// session line, an optional PNR-loaded line, then each command echoed with "&gt; " followed by
    /// its answer lines. Exceptions never escape; they are logged and appended to the transcript.
    /// The two early exits return only the failure lines and drop the transcript built so far.
    /// </summary>
    public static async Task<string[]> TestCommandsAsync(GdsEnum gds, string pnr, string pcc, string[] commands,
        CancellationToken ct)
    {
        var context = new DataContext();
        // The context is disposed by await using when the method leaves, on the early returns and
        // the catch path as well.
        await using var contextScope = context.ConfigureAwait(false);
        // Blank PCC and PNR become null before they are used in the business context, the GDS
        // restriction and the session lookup, so whitespace is treated the same as an omitted
        // value.
        if (String.IsNullOrWhiteSpace(pcc)) pcc = null;
        if (String.IsNullOrWhiteSpace(pnr)) pnr = null;
        context.PushBusinessContext($"GdsSession.TestCommandsAsync({gds},{pnr},{pcc},{commands})");
        var results = new List<string>();
        try
        {
            // The cache and backend hints are set before SetGdsRestriction and the session lookup,
            // so both calls see them on the context.
            context.CacheUse = CacheUseHint.GetUseCacheEditClipboard;
            context.BackendHints = BackendHintEnum.PriceDuty | BackendHintEnum.IgnoreTransaction;
            context.SetGdsRestriction(pnr, gds, pcc);
            var sessionResult = await GetOrCreateOpenedSessionAsync(context, gds, pcc, ct).ConfigureAwait(false);
            var session = sessionResult.Session;
            if (session == null)
            {
                // A null session makes the result exactly two lines: a fixed message and the text
                // of sessionResult.Error.
                return new[] { "Cannot create session.", sessionResult.Error.ToString() };
            }

            // Marks the session data as not for pool. CustomCommandAsync sets the same flag again
            // for every command.
            session.NotForPool = true;
            results.Add($"Session: {session.SessionId}");
            if (!String.IsNullOrWhiteSpace(pnr))
            {
                // On success AaaFilled records the PNR as loaded in the session. On failure the
                // session's last command error is reported, or "Unknown error." when none was set.
                if (await session.OnLoadPnrIntoAaaAsync(context, pnr, pcc, ct).ConfigureAwait(false))
                {
                    results.Add($"PNR {pnr} loaded into the session");
                    session.AaaFilled(context, pnr);
                }
                else
                    return new[]
                    {
                        $"Cannot load PNR {pnr} into the session",
                        session.LastCommandError ?? "Unknown error."
                    };
            }

            foreach (var command in commands)
            {
                results.Add($"> {command}");
                // Every command runs with NoBookingChanges. A null result means the session was
                // not ready, and CustomCommandAsync has already set the last error in that case.
                var lines = await session.CustomCommandAsync(context, command, GdsFunctionTypeEnum.NoBookingChanges, ct)
                    .ConfigureAwait(false);
                // Null and empty answers are reported with the same placeholder line.
                if (lines == null || lines.Length == 0)
                   results.Add("No answer for command.");
                else
                    results.AddRange(lines);
                // Separate commands with two empty lines
                results.Add(String.Empty);
                results.Add(String.Empty);
            }
        }
        catch (Exception ex)
        {
            // The transcript gathered before the exception is kept. "Exception!" and the full
            // exception text are appended after it.
            Log.ForContext<GdsSession>().Error(ex, nameof(TestCommandsAsync));
            results.Add("Exception!");
            results.Add(ex.ToString());
        }

        return results.ToArray();
    }

    /// <summary>
    /// Stored in SessionData rather than on the session object. Without SessionData the getter
    /// returns false and the setter does nothing.
    /// </summary>
    public bool NotForPool
    {
        get => SessionData?.NotForPool ?? false;
        set
        {
            if (SessionData != null) SessionData.NotForPool = value;
        }
    }

    /// <summary>
    /// Sends one free-form command through the subclass hook. When the session is not ready it sets
    /// a last-command error and returns a completed task holding null instead of throwing. The
    /// message reports the first matching reason in a fixed order: no data, terminated, broken,
    /// empty conversation id, otherwise generic. For example, SessionData is present, _terminated
    /// is false and _broken is true gives "Session is broken."
    /// </summary>
    public Task<string[]> CustomCommandAsync(DataContext context, string command, GdsFunctionTypeEnum functionType, CancellationToken ct)
    {
        if (!IsReady)
        {
            var message = SessionData == null ? "Session data is null." :
                _terminated ? "Session is terminated." :
                _broken ? "Session is broken." :
                String.IsNullOrEmpty(SessionData.ConversationId) ? "Empty conversation id." :
                "Session is not ready.";
            SetLastCommandError(command, AnalyzeErrorResult.Error(message, null, null));
            return Task.FromResult((string[])null);
        }

        // A successful dispatch resets BookingChangedParts to Undefined, unlike the other
        // wrappers, which OR parts in. It also marks the session dirty and excludes it from
        // pooling before the hook runs.
        BookingChangedParts = GdsBookingPartEnum.Undefined;
        IsDirty = true;
        NotForPool = true;
        return OnCustomCommandAsync(context, command, functionType, ct);
    }

    /// <summary>
    /// Returns an empty array, never null, both when the subclass supplies no load command (the
    /// default hook returns null) and when the command itself yields null.
    /// </summary>
    public async Task<string[]> LoadPnrInCrypticAsync(DataContext context, string pnr, CancellationToken ct)
    {
        var loadCommand = GetPnrLoadCrypticCommand(pnr);
        if (String.IsNullOrWhiteSpace(loadCommand)) return Array.Empty<string>();

        return await CustomCommandAsync(context, loadCommand, GdsFunctionTypeEnum.NoBookingChanges, ct)
            .ConfigureAwait(false) ??
               [];
    }

    /// <summary>
    /// The default null makes LoadPnrInCrypticAsync a no-op for GDS types that do not override it.
    /// </summary>
    protected virtual string GetPnrLoadCrypticCommand(string pnr) => null;

    /// <summary>
    /// Builds one entry for each rebooked segment whose booking class changed, carrying the new
    /// class as the outcasted one. For example, Y→Y is skipped and Y→M produces an entry with
    /// OutcastedClass M. The result is null, not an empty array, when no class changed.
    /// </summary>
    protected static FindBetterValueReturn.OutcastRebook[] GetOutcastRebookSuggestions(GdsSegmentRebookList rebookedSegments)
    {
        List<FindBetterValueReturn.OutcastRebook> outcastRebooks = [];
        foreach (var rebook in rebookedSegments)
        {
            if (rebook.BookingClassNew != rebook.BookingClassOld)
                outcastRebooks.Add(new FindBetterValueReturn.OutcastRebook()
                {
                    DepartureCode = rebook.DepartureCode,
                    ArrivalCode = rebook.ArrivalCode,
                    OutcastedClass = rebook.BookingClassNew,
                });
        }
        return outcastRebooks.Count == 0 ? null : outcastRebooks.ToArray();
    }

    /// <summary>
    /// Resolves the office for the PCC and runs the office-based wait. An unknown PCC stops
    /// processing with BreakProcessingException instead of skipping the wait.
    /// </summary>
    public async Task<bool> WaitForAfterMidnightAsync(DataContext context, string pcc, TimeSpan gapBefore,
        TimeSpan gapAfter, CancellationToken ct)
    {
        var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pcc, false, ct).ConfigureAwait(false);
        if (office == null)
        {
            throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession),
                $"Cannot get details for {PccName(GDSType)} '{pcc}'");
        }

        return await WaitForAfterMidnightAsync(context, office, gapBefore, gapAfter, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Waits until office-local time leaves the window [midnight − gapBefore, midnight + gapAfter],
    /// using the office's home-city clock. It returns true only if at least one delay actually
    /// happened.
    /// </summary>
    [SuppressMessage("ReSharper", "PossibleMultipleEnumeration")]
    public async Task<bool> WaitForAfterMidnightAsync(DataContext context, GdsOfficeInfo office,
        TimeSpan gapBefore, TimeSpan gapAfter, CancellationToken ct)
    {
        if (office == null)
        {
            throw new ArgumentNullException(nameof(office));
        }

        // The current time comes from the office's home city, not from the server clock. The
        // window is therefore anchored to the office's local midnight.
        var officeNow = (await office.HomeCityAsync(context, ct).ConfigureAwait(false)).Now(context);
        var midnight = officeNow.Date.Date;
        var start = midnight.Subtract(gapBefore);
        var finish = midnight.Add(gapAfter);
        // Once today's window has passed, the window moves to the next midnight. For example, with
        // gapBefore 10 min, gapAfter 5 min and office time 23:55 on day D, today's finish 00:05 D
        // is past. The window becomes 23:50 D to 00:05 D+1, which contains 23:55, so the method
        // waits about 10 minutes. At 12:00 the moved window does not contain the time, and the
        // method returns false at once.
        if (officeNow > start && officeNow > finish) // We missed one today, than we will wait tomorrow
        {
            midnight = midnight.AddDays(1);
            start = midnight.Subtract(gapBefore);
            finish = midnight.Add(gapAfter);
        }

        _logger.Debug("WaitForAfterMidnightAsync\nofficeNow={OfficeNow:s}\nmidnight= {Midnight:s}\nstart=    {Start:s}\nfinish=   {Finish:s}",
            officeNow, midnight, start, finish);

        var awaited = false;
        // The loop re-reads office time on every pass and waits until the window's end, so it
        // exits only after the office clock reports a time past finish. Cancellation of ct
        // surfaces from Task.Delay.
        while (start <= officeNow && officeNow <= finish)
        {
            officeNow = (await office.HomeCityAsync(context, ct).ConfigureAwait(false)).Now(context);
            _logger.Debug("Wait until after midnight from {Start:s} till {Finish:s}", start, finish);
            var delta = finish.Subtract(officeNow);
            if (delta.TotalMilliseconds > 0)
            {
                // Each wait is written to the history together with the window and its length
                // before the delay starts.
                await HistoryItemWaitForAfterMidnight.RecordAsync(context, this, office, start, finish, delta, ct).ConfigureAwait(false);
                await Task.Delay(delta, ct).ConfigureAwait(false);
                awaited = true;
            }
        }

        return awaited;
    }

    /// <summary>
    /// The PCCs are processed one after another, so each later office's window is evaluated after
    /// the earlier waits have finished. The result is true if any office caused a wait, and false
    /// for an empty array.
    /// </summary>
    public async Task<bool> WaitForAfterMidnightAsync(DataContext context, string[] waitInPccs, TimeSpan gapBefore,
        TimeSpan gapAfter, CancellationToken ct)
    {
        var awaited = false;
        foreach (var pcc in waitInPccs)
        {
            awaited |= await WaitForAfterMidnightAsync(context, pcc, gapBefore, gapAfter, ct).ConfigureAwait(false);
        }
        return awaited;
    }

    /// <summary>
    /// Same sequential pattern as the PCC overload, for offices that have already been resolved.
    /// </summary>
    public async Task<bool> WaitForAfterMidnightAsync(DataContext context, GdsOfficeInfo[] waitInOffices, TimeSpan gapBefore,
        TimeSpan gapAfter, CancellationToken ct)
    {
        var awaited = false;
        foreach (var office in waitInOffices)
        {
            awaited |= await WaitForAfterMidnightAsync(context, office, gapBefore, gapAfter, ct).ConfigureAwait(false);
        }
        return awaited;
    }

    /// <summary>
    /// Используем чтобы найти fareBase для сегмента вне прайсинга.
    /// Используется client command IBV и DV.
    /// </summary>
    public async Task<GdsFareBasisBrand> GetFareBasisBrandAsync(DataContext context, GdsFareComponent component, DateTime departureDate,
        bool reverseLocations, string fareBaseCode, string bookingClass,
        BrandIdentityTypeEnum brandIdentityType, GdsFareRuleModifiers modifiers, CancellationToken ct)
    {
        // Tries the governing carrier first. After that it tries each carrier of the component not
        // yet checked, in list order, and stops at the first brand whose Code equals fareBaseCode,
        // or the component's own fare basis when fareBaseCode is null. For example, with governing
        // AA and Carriers [AA, BA], AA is queried, then BA, and the method returns null if neither
        // returns a match.
        List<string> checkedCarriers = [];
        string carrierCode = null;
        do
        {
            // The ??= applies only on the first pass. After that the loop continues only while the
            // next carrier is non-null.
            carrierCode ??= component.GoverningCarrier;

            GdsFareBasisBrand[] fareBasisBrands =
                (await OnGetFareBasisBrandsAsync(context, carrierCode, component.FromLocation, component.ToLocation,
                    component.TicketDate, departureDate, reverseLocations, fareBaseCode, bookingClass, brandIdentityType, modifiers, ct)
                .ConfigureAwait(false)) ?? [];

            foreach (var fareBasisBrand in fareBasisBrands)
            {
                // Every returned brand is updated for this GDS type, including the ones the match
                // below does not select.
                await fareBasisBrand.UpdateAsync(context, GDSType, ct).ConfigureAwait(false);
            }
            // fareRule передаётся только для брендов. В остальных случаях мы получаем набор кодов fareBase
            // , из которых мы выбираем соответствующий нашему и возвращаем его для дальнейшего разбора.
            GdsFareBasisBrand result = fareBasisBrands.FirstOrDefault(x => x.Code == (fareBaseCode ?? component.FareBasisCode));
            if (result != null) return result;

            // Recording the carrier before picking the next one keeps the governing carrier from
            // being queried again when it also appears in Carriers.
            checkedCarriers.Add(carrierCode);
            carrierCode = component.Carriers?.FirstOrDefault(x => !checkedCarriers.Contains(x));
        }
        while (carrierCode != null);

        return null;
    }

    /// <summary>
    /// Creates the GDS-specific session class through its parameterless constructor only to call
    /// its override. The result is false when that constructor does not exist or the instance is
    /// not a GdsSession.
    /// </summary>
    public static bool CanGetFareBasisBrand(GdsEnum gdsType, BrandIdentityTypeEnum brandIdentityType)
    {
        var sessionType = GetSessionType(gdsType);
        var constructor = sessionType.GetConstructor(Type.EmptyTypes);
        var gdsSession = constructor?.Invoke(null) as GdsSession;
        return gdsSession?.CanGetFareBasisBrand(brandIdentityType) ?? false;
    }

    /// <summary>
    /// For each priced segment, finds the rebooked segment with an equal descriptor, preferring one
    /// whose new adult pax type matches the pricing pax type. It reports where the priced fare
    /// basis differs from the one expected for ADT, CHD or INF; other pax types are ignored.
    /// </summary>
    public static List<HistoryItemFindBetterValueBadFarebasisChange.WrongChange> FindUnplannedFarebasisChanges(GdsFixedPQ[] newPqs, GdsSegmentRebookList rebookedSegments)
    {
        var wrongChanges = new List<HistoryItemFindBetterValueBadFarebasisChange.WrongChange>();
        foreach (var newPq in newPqs)
        {
            foreach (var descriptor in newPq.FlightSegmentValuedDescriptors)
            {
                var segment = rebookedSegments
                    .FirstOrDefault(s => descriptor.Equals(s) && newPq.PricingPaxType.PaxType == s.AdtPaxTypeNew)
                    ?? rebookedSegments.FirstOrDefault(s => descriptor.Equals(s));
                if (segment == null) continue;

                if (PaxTypesComparer.Default.Equals(newPq.PaxType, "ADT"))
                {
                    // A mismatch is recorded, and then the expected value is overwritten with the
                    // priced one. This mutates rebookedSegments, so later quotes on the same
                    // segment are compared against the corrected value. For example, expected YOW
                    // and priced MOW records awaited YOW, and FareBasisNew becomes MOW.
                    if (segment.FareBasisNew != descriptor.FareBasis)
                    {
                        wrongChanges.Add(new HistoryItemFindBetterValueBadFarebasisChange.WrongChange()
                        {
                            PaxType = newPq.PaxType,
                            AwaitedFarebasis = segment.FareBasisNew,
                            FromFarebasis = segment.FareBasisOld,
                            SegmentValuedDescriptor = new FlightSegmentValuedDescriptor(descriptor),
                        });
                        segment.FareBasisNew = descriptor.FareBasis;
                    }
                }
                else if (PaxTypesComparer.Default.Equals(newPq.PaxType, "CHD"))
                {
                    if (segment.FareBasisChdNew != descriptor.FareBasis)
                    {
                        // FromFarebasis is taken from FareBasisOld for children as well, since the
                        // segment keeps a single old fare basis.
                        wrongChanges.Add(new HistoryItemFindBetterValueBadFarebasisChange.WrongChange()
                        {
                            PaxType = newPq.PaxType,
                            AwaitedFarebasis = segment.FareBasisChdNew,
                            FromFarebasis = segment.FareBasisOld,
                            SegmentValuedDescriptor = new FlightSegmentValuedDescriptor(descriptor),
                        });
                        segment.FareBasisChdNew = descriptor.FareBasis;
                    }
                }
                else if (PaxTypesComparer.Default.Equals(newPq.PaxType, "INF"))
                {
                    if (segment.FareBasisInfNew != descriptor.FareBasis)
                    {
                        // Same correction for infants, using FareBasisInfNew as the expected
                        // value.
                        wrongChanges.Add(new HistoryItemFindBetterValueBadFarebasisChange.WrongChange()
                        {
                            PaxType = newPq.PaxType,
                            AwaitedFarebasis = segment.FareBasisInfNew,
                            FromFarebasis = segment.FareBasisOld,
                            SegmentValuedDescriptor = new FlightSegmentValuedDescriptor(descriptor),
                        });
                        segment.FareBasisInfNew = descriptor.FareBasis;
                    }
                }
            }
        }
        return wrongChanges;
    }

    public Task<bool> PrintPnrAsync(DataContext context, CancellationToken ct)
    {
        return OnPrintPnrAsync(context, ct);
    }

    /// <summary>
    /// The default sets a no-repeat "Not implemented" error and returns false. It sets no
    /// BookingChangedParts because nothing is sent to the GDS.
    /// </summary>
    protected virtual Task<bool> OnPrintPnrAsync(DataContext context, CancellationToken ct)
    {
        SetLastCommandError(null, AnalyzeErrorResult.NoRepeatInfo($"Not implemented for {GDSType}.", null, null));
        return Task.FromResult(false);
    }

    /// <summary>
    /// Determine if pricing result require pricing split.
    /// </summary>
    public static GdsNeedSplit CheckForSplit(GdsEvaluation[] prices)
    {
        // Fewer than two prices cannot differ, so the result is null. Otherwise prices[0] is the
        // base, and every other price's segments are paired with the base segments by descriptor
        // equality.
        if (prices == null || prices.Length < 2)
            return null;
        var basePriceSegments = prices[0].FlightSegmentValuedDescriptors;
        var needToSplitSegments = new List<GdsSplitSegment>();
        var needSplitSegmentsDivided = new List<GdsSplitSegment>();
        // Pax types start here as "alone" (priced without a class difference). The base type is
        // always one of them; other types join only if none of their segments differ.
        var aloneTypes = new List<string> { prices[0].PaxType };
        var needSplitTypes = new List<string>();
        for (var priceNumber = 1; priceNumber < prices.Length; priceNumber++)
        {
            var segments = prices[priceNumber].FlightSegmentValuedDescriptors;
            var typeHasSplit = false;
            foreach (var basePriceSegment in basePriceSegments)
            {
                var segment = segments.FirstOrDefault(x => x.Equals(basePriceSegment));
                // A missing pair is only logged. It does not count as a split, so that pax type
                // can still end up in the alone list.
                if (segment == null)
                {
                    Log.ForContext<GdsSession>().Error("Pricing results not matches. Cannot find pair segment descriptor for {Segment}",
                        basePriceSegment.ToString(true));
                    
                }
                else
                if (segment.ReservationClassCode != basePriceSegment.ReservationClassCode)
                {
                    // In case we need to split for different classes.
                    needToSplitSegments.Add(new GdsSplitSegment(basePriceSegment.SegmentNumber, basePriceSegment.DepartureCode, basePriceSegment.ArrivalCode, basePriceSegment.ReservationClassCode));
                    // A differing class records the base segment and the other price's segment
                    // side by side. For example, ADT priced Y,Y and CHD priced Y,M give split
                    // segment 2 in Y, divided segment 2 in M, alone types "ADT" and split types
                    // "CHD".
                    needSplitSegmentsDivided.Add(new GdsSplitSegment(segment.SegmentNumber, segment.DepartureCode, segment.ArrivalCode, segment.ReservationClassCode));
                    needSplitTypes.Add(prices[priceNumber].PaxType);
                    typeHasSplit = true;
                }
            }
            if (!typeHasSplit) aloneTypes.Add(prices[priceNumber].PaxType);
        }

        // The pax-type lists are de-duplicated and joined with ", ". The result is null when no
        // reservation class differed.
        if (needToSplitSegments.Count > 0)
            return new GdsNeedSplit(needToSplitSegments.ToArray(), string.Join(", ", aloneTypes.Distinct()),
                needSplitSegmentsDivided.ToArray(), string.Join(", ", needSplitTypes.Distinct()));

        return null;
    }

    /// <summary>
    /// Family and middle names pass through unchanged. Only a first name longer than 29 characters
    /// has its spaces removed and is then cut to 29. For example, a 32-character name with three
    /// spaces becomes exactly 29 characters with no spaces.
    /// </summary>
    public void GetNamesForDocs(GdsPersonInfo info, out string familyName, out string firstName, out string middleName)
    {
        familyName = info.FamilyName;
        firstName = info.FirstName;
        middleName = info.MiddleName;
        if (firstName?.Length > 29)
            firstName = StringExtender.TrimToMaxLength(StringExtender.RemoveCharacters(firstName, new[] { ' ' }), 29);
    }

    /// <summary>
    /// The same flag makes CustomCommandAsync refuse commands with "Session is broken."
    /// </summary>
    public bool IsBroken => _broken;

    public static string GetCategoryName(int categoryNumber)
    {
        // From TFN-13530
        // IATA RULES CATEGORY can be taken on GOTO page of Galileo, in Access Password text
        // click on Fare Rules to see it
        // Следующие доступны в Amadeus
        // "Iata Rules Category" предоставлены в неких спец категориях, почему вот так, я хз. 
        if (_iataRulesCategories == null)
        {
            // Built lazily on the first call. Concurrent first calls may each build an identical
            // dictionary, so whichever one is stored gives the same answers. Numbers between the
            // listed entries, such as 23, 24 or 30, are absent.
            _iataRulesCategories = new ReadOnlyDictionary<int, string>(new Dictionary<int, string>
            {
                { 0, "APPLICATION" },
                { 1, "ELIGIBILITY" },
                { 2, "DAY/TIME" },
                { 3, "SEASONALITY" },
                { 4, "FLIGHT APPLICATION" },
                { 5, "RESERVATIONS AND TICKETING" },
                { 6, "MINIMUM STAY" },
                { 7, "MAXIMUM STAY" },
                { 8, "STOPOVERS" },
                { 9, "TRANSFERS" },
                { 10, "CONSTRUCTIONS AND COMBINATIONS" },
                { 11, "BLACKOUT DATES" },
                { 12, "SURCHARGES" },
                { 13, "ACCOMPANIED TRAVEL" },
                { 14, "TRAVEL RESTRICTIONS" },
                { 15, "SALES RESTRICTIONS" },
                { 16, "PENALTIES" },
                { 17, "HIGHER INTERMEDIATE POINT AND MILEAGE EXCEPTIONS" },
                { 18, "TICKET ENDORSEMENTS" },
                { 19, "CHILDREN AND INFANT DISCOUNTS" },
                { 20, "TOUR CONDUCTOR DISCOUNTS" },
                { 21, "AGENT DISCOUNTS" },
                { 22, "OTHER DISCOUNTS/SECONDARY FARE APPLICATIONS" },
                { 26, "GROUPS" },
                { 27, "TOURS" },
                { 29, "DEPOSITS" },
                { 31, "VOLUNTARY CHANGES - AUTOMATED" },
                { 33, "VOLUNTARY REFUNDS - AUTOMATED" },
                { 35, "NEGOTIATED FARES" },
            });
        }

        // An unlisted number falls back to a generic label. For example, 16 gives "PENALTIES", and
        // 23 gives "CATEGORY: 23".
        if (_iataRulesCategories.ContainsKey(categoryNumber))
            return _iataRulesCategories[categoryNumber];

        return $"CATEGORY: {categoryNumber}";

    }

    public Task<RevalidationResultEnum> ReValidateCouponAsync(DataContext context, GdsBooking book, GdsTicketCoupon coupon, GdsFlightSegment flightSegment, CancellationToken ct)
    {
        // The main part and tickets are flagged before the hook runs, even when the default hook
        // only reports NotImplemented.
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
        return OnReValidateCouponAsync(context, book, coupon, flightSegment, ct);
    }

    protected virtual Task<RevalidationResultEnum> OnReValidateCouponAsync(DataContext context, GdsBooking book, GdsTicketCoupon coupon, GdsFlightSegment flightSegment, CancellationToken ct)
    {
        return Task.FromResult(RevalidationResultEnum.NotImplemented);
    }

    /// <summary>
    /// Returns true on success, and also on a failure the session can ignore. In that case the
    /// booking is reread so later steps see the GDS state as it is after the failed command.
    /// </summary>
    public async Task<bool> EvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange,
        string[] segmentNumbers, CancellationToken ct)
    {
        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
        var result = await OnEvenExchangeAsync(context, book, toExchange, segmentNumbers, ct).ConfigureAwait(false);

        if (!result)
        {
            // Exchanged is set to false only when no value has been set yet, so a value already
            // written by the hook is kept. The error text is copied from the session's last
            // command error.
            if (toExchange.Exchanged == null) toExchange.Exchanged = false;
            toExchange.Error = LastCommandError;
            // An error explicitly marked fatal ends the method without rereading. A null analyzed
            // error does not equal false, so the method goes on to the reread.
            if (LastAnalyzedError?.NoFatalError == false) return false;
            var ignore = await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
            if (!ignore.OK)
            {
                return false;
            }

            // The reread may replace the analyzed error, so fatality is checked again here.
            // Without any analyzed error the failure counts as ignorable.
            return LastAnalyzedError?.NoFatalError ?? true;
        }

        if (toExchange.Exchanged == true)
        {
            // Exchange is successful, we can update current ticket .
            var tkts = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
            // The ticket is refreshed by matching ticket number in the reread booking. If no match
            // is found, or the refreshed ticket is null, the original ticket object is kept.
            var tkt = tkts?.FirstOrDefault(x => x.TicketNo == toExchange.Ticket.TicketNo);
            if (tkt != null)
            {
                toExchange.Ticket = await tkt.GetTicketAsync(context, false, ct).ConfigureAwait(false) ??
                                    toExchange.Ticket;
            }
        }

        return true;
    }

    public static Task<string[]> PrepareSegmentNumbersAsync(DataContext context, GdsBooking book, GdsTicket ticket,
        HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, CancellationToken ct)
    {
        // Returns null when there are no differences. Otherwise it returns the distinct numbers of
        // all candidate segments that are HK and not in the past. A segment whose past state is
        // unknown counts as not in the past and is kept.
        return toExchangeDifferences is not { Length: > 0 }
            ? Task.FromResult(default(string[]))
            : Task.FromResult(toExchangeDifferences.SelectMany(d => d.CandidateSegments ?? [])
                .Where(x => x.Status == "HK" && !x.GetInPast(context).GetValueOrDefault())
                .Select(x => x.SegmentNumber.ToString())
                .Distinct().ToArray());
    }

    protected virtual Task<bool> OnEvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange,
        string[] segmentNumbers, CancellationToken ct)
    {
        // Exchange-capable GDS types must override this, because EvenExchangeAsync calls it
        // without any capability check.
        throw new NotImplementedException();
    }

    public async Task<bool> CreateManualPricing(DataContext context, GdsBooking book, GdsTicket ticket, HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, string[] segmentNumbers, CancellationToken ct)
    {
        // A null or empty list of numbers selects every real flight segment. Otherwise a segment
        // is kept when its number, as a string, appears in the list.
        GdsFlightSegment[] segments = book.GetRealFlightSegments(context, false)
            .Where(x => segmentNumbers is not { Length: > 0 } || segmentNumbers.Any(y => x.SegmentNumber.ToString() == y))
            .ToArray();

        return await OnCreateManualPricing(context, book, ticket, segments, toExchangeDifferences, ct).ConfigureAwait(false);
    }

    protected virtual Task<bool> OnCreateManualPricing(DataContext context, GdsBooking booking, GdsTicket ticket, GdsFlightSegment[] segments, HasMismatchedCouponsCondition.DifferenceV2[] toExchangeDifferences, CancellationToken ct)
    {
        // The default reports success, so GDS types without manual pricing let the caller proceed.
        return Task.FromResult(true);
    }

    public Task<string> PrepareBookingForExchange(DataContext context, GdsBooking book, TicketForExchange[] ticketsToExchange, string pricingCreateOffice, CancellationToken ct)
    {
        return OnPrepareBookingForExchange(context, book, ticketsToExchange, pricingCreateOffice, ct);
    }

    protected virtual Task<string> OnPrepareBookingForExchange(DataContext context, GdsBooking book, TicketForExchange[] ticketsToExchange, string pricingCreateOffice, CancellationToken ct)
    {
        // A null result is the default for GDS types without booking preparation for exchange.
        return Task.FromResult((string)null);
    }



    public Task<bool> FullRefundEmdAsync(DataContext context, EmdToRefund toRefund, CancellationToken ct)
    {
        // In dry-run mode the method returns false before any flags are set, so
        // BookingChangedParts changes only when a real refund is attempted.
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make FullRefundEmdAsync");
            return Task.FromResult(false);
        }

        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.OptionalServices;
        return OnFullRefundEmdAsync(context, toRefund, ct);
    }

    protected virtual Task<bool> OnFullRefundEmdAsync(DataContext context, EmdToRefund toRefund, CancellationToken ct)
    {
        throw new NotImplementedException();
    }

    public Task<bool> RefundEmdAsync(DataContext context, EmdToRefund toRefund, CancellationToken ct)
    {
        // The same dry-run guard as the full refund, placed ahead of the optional-services
        // flagging.
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make RefundEmdAsync");
            return Task.FromResult(false);
        }

        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.OptionalServices;
        return OnRefundEmdAsync(context, toRefund, ct);
    }

    protected virtual Task<bool> OnRefundEmdAsync(DataContext context, EmdToRefund toRefund, CancellationToken ct)
    {
        throw new NotImplementedException();
    }


    public Task<bool> InvolRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
    {
        // The dry-run guard comes first, so tickets are flagged as changed only when the refund is
        // actually dispatched.
        if (IsDryRun(context))
        {
            _logger.Warning("Test mode. Cannot make Ticket Refund");
            return Task.FromResult(false);
        }

        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets;
        return OnInvolRefundTicketAsync(context, toRefund, ct);
    }

    protected virtual Task<bool> OnInvolRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Unlike the DifferenceV2 overload, this one also takes each difference's compare segment,
    /// maps interface segments onto real booking segments, and applies no past-date filter.
    /// </summary>
    public static Task<string[]> PrepareSegmentNumbersAsync(DataContext context, GdsBooking book,
        GdsTicket ticket, HasMismatchedCouponsCondition.Difference[] toExchangeDifferences, CancellationToken ct)
    {
        // Получаем действительные на данный момент сегменты (у перелётов, о которых нужно перепрайсить номера сегментов)

        GdsFlightSegment[] realSegs = book.GetRealFlightSegments(context);

        // На всякий случай
        if (toExchangeDifferences is null || toExchangeDifferences.Length == 0)
            return Task.FromResult<string[]>(null);

        // The compare segment, when present, comes before the candidates. A segment that is
        // already a GdsFlightSegment is used as is. Any other segment maps to the first real
        // segment that Same reports equal, or to null, and the null-tolerant Status check drops
        // those.
        IEnumerable<GdsFlightSegment> GetSegsFromDiff(HasMismatchedCouponsCondition.Difference d)
        {
            IEnumerable<IFlightSegment> incDifEnumerable = d.CompareSegment is null
                ? d.CandidateSegments ?? Array.Empty<IFlightSegment>()
                : new[] { d.CompareSegment }.Concat(d.CandidateSegments ?? Array.Empty<IFlightSegment>());

            return incDifEnumerable.Select(x =>
            {
                if (x is GdsFlightSegment seg)
                    return seg;
                else
                    foreach (GdsFlightSegment realSeg in realSegs)
                        if (realSeg.Same(x))
                            return realSeg;
                return null;
            });
        }

        return Task.FromResult(
            toExchangeDifferences
                .SelectMany(GetSegsFromDiff)                                                    // из каждой пары берём сегмент с договорного PNR
                .Where(x => x?.Status == "HK")                                              // на всякий случай фильтруем по статусу OK
                .Select(x => x.SegmentNumber.ToString())                                    // переводим всё в string
                .Distinct()                                                                 // благодаря Distinct убираем повторы
                .ToArray());
    }

    /// <summary>
    /// Сохранение PNR с добавление ремарки о дате в бронирование
    /// </summary>
    /// <param name="context"></param>
    /// <param name="book"></param>
    /// <param name="useDestinationCityCode"></param>
    /// <param name="retentionSegmentDate"></param>
    /// <param name="text"></param>
    /// <param name="useCryptic"></param>
    /// <param name="doNotAddAfter"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<RetentionSegmentAddingResult> AddRetentionSegmentAndCommitAsync(DataContext context,
        GdsBooking book, bool useDestinationCityCode, DateTime retentionSegmentDate, string text, bool useCryptic,
        DateTime? doNotAddAfter, CancellationToken ct)
    {
        // The city defaults to the current office's home city. The booking's destination is used
        // only when requested and present.
        GdsOfficeInfo officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, CurrentPCC, false, ct)
            .ConfigureAwait(false);

        string cityCode = officeInfo.HomeCityCode;

        if (useDestinationCityCode && !string.IsNullOrWhiteSpace(book.DestinationCode))
        {
            cityCode = book.DestinationCode;
        }

        BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Segments;

        RetentionSegmentAddingResult result = await OnAddRetentionSegmentAndCommitAsync(context, book, cityCode,
            retentionSegmentDate, text, useCryptic, doNotAddAfter, ct).ConfigureAwait(false);

        // A null IsOk is treated as failure, the same as false.
        if (result.IsOk == true)
            return result;

        // The command and error are captured before the reread and restored after it. The returned
        // failure then describes the retention-segment command rather than whatever the reread
        // leaves as the last error.
        string lastErrorCmd = LastCommand + ": " + LastCommandError;
        AnalyzeErrorResult lastError = LastAnalyzedError;

        await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);

        SetLastCommandError(lastErrorCmd, lastError);

        return result;
    }

    /// <summary>
    /// Возвращает индекс текущего сегмента (если есть возможность его определить)
    /// </summary>
    /// <param name="context"></param>
    /// <param name="book"></param>
    /// <param name="ticket"></param>
    /// <param name="cpn"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<GdsFlightSegment> FindCurrentSegmentAsync(DataContext context, GdsBooking book,
        GdsTicket ticket, GdsTicketCoupon cpn, CancellationToken ct)
    {
        // Uses the booking's cached itinerary history, or fetches it, and returns null without
        // history. Three passes over the real segments go from strict to loose: first both coupon
        // codes must match, then at least one code plus the coupon's date when it has one, then at
        // least one code. The first segment, in booking order, passing the strictest pass wins.
        ItineraryHistory itineraryHistory = book.ItineraryHistory
                                            ?? await GetItineraryHistoryAsync(context, book, ct)
                                                .ConfigureAwait(false);

        if (itineraryHistory == null)
            return null;

        GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);

        foreach (GdsFlightSegment segment in realFlightSegments)
        {
            GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(segment.DepartureCode,
                segment.ArrivalCode, segment.MarketingCarrierCode, segment.FlightNumber,
                segment.DepartureDateTime, segment.Status, cpn.CarrierCode, cpn.FlightNo);

            if (flightSegment == null)
            {
                continue;
            }

            // Фильтр по обоим кодам
            if (flightSegment.DepartureCode != cpn.DepartureCode || flightSegment.ArrivalCode != cpn.ArrivalCode)
                continue;

            return segment;
        }

        foreach (GdsFlightSegment segment in realFlightSegments)
        {
            GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(segment.DepartureCode,
                segment.ArrivalCode, segment.MarketingCarrierCode, segment.FlightNumber,
                segment.DepartureDateTime, segment.Status, cpn.CarrierCode, cpn.FlightNo);

            if (flightSegment == null)
            {
                continue;
            }

            // Фильтрация по датам
            if ((flightSegment.DepartureCode != cpn.DepartureCode && flightSegment.ArrivalCode != cpn.ArrivalCode) ||
                cpn.DepartureDateTime.HasValue && flightSegment.DepartureDateTime.Date != cpn.DepartureDateTime.Value.Date)
                continue;

            return segment;
        }

        foreach (GdsFlightSegment segment in realFlightSegments)
        {
            GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(segment.DepartureCode,
                segment.ArrivalCode, segment.MarketingCarrierCode, segment.FlightNumber,
                segment.DepartureDateTime, segment.Status, cpn.CarrierCode, cpn.FlightNo);

            if (flightSegment == null)
            {
                continue;
            }

            // Фильтрация по кодам
            if (flightSegment.DepartureCode != cpn.DepartureCode && flightSegment.ArrivalCode != cpn.ArrivalCode)
                continue;

            return segment;
        }

        return null;
    }

    /// <summary>
    /// Возвращает индекс текущего сегмента с кодом сегмента (если есть возможность его определить)
    /// </summary>
    /// <param name="context"></param>
    /// <param name="book"></param>
    /// <param name="segment"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    public async Task<GdsFlightSegment> FindCurrentSegmentAsync(DataContext context, GdsBooking book,
        GdsTinyFlightSegment segment, CancellationToken ct)
    {
        // Same three-pass matching as the coupon overload, keyed on the given segment's carrier
        // and flight number. Here the date is always compared in the second pass.
        ItineraryHistory itineraryHistory = book.ItineraryHistory
                                            ?? await GetItineraryHistoryAsync(context, book, ct)
                                                .ConfigureAwait(false);

        if (itineraryHistory == null)
            return null;

        GdsFlightSegment[] realFlightSegments = book.GetRealFlightSegments(context);

        foreach (GdsFlightSegment realSegment in realFlightSegments)
        {
            GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(
                realSegment.DepartureCode, realSegment.ArrivalCode, realSegment.MarketingCarrierCode,
                realSegment.FlightNumber,
                realSegment.DepartureDateTime, realSegment.Status, segment.MarketingCarrierCode,
                segment.FlightNumber);

            if (flightSegment == null)
            {
                continue;
            }

            // Фильтр по обоим кодам
            if (flightSegment.DepartureCode != segment.DepartureCode ||
                flightSegment.ArrivalCode != segment.ArrivalCode)
                continue;

            return realSegment;
        }

        foreach (GdsFlightSegment realSegment in realFlightSegments)
        {
            GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(
                realSegment.DepartureCode, realSegment.ArrivalCode, realSegment.MarketingCarrierCode,
                realSegment.FlightNumber,
                realSegment.DepartureDateTime, realSegment.Status, segment.MarketingCarrierCode,
                segment.FlightNumber);

            if (flightSegment == null)
            {
                continue;
            }

            // Фильтрация по датам
            if ((flightSegment.DepartureCode != segment.DepartureCode &&
                flightSegment.ArrivalCode != segment.ArrivalCode) ||
                flightSegment.DepartureDateTime.Date != segment.DepartureDateTime.Date)
                continue;

            return realSegment;
        }

        foreach (GdsFlightSegment realSegment in realFlightSegments)
        {
            GdsTinyFlightSegment flightSegment = itineraryHistory.FindHistoryFlightSegment(
                realSegment.DepartureCode, realSegment.ArrivalCode, realSegment.MarketingCarrierCode,
                realSegment.FlightNumber,
                realSegment.DepartureDateTime, realSegment.Status, segment.MarketingCarrierCode,
                segment.FlightNumber);

            if (flightSegment == null)
            {
                continue;
            }

            // Фильтрация по кодам
            if (flightSegment.DepartureCode != segment.DepartureCode &&
                flightSegment.ArrivalCode != segment.ArrivalCode)
                continue;

            return realSegment;
        }

        return null;
    }

    /// <summary>
    /// Минимизация запроса сессии
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public static bool IsMinimizedAccess(DataContext context)
    {
        // True only when the context's backend hints include the minimized-GDS flag.
        return context.BackendHints.HasFlag(BackendHintEnum.MinimizedGdsFact);
    }

    /// <summary>
    /// Использовать минимизированный набор данных с прогрузкой только даты бронирования
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public static bool CheckAccessAndDateOnly(DataContext context)
    {
        // Checks a separate flag from IsMinimizedAccess, so either can be set without the other.
        return context.BackendHints.HasFlag(BackendHintEnum.MinimizedGdsFactOnlyDate);
    }

    /// <summary>
    /// Отправлена нотификация о фатальной ошибке
    /// </summary>
    /// <param name="context"></param>
    /// <param name="gdsType"></param>
    /// <param name="schemeInstance"></param>
    /// <param name="errorQueuePcc"></param>
    /// <param name="errorQueueNumber"></param>
    /// <param name="errorQueueCategoryNumber"></param>
    /// <param name="errorRemark"></param>
    /// <returns></returns>
    public static async Task<bool> FatalStopNotificationAsync(DataContext context, GdsEnum gdsType,
        SchemeInstance schemeInstance, string errorQueuePcc, int errorQueueNumber, int? errorQueueCategoryNumber, string errorRemark)
    {
        // The booking is looked up among objects already held by the context, by the scheme
        // instance's main item id. A missing booking is recorded in history and reported as false
        // without opening a session.
        GdsBooking book = context.GetObjects<GdsBooking>().FirstOrDefault(b => b.Id == schemeInstance.MainItemId);

        if (book is null)
        {
            HistoryItemFatalStopNotificationErrorNoBook.Record(context);
            return false;
        }

        // Obtains a session synchronously with a 20000 ms wait and no PCC. A failure is recorded
        // with its error message and ends with false.
        GdsSessionCreationResult sessionCreationResult =
            GetOrCreateOpenedSession(context, gdsType, waitTimeoutMs: 20000);

        if (!sessionCreationResult.Ok)
        {
            HistoryItemFatalStopNotificationErrorSession.Record(context, sessionCreationResult.Error.ErrorMsg);
            return false;
        }

        GdsSession session = sessionCreationResult.Session;

        // The notification itself is entirely the subclass hook's work, and its result is returned
        // as is.
        return await session.OnFatalStopNotificationAsync(context, schemeInstance, book, errorQueuePcc, errorQueueNumber, errorQueueCategoryNumber, errorRemark).ConfigureAwait(false);
    }
}
