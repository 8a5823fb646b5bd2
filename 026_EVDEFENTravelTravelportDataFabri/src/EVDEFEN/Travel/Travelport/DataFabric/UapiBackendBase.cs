/*
 * Serves a Travelport Universal API backend for the data fabric. It answers carrier searches and
 * fills aircraft, places, tickets, bookings, EMDs and fare rules by sending requests through a
 * UapiSessionBase session and copying the replies onto the objects passed in. Methods that need
 * their own session get one from GdsSession.GetOrCreateOpenedSession or its async form for this
 * backend's GdsType. Methods that are handed a session cast it to UapiSessionBase first. Most
 * failures come back as empty arrays, null or a FillDataResult carrying the session's last error,
 * and tickets and EMDs also get a sync state recorded. Booking replies are passed on to
 * UniversalRecordProcessor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using GdsAircraft = EVDEFEN.Travel.DataFabric.GdsAircraft;
using GdsBooking = EVDEFEN.Travel.DataFabric.GdsBooking;
using GdsPlace = EVDEFEN.Travel.DataFabric.GdsPlace;
using GdsTicket = EVDEFEN.Travel.DataFabric.GdsTicket;
using Carrier = EVDEFEN.Travel.DataFabric.Carrier;
using GdsSessionCreationResult = EVDEFEN.Travel.DataFabric.Gds.GdsSessionCreationResult;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Serilog;
using EVDEFEN.Travel.FareRule;
using System.Threading;

namespace EVDEFEN.Travel.Travelport.DataFabric
{
    public abstract class UapiBackendBase : GdsBackendBase
    {
        /// <summary>
        /// Each log line carries a SourceContext built from the GDS code, so entries from different
        /// GDS backends sharing this class can be told apart.
        /// </summary>
        private ILogger _logger;
        /// <summary>
        /// Error texts that mean an EMD number is unknown to the airline. OnFillEmdAsync matches
        /// them as case-insensitive substrings of the session error and records NotExists instead
        /// of Exception. Subclasses may replace the array.
        /// </summary>
        protected string[] NoEmdErrors = new[] { "DOCUMENT NUMBER NOT FOUND IN AIRLINE DATABASE", "UNABLE TO RETRIEVE - CALL HELP DESK" };

        protected UapiBackendBase(GdsEnum gds)
            : base(gds)
        {
            // The context is fixed once per instance, for example "<code>:UapiBackendBase" where
            // <code> is gds.ToCode().
            _logger = Serilog.Log.ForContext("SourceContext", $"{gds.ToCode()}:UapiBackendBase");
        }

        /// <summary>
        /// Connection settings are set only by subclasses and are not read anywhere in this class.
        /// </summary>
        public string BaseUrl { get; protected set; }
        public string Username { get; protected set; }
        public string Password { get; protected set; }
        public string OriginApplication { get; protected set; }
        public string TargetBranch { get; protected set; }
        /// <summary>
        /// Resolves carrier ids only. Every other type is logged and answered with an empty array,
        /// which matches CanSearch.
        /// </summary>
        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context,
            bool editMode)
        {
            if (typeof(Carrier) == objectType)
            {
                // A session opened with no PCC is enough here, because the carrier lookup is
                // reference data.
                GdsSessionCreationResult result = GdsSession.GetOrCreateOpenedSession(context, GdsType, (string)null, 60000);

                if (!result.Ok)
                {
                    _logger.Warning(
                            "Cannot get session to search carriers. {Error}", result.Error);

                    // On every failure path an empty array is returned and nothing is thrown, so
                    // callers see "no match" rather than an error.
                    return Array.Empty<String>();
                }

                var sess = result.Session as UapiSessionBase;
                // Only the first parameter named exactly "Code" is used. Other parameters show up
                // only in the warning logged below.
                var searchParam = searchParameters.FirstOrDefault(p => p.Name == "Code");

                if (sess != null && searchParam != null)
                {
                    // A session object without SessionData cannot send requests, so its last
                    // analysed error is logged and the search stops.
                    if (sess.SessionData == null)
                    {
                        _logger.Warning("Cannot get Travelport session: {Error}", sess.LastAnalyzedError);

                        return Array.Empty<String>();
                    }

                    var answer = sess.ReferenceSearch(context,
                        ReferenceDataSearchItemType.Carrier, searchParam.Value?.ToString());

                    if (answer?.Items != null && answer.Items.Length > 0)
                    {
                        // Only the first reply item is considered, and only when it is a carrier
                        // entry.
                        var resultItem = answer.Items[0] as ReferenceDataSearchRspCarrier;

                        if (resultItem != null)
                        {
                            // A Carrier is built from the reply's code and name, and its Id is
                            // returned as the single match.
                            var carr = new Carrier(true)
                            {
                                Code = resultItem.Code,
                                Name = resultItem.Name
                            };

                            return new[] { carr.Id };
                        }
                    }
                }

                // Reached when there is no usable session, no Code parameter, or no carrier in the
                // reply. Parameters are logged one per line as "Name:Value".
                _logger.Warning(
                    "Cannot search for carrier by search parameters:\r\n{Parameters}",
                    String.Join("\r\n", searchParameters.Select(p => $"{p.Name}:{p.Value}")));

                return Array.Empty<String>();
            }
            else
            {
                _logger.Warning("Not implemented search for {Type}", objectType.Name);

                return Array.Empty<String>();
            }
        }

        /// <summary>
        /// Async form of the carrier search with the same checks and return values. It also saves
        /// the new Carrier before returning its Id.
        /// </summary>
        protected override async Task<string[]> OnSearchIdsAsync(Type objectType,
            List<BackendParameter> searchParameters,
            DataContext context,
            bool editMode,
            CancellationToken ct)
        {
            if (typeof(Carrier) == objectType)
            {
                GdsSessionCreationResult sessionCreationResult = await GdsSession
                    .GetOrCreateOpenedSessionAsync(
                        context,
                        GdsType,
                        null,
                        ct,
                        60000)
                    .ConfigureAwait(false);

                if (!sessionCreationResult.Ok)
                {
                    _logger.Warning(
                        "Cannot get session to search carriers. {Error}", sessionCreationResult.Error);

                    return Array.Empty<String>();
                }

                var session = sessionCreationResult.Session as UapiSessionBase;
                var searchParam = searchParameters.FirstOrDefault(p => p.Name == "Code");

                if (session != null && searchParam != null)
                {
                    if (session.SessionData == null)
                    {
                        _logger.Warning("Cannot get Travelport session: {Error}", session.LastAnalyzedError);

                        return Array.Empty<String>();
                    }

                    var answer = await session
                        .ReferenceSearchAsync(context, ReferenceDataSearchItemType.Carrier,
                            searchParam.Value?.ToString(), ct: ct)
                        .ConfigureAwait(false);

                    if (answer?.Items != null && answer.Items.Length > 0)
                    {
                        var resultItem = answer.Items[0];
                        var carr = resultItem as ReferenceDataSearchRspCarrier;

                        if (carr != null)
                        {
                            var carrier = new Carrier(true)
                            {
                                Code = carr.Code,
                                Name = carr.Name
                            };

                            // Saving before returning lets a caller load the carrier by the
                            // returned Id.
                            await carrier.SaveAsync(context, ct: ct);

                            return new[] { carrier.Id };
                        }
                    }
                }

                _logger.Warning(
                    "Cannot search for carrier by search parameters:\r\n{Parameters}",
                    String.Join("\r\n", searchParameters.Select(p => $"{p.Name}:{p.Value}")));

                return Array.Empty<String>();
            }

            _logger.Warning("Not implemented search for {Type}", objectType.Name);

            return Array.Empty<String>();
        }

        protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            throw new NotImplementedException();
        }

        protected override Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode,
                    CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        public override long GetCount(Type instanceType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reports success without doing any work, so callers treat the save as completed.
        /// </summary>
        protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            return true;
        }

        /// <summary>
        /// Same as OnSaveObject: returns a completed true task without writing anything.
        /// </summary>
        protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Reports success for the whole batch without touching the objects.
        /// </summary>
        protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
        {
            return true;
        }

        public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

        public override Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only Carrier is searchable, which matches the single type that OnSearchIds and
        /// OnSearchIdsAsync handle.
        /// </summary>
        public override bool CanSearch(Type objectType)
        {
            return typeof(Carrier) == objectType;
        }

        /// <summary>
        /// Looks up an equipment code in Travelport reference data and returns a new GdsAircraft
        /// from the first equipment item. It returns null when no session can be opened, the reply
        /// is empty, or the first item is another kind. The result is not saved here.
        /// </summary>
        protected override GdsAircraft OnGetAircraft(DataContext context, string airEquipType)
        {
            var result = GdsSession.GetOrCreateOpenedSession(context, this.GdsType, null, 30 * 1000);

            if (result.Ok)
            {
                // A session of any other type stops the lookup with an exception instead of
                // returning null.
                if (!(result.Session is UapiSessionBase s))
                    throw new NullReferenceException("Session is not UapiSessionBase. Glitch?");

                var answer = s.ReferenceSearch(context, ReferenceDataSearchItemType.Equipment, airEquipType);

                if (answer?.Items == null || answer.Items.Length == 0)
                    return null;

                if (answer.Items[0] is ReferenceDataSearchRspEquipment eq)
                {
                    return new GdsAircraft(eq.Code, eq.Description);
                }
            }

            return null;
        }

        /// <summary>
        /// Async form of the aircraft lookup. It returns null when the session fails or no
        /// equipment item comes back, and it saves the new GdsAircraft before returning it. The
        /// session is cast directly, so a non-UapiSessionBase session throws on the cast.
        /// </summary>
        protected override async Task<GdsAircraft> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
        {
            GdsSessionCreationResult sessionCreationResult =
                await GdsSession.GetOrCreateOpenedSessionAsync(context, this.GdsType, null, ct, 60000).ConfigureAwait(false);

            if (!sessionCreationResult.Ok)
            {
                return null;
            }

            var session = (UapiSessionBase)sessionCreationResult.Session;

            var answer = await session.ReferenceSearchAsync(context, ReferenceDataSearchItemType.Equipment, airEquipType, ct: ct).ConfigureAwait(false);

            if (answer?.Items == null || answer.Items.Length == 0) return null;

            if (!(answer.Items[0] is ReferenceDataSearchRspEquipment equip)) return null;

            var result = new GdsAircraft(equip.Code, equip.Description);

            await result.SaveAsync(context, ct: ct);

            return result;
        }
        /// <summary>
        /// No home place is known for any PCC on this backend, so null is always returned.
        /// </summary>
        public override string OnGetHomePlaceCode(string pcc)
        {
            return null;
        }

        /// <summary>
        /// Fills a GdsPlace from reference data in at most two lookups. It tries the type implied
        /// by LocationType first ("C" means city, anything else means airport), then the other type
        /// if that gives nothing. The session is opened for the PCC tied to the place's Id in the
        /// context.
        /// </summary>
        protected override async Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace, CancellationToken ct)
        {
            GdsSessionCreationResult sessionCreationResult =
                await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, context.GetGdsPcc(gdsPlace.Id), ct, 60000).ConfigureAwait(false);

            if (!sessionCreationResult.Ok)
            {
                _logger.Debug(
                        "OnFillDataAsync: Cannot create {Gds} session: {@Error}", GdsType,
                                sessionCreationResult.Error);
                // A failed session is reported as an Error status with the session error text.
                // Nothing is written to the place.
                return new FillDataResult(
                    FillDataResultStatusEnum.Error,
                    sessionCreationResult.Error?.ErrorMsg);
            }

            var session = sessionCreationResult.Session;
            var searchType = ReferenceDataSearchItemType.Airport;

            if (gdsPlace.LocationType == "C") searchType = ReferenceDataSearchItemType.City;

            var result = await TrySearchPlaceAsync(context, gdsPlace, (UapiSessionBase)session, searchType, ct).ConfigureAwait(false);

            if (!result)
            {
                // The fallback swaps Airport and City. A place stored as an airport that is really
                // a city code is still filled, and its LocationType is corrected to "C".
                searchType = searchType == ReferenceDataSearchItemType.Airport
                    ? ReferenceDataSearchItemType.City
                    : ReferenceDataSearchItemType.Airport;

                result = await TrySearchPlaceAsync(context, gdsPlace, (UapiSessionBase)session, searchType, ct)
                    .ConfigureAwait(false);
            }

            // On success the place itself is the result. Otherwise the last command error of the
            // session is reported.
            return result
                ? new FillDataResult(gdsPlace)
                : new FillDataResult(false, session.LastCommandError);

            // Runs one reference search for the place's IATA code and copies the first item onto
            // the place, but only when that item matches the requested kind. It returns false for
            // an empty reply or an item of another kind.
            async Task<bool> TrySearchPlaceAsync(DataContext ctx, GdsPlace location, UapiSessionBase ss, ReferenceDataSearchItemType searhItemType,
                            CancellationToken cct)
            {
                var result = await ss.ReferenceSearchAsync(ctx, searhItemType, location.IataCode, ct: cct).ConfigureAwait(false);

                if (result?.Items == null || result.Items.Length == 0) return false;

                switch (searhItemType)
                {
                    case ReferenceDataSearchItemType.City:
                        if (result.Items[0] is ReferenceDataSearchRspCity city)
                        {
                            location.CountryCode = city.CountryCode;
                            // A state code is added after a comma when present. For example, name
                            // "Portland" with state "OR" becomes "Portland, OR", and with a blank
                            // state it stays "Portland".
                            location.Name = !String.IsNullOrWhiteSpace(city.StateCode)
                                ? $"{city.Name}, {city.StateCode}"
                                : city.Name;
                            location.LocationType = "C";

                            return true;
                        }

                        break;

                    case ReferenceDataSearchItemType.Airport:
                        if (result.Items[0] is ReferenceDataSearchRspAirport airport)
                        {
                            location.CountryCode = airport.CountryCode;
                            location.CityCode = airport.CityCode;
                            location.Name = airport.Name;
                            location.LocationType = "A";

                            // Airport entries whose name contains "railway" or "railroad", in any
                            // letter case, are reclassified as rail locations "R". Everything else
                            // stays "A".
                            if (location.Name.Contains("railway", StringComparison.OrdinalIgnoreCase))
                                location.LocationType = "R";
                            else if (location.Name.Contains("railroad", StringComparison.OrdinalIgnoreCase)) location.LocationType = "R";

                            return true;
                        }

                        break;
                }

                return false;
            }
        }

        /// <summary>
        /// Fills a ticket from its electronic ticket records. When ETR data is returned, each
        /// record is read into the ticket, additional ticket info is fetched, and the sync state is
        /// then settled from the coupon statuses.
        /// </summary>
        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
        {
            // The cast throws when the given session is not a UapiSessionBase.
            var trSession = (UapiSessionBase)session;
            var answer = await trSession.GetTicketAsync(context, ticket, ct).ConfigureAwait(false);
            if (answer?.Reply?.ETR != null)
            {
                // Records are read in reply order onto the same ticket, so a later record can
                // overwrite values set by an earlier one.
                foreach (var etr in answer.Reply.ETR)
                {
                    trSession.ReadETR(ticket, etr);
                }

                await trSession.GetAdditionalTicketInfoAsync(context, ticket, ct).ConfigureAwait(false);

                // Any coupon still OPEN or with an Unknown status marks the sync as Error, because
                // the coupon set is not treated as final.
                if (ticket.Coupons.Any(c => c.CouponStatus == GdsTicketCouponStatusEnum.OPEN || c.CouponStatus == GdsTicketCouponStatusEnum.Unknown))
                    await ticket.SetSyncResultAsync(context, SyncStateEnum.Error,
                        @"Ticket contains coupons with an unknown status.", ct).ConfigureAwait(false);
                // Synchronized is set only when the ticket's sync state is still
                // NoneParametersChanged at this point, which is checked after the coupon test.
                if (ticket.SyncState == SyncStateEnum.NoneParametersChanged)
                    await ticket.SetSyncResultAsync(context, SyncStateEnum.Synchronized, null, ct).ConfigureAwait(false);

                return new FillDataResult(ticket);
            }
            // A ticket missing from the GDS is recorded as NotExists, and the result reports
            // failure.
            if (answer?.NoTicketInGds ?? false)
            {
                await ticket.SetSyncResultAsync(context, SyncStateEnum.NotExists, session.LastCommandError, ct).ConfigureAwait(false);

                return new FillDataResult(false, session.LastCommandError);
            }

            // Any other failure, including a null answer, is recorded as Exception with the
            // session's last error.
            await ticket.SetSyncResultAsync(context, SyncStateEnum.Exception, session.LastCommandError, ct)
                .ConfigureAwait(false);

            return new FillDataResult(true, session.LastCommandError);
        }
        /// <summary>
        /// Fills a booking from a Universal Record looked up by PNR and, unless the FixGdsData_2
        /// hint is set, by the stored Travelport record id. The reply is handed to
        /// UniversalRecordProcessor, which builds the final result.
        /// </summary>
        protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct,
            GdsBookingPartEnum requestRead = GdsBookingPartEnum.All)
        {
            var trSession = session as UapiSessionBase;

            if (trSession == null) throw new ArgumentException("It is not UapiSessionBase", nameof(session));

            var id = book.PNR;
            // The key sent is "PNR|id". For example, PNR "ABC123" with TravelportId "1A2B" gives
            // "ABC123|1A2B". With the FixGdsData_2 hint set, the id part is dropped and the key
            // becomes "ABC123|".
            var urId = context.BackendHints.HasFlag(BackendHintEnum.FixGdsData_2) ? null : book.TravelportId;
            UniversalRecord response;

            try
            {
                try
                {
                    response = await trSession.GetBookByPnrAsync(context, id + "|" + urId, ct, requestRead).ConfigureAwait(false);
                }
                catch (FatalFunctionCallException ex)
                {
                    // A fatal call error that mentions "Group booking" flags the booking as a
                    // group booking before the exception is rethrown. The flag is set on the
                    // object even though the fill fails.
                    if (ex.Message.IndexOf("Group booking", StringComparison.Ordinal) >= 0)
                        book.IsGroupBooking = true;

                    throw;
                }
            }
            finally
            {
                // Runs whether or not the lookup threw. Session data is cleared only when
                // ClearGdsAfterCommand is set and UseCachedSessions is not, and then the
                // GdsSessionAAA held in CallDataContext is also dropped.
                if (context.BackendHints.HasFlag(BackendHintEnum.ClearGdsAfterCommand) && !context.BackendHints.HasFlag(BackendHintEnum.UseCachedSessions))
                {
                    await trSession.ClearDataAsync(context).ConfigureAwait(false);
                    CallDataContext.GdsSessionAAA = null;
                }
            }

            // A null record is reported with the last command error, or "Cannot get reservation."
            // when there is none.
            if (response == null) return new FillDataResult(true, session.LastCommandError ?? "Cannot get reservation.");

            return await UniversalRecordProcessor
                .ProcessUniversalRecordAsync(context, response, book, trSession, _logger, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Carrier filling is answered with a "Not implemented" failure result rather than an
        /// exception.
        /// </summary>
        protected override Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier, CancellationToken ct)
        {
            return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }
        /// <summary>
        /// Fills an EMD from the first EMDInfo item of the reply to its number. When no such item
        /// exists, the error text decides between NotExists and Exception.
        /// </summary>
        protected override async Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
        {
            var trSession = session as UapiSessionBase;
            // A session that is not a UapiSessionBase is rejected before any request is sent.
            if (trSession == null) throw new ArgumentNullException(nameof(session));
            var answer = await trSession.GetEmdAsync(context, emd.EmdNumber, ct).ConfigureAwait(false);
            var emdInfo = answer?.Items?.OfType<EMDInfo>().FirstOrDefault();

            if (emdInfo != null)
            {
                trSession.ReadEmd(context, emd, emdInfo);

                // Synchronized is set only when reading the EMD left the sync state at
                // NoneParametersChanged.
                if (emd.SyncState == SyncStateEnum.NoneParametersChanged)
                    await emd.SetSyncResultAsync(context, SyncStateEnum.Synchronized, null, ct).ConfigureAwait(false);

                return new FillDataResult(emd);
            }

            // The error text falls back in order: the analysed error message, then the last
            // command error, then "No answer". This keeps the NoEmdErrors check from running on
            // null.
            var errorText = session.LastAnalyzedError?.ErrorMsg ?? session.LastCommandError ?? "No answer";

            // For example, "UNABLE TO RETRIEVE - CALL HELP DESK" inside a longer host message
            // counts as "EMD does not exist".
            if (NoEmdErrors.Any(e => errorText.Contains(e, StringComparison.OrdinalIgnoreCase)))
            {
                await emd.SetSyncResultAsync(context, SyncStateEnum.NotExists, errorText, ct).ConfigureAwait(false);

                return new FillDataResult(false, session.LastCommandError);
            }

            // Errors that do not match any NoEmdErrors text are recorded as Exception.
            await emd.SetSyncResultAsync(context, SyncStateEnum.Exception, errorText, ct).ConfigureAwait(false);

            return new FillDataResult(true, session.LastCommandError);
        }
        /// <summary>
        /// Tells the base class that fare rules may be requested with a passenger type on this
        /// backend.
        /// </summary>
        protected override bool CanTryFillGdsFareRuleWithPaxType => true;

        /// <summary>
        /// Fills a fare rule in two steps. First it displays fares for the rule's route, carrier,
        /// dates, fare basis and booking class. Then, for each fare display whose fare basis
        /// matches, it fetches the rule text by the display's rule key and builds one
        /// GdsFareRuleResult. All results are stored on the fare rule together at the end.
        /// </summary>
        protected override async Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, GdsFareRule fareRule, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
        {
            // The PCC linked to this fare rule in the context is used both to open the session and
            // to switch to it below.
            var pcc = context.GetGdsPcc(fareRule.Id);

            GdsSessionCreationResult sessionCreationResult =
                await GdsSession.GetOrCreateOpenedSessionAsync(context, GdsType, pcc, ct, 60000).ConfigureAwait(false);

            if (!sessionCreationResult.Ok)
            {
                _logger.Debug(
                        "OnFillDataAsync: Cannot create {Gds} session: {@Error}", GdsType,
                                sessionCreationResult.Error);
                return new FillDataResult(
                    FillDataResultStatusEnum.Error,
                    sessionCreationResult.Error?.ErrorMsg);
            }

            var session = sessionCreationResult.Session;

            // The switch happens only when a PCC is known and the session is still on its login
            // PCC. A session already moved to another PCC is left as it is.
            if (!string.IsNullOrWhiteSpace(pcc))
            {
                if (session.CurrentPCC == session.IPCC)
                {
                    // Setting Login as PCC and Login PCC is VERY BAD thing - may cause tickets issuance at other PCC
                    await session.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false);
                }
            }

            var fareAnswer = await session.GetFaresAsync(context, fareRule.TicketDate, fareRule.CarrierCode,
                fareRule.OriginCode,
                fareRule.DestinationCode, fareRule.FlightDate, fareRule.FareBasisCode, fareRule.BookingClass,
                modifiers, ct).ConfigureAwait(false) as AirFareDisplayRsp;

            // A null reply or a reply without FareDisplay skips to the warning or failure results
            // at the end of the method.
            if (fareAnswer != null && fareAnswer.FareDisplay != null)
            {
                fareRule.Modifiers = modifiers;
                var results = new List<GdsFareRuleResult>();
                // idx counts every fare display, skipped or not, so each result's index matches
                // its position in FareDisplay.
                var idx = 0;

                foreach (var fareDisplay in fareAnswer.FareDisplay)
                {
                    // GetFarebasises returns the fare basis variants of this display and reports,
                    // through out parameters, the variant matching the rule and its ticket
                    // designator. A null match means the display belongs to another fare.
                    var farebasises =
                        UapiSessionBase.GetFarebasises(fareDisplay, fareRule.FareBasisCode, out string foundFarebasis,
                                    out string tktDesignator);

                    if (foundFarebasis == null)
                    {
                        if (_logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                            _logger.Verbose("FareRule farebasis code {FareRuleFarebasis} not found in variants {@Variants} from FareDisplay #{Index}",
                                fareRule.FareBasisCode, farebasises, idx);

                        idx++;
                        continue;
                    }

                    // The ticket designator is appended after a slash. For example, "YOW" with
                    // designator "CH" becomes "YOW/CH", and with an empty designator it stays
                    // "YOW".
                    var fullFoundFarebasisCode = string.IsNullOrEmpty(tktDesignator)
                        ? foundFarebasis
                        : $"{foundFarebasis}/{tktDesignator}";

                    if (fareRule.FareBasisCode != fullFoundFarebasisCode)
                    {
                        // A fare rule that already has an Index keeps its stored fare basis.
                        // Instead, the unique fields with the corrected code are looked up. When
                        // no match is found, later results go to a new GdsFareRule, which is also
                        // the one returned.
                        if (fareRule.Index > 0)
                        {
                            _logger.Warning("fareRule.FareBasisCode {OldFarebasis} does not equal the found {NewFarebasis}", fareRule.FareBasisCode, fullFoundFarebasisCode);

                            var uniqueFields = fareRule.GetUniqueFields() with { FareBasisCode = fullFoundFarebasisCode };

                            // Will get the new fareRule from backend if exists
                            var exist = await GdsFareRule.FindByUniqueFieldsAsync(context, uniqueFields, false, ct);

                            if (exist != default)
                            {
                                _logger.Warning("GdsFareRule Id={FareRuleId} updated for farebasis {NewFarebasis} as exists other with Id={ExistFareRuleId}", fareRule.Index, fullFoundFarebasisCode, exist.Index);
                            }
                            else
                            {
                                _logger.Warning("Creating a new GdsFareRule for the new set of unique fields\n{GdsFareRuleUniqueFields}", uniqueFields);
                                fareRule = new GdsFareRule(uniqueFields);
                            }
                        }
                        else
                        {
                            // A fare rule without an Index has its fare basis corrected in place,
                            // so later displays are compared against the corrected code.
                            _logger.Warning("Correct fareRule.FareBasisCode from {OldFarebasis} to {NewFarebasis}", fareRule.FareBasisCode, fullFoundFarebasisCode);
                            fareRule.FareBasisCode = fullFoundFarebasisCode;
                        }
                    }

                    // The stay length gets its unit added only when the unit is marked as
                    // specified. For example, length "7" with unit "Days" becomes "7 Days", while
                    // an unspecified unit leaves "7".
                    var minStay = fareDisplay.FareDisplayRule?.RuleLengthOfStay?.MinimumStay?.Length;

                    if (minStay != null && fareDisplay.FareDisplayRule?.RuleLengthOfStay?.MinimumStay
                        .StayUnitSpecified == true)
                        minStay += $" {fareDisplay.FareDisplayRule?.RuleLengthOfStay?.MinimumStay.StayUnit}";

                    var maxStay = fareDisplay.FareDisplayRule?.RuleLengthOfStay?.MaximumStay?.Length;

                    if (maxStay != null && fareDisplay.FareDisplayRule?.RuleLengthOfStay?.MaximumStay
                        .StayUnitSpecified == true)
                        maxStay += $" {fareDisplay.FareDisplayRule?.RuleLengthOfStay?.MaximumStay.StayUnit}";

                    var bookClass = fareDisplay.BookingCode?.FirstOrDefault()?.Code;

                    // The first net total found is preferred. When no pricing carries one, the
                    // first plain total fare is used as the cost.
                    var costString = fareDisplay.FarePricing
                        .FirstOrDefault(x => x.TotalNetFareAmount != null)?.TotalNetFareAmount;

                    if (costString == null)
                    {
                        costString = fareDisplay.FarePricing
                            .FirstOrDefault(x => x.TotalFareAmount != null)?.TotalFareAmount;
                    }

                    var netCost = new MoneyValue(costString);

                    //BaseFare
                    var baseFare =
                        new MoneyValue(
                            fareDisplay.FarePricing.FirstOrDefault(x => x.BaseFare != null)?.BaseFare);
                    DateTime? effectiveDate = null;
                    DateTime? expirationDate = null;

                    // Dates are taken from every restriction date in order, so the last non-null
                    // start and end values found are the ones kept.
                    if (fareDisplay.FareRestriction != null)
                    {
                        foreach (var fareRestriction in fareDisplay.FareRestriction)
                        {
                            if (fareRestriction.FareRestrictionDate == null)
                            {
                                continue;
                            }

                            foreach (var fareRestrictionDate in fareRestriction.FareRestrictionDate)
                            {
                                if (fareRestrictionDate.StartDate != null)
                                    effectiveDate = TravelportDataHelper.GetDate(fareRestrictionDate.StartDate);

                                if (fareRestrictionDate.EndDate != null)
                                    expirationDate = TravelportDataHelper.GetDate(fareRestrictionDate.EndDate);
                            }
                        }
                    }

                    // Rules are requested with the display's rule key and the requested
                    // categories. A null reply ends the whole fill with a failure, and results
                    // built for earlier displays are discarded.
                    var fareRuleRs = await session.GetFareRulesAsync(context, fareDisplay.AirFareDisplayRuleKey?.Value,
                        requestCategories, ct).ConfigureAwait(false) as AirFareRulesRsp;

                    if (fareRuleRs == null)
                        return new FillDataResult(false, session.LastCommandError ?? "Cannot get fare rules.");

                    var categories = new List<GdsFareRuleCategory>();

                    // Only the first FareRule of the reply is read. Categories with empty text are
                    // left out.
                    if (fareRuleRs.FareRule != null && fareRuleRs.FareRule.Length != 0 && fareRuleRs.FareRule[0].FareRuleLong != null)
                    {
                        foreach (var rule in fareRuleRs.FareRule[0].FareRuleLong)
                        {
                            // A category that does not parse as a number leaves catNum at 0 for
                            // the name lookup, while catCode keeps the original text.
                            int.TryParse(rule.Category, out var catNum);
                            var catCode = rule.Category;

                            var lines = rule.Value?.Split(
                                StringExtender.MultiLineSplitters);

                            if (lines != null && lines.Length != 0)
                            {
                                // For MIR and TUI the title comes from the category number and the
                                // whole text is kept. For other GDS types the first line is the
                                // title and the rest is the text. For example, lines "PENALTIES"
                                // and "CHANGES ANY TIME" give title "PENALTIES" and text "CHANGES
                                // ANY TIME", and a single line leaves the text null.
                                var sect = (session.GDSType == GdsEnum.MIR || session.GDSType == GdsEnum.TUI)
                                    ? new GdsFareRuleCategory(catCode, GdsSession.GetCategoryName(catNum), false,
                                        lines.Length != 0 ? String.Join("\n", lines) : null)
                                    : new GdsFareRuleCategory(catCode, lines[0], true,
                                        lines.Length > 1 ? String.Join("\n", lines.Skip(1)) : null);

                                categories.Add(sect);
                            }
                        }
                    }

                    var res = new GdsFareRuleResult(
                                    idx,
                                    tktDesignator,
                                    baseFare,
                                    categories,
                                    effectiveDate: effectiveDate,
                                    expirationDate: expirationDate,
                                    lastTicketDate: null, alternativeMark: null, minStay: minStay,
                                    maxStay: maxStay);

                    results.Add(res);

                    idx++;
                }

                // Results from all matching displays are stored together. When no display matched,
                // an empty list is stored and the fare rule is still returned as the result.
                await fareRule.SetResultsAsync(context, results, ct).ConfigureAwait(false);
                return new FillDataResult(fareRule);
            }

            // With no fare display, a non-blank command error is passed back as a Warning.
            // Otherwise a failure with a generic message is returned.
            if (!String.IsNullOrWhiteSpace(session.LastCommandError))
            {
                return new FillDataResult(FillDataResultStatusEnum.Warning, session.LastCommandError);
            }

            return new FillDataResult(false, "Cannot get fare search result");
        }

        /// <summary>
        /// A new array is built on each read. The text is handed to the base class as a
        /// ticket-retrieve error under this property.
        /// </summary>
        protected override string[] BreakTicketPccCycleErrors => new[] { "Host error during ticket retrieve." };

        /// <summary>
        /// Booking-retrieve error text exposed to the base class under this property. A new array
        /// is built on each read.
        /// </summary>
        public override string[] BreakBookingPccCycleErrors => new[] { "Retrieve of Group bookings is not allowed" };
    }
}
