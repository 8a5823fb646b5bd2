using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using MoreLinq;
using Serilog;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using BelbeRix.ExceptionHandling;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        protected List<TravelportOperationBase> Operations = new();
        private readonly object _msgIdLock = new object(); // lock object for msgId
        private readonly ILogger _logger = Log.ForContext<UapiSessionBase>();
        private readonly SemaphoreSlim _crypticSessionTerminateLock = new(1, 1);

        private string _ticketPrinterCountryCode = null;
        private string _ticketPrinterAddress = null;
        private string _hardcopyPrinterAddress = null;
        private string _invoiceItineraryPrinterAddress = null;

        public async Task FillCo2InfoAsync(DataContext context, GdsFlightSegment[] segs, CancellationToken ct)
        {
            var func = new FlightDetailsFunction(this);

            // Try to load carbon dioxide on flight info for the flights within our carbon dioxide DB.
            var segsForLoad = segs.Where(x => (x.CarbonDioxideInfo?.IsEmpty ?? true) && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow && x.GetArrivalDateTimeUtc(context) > DateTime.UtcNow).ToArray();
            await GdsCarbonDioxideInfo.FillCarbonDioxideInfo(context, segsForLoad, ct).ConfigureAwait(continueOnCapturedContext: false);
            // Segments the local carbon dioxide DB just filled drop out here, so only segments
            // still empty and still in the future reach the remote flight-details call. Both
            // departure and arrival must be after the current UTC time.
            segsForLoad = segsForLoad.Where(x => (x.CarbonDioxideInfo?.IsEmpty ?? true) && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow && x.GetArrivalDateTimeUtc(context) > DateTime.UtcNow).ToArray();

            // The remote lookup is skipped when nothing is left to fill.
            if (segsForLoad.Any())
                await func.FillCo2InfoAsync(context, segsForLoad, ct).ConfigureAwait(continueOnCapturedContext: false);
        }

        protected UapiSessionBase()
        {
        }

        [GeneratedRegex("(?<cur>[A-Z]{3}) CURRENCY FARES EXIST")]
        private static partial Regex GetFaresErrorCurrencyRegex();

        protected override bool CheckPccSyntax(string pcc)
        {
            var pcc1 = pcc?.Trim();
            // Null or whitespace fails. After trimming, 2 to 10 characters are accepted.
            return !String.IsNullOrEmpty(pcc1) && pcc1.Length >= 2 && pcc1.Length <= 10;
        }

        protected static readonly object RegexLock = new object();

        public UniversalRecord GetCachedBookResponse(DataContext context, string pnr)
            => GdsSession.GetCachedBookResponse<UniversalRecord>(context, pnr);

        public void SetCachedBookResponse(DataContext context, string pnr, UniversalRecord value)
            => base.SetCachedBookResponse<UniversalRecord>(context, pnr, value);

        public UniversalRecord GetCachedOrLoadBookResponse(DataContext context, string pnr,
			GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
			=> base.GetCachedOrLoadBookResponse<UniversalRecord>(context, pnr, readBookParts, mandatoryLock);

        public Task<UniversalRecord> GetCachedOrLoadBookResponseAsync(DataContext context, string pnr, CancellationToken ct,
			GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
			=> base.GetCachedOrLoadBookResponseAsync<UniversalRecord>(context, pnr, ct, readBookParts, mandatoryLock);

        public UniversalRecord GetBookByPnr(DataContext context, String pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
            => base.GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as UniversalRecord;

	    public async Task<UniversalRecord> GetBookByPnrAsync(DataContext context, String pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.All, bool mandatoryLock = false)
		    => (await base.GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock)) as UniversalRecord;

        protected override async Task<GdsSeatMap> OnGetSeatMapAsync(DataContext context, GdsBooking book, List<GdsFlightSegment> flightSegments, List<string> paxIndexes, CancellationToken ct)
        {
            // Only the itinerary part is read, with the mandatory lock. A booking with no read
            // response throws instead of returning a null map.
            var bookResponse = await GetCachedOrLoadBookResponseAsync(context, book.PNR, ct, GdsBookingPartEnum.Itinerary, true) ?? throw new ApplicationException($"No GDS book read response in the data context.");

            try
            {
                var func = new SeatMapFunction(this);
                var map = await func.GetSeatMapAsync(context, bookResponse, ct);
                return map;
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex)
            {
                _logger.Error(ex, "{MethodName}", nameof(OnGetSeatMapAsync));
                // An error already set by the failing call is kept, because it is more specific
                // than the exception message. Returning null lets the caller record the history
                // item.
                if (LastCommandError == null)
                    SetLastCommandError("SeatMap", AnalyzeErrorResult.Error(ex.Message));
                return null;
            }
        }

        protected override async Task<TakeSeatResults> OnRestoreSeatsAsync(DataContext context, GdsBooking book, IEnumerable<BookedSeat> seatsToTake, CancellationToken ct)
        {
            // The lists are passed empty; the map is built from the itinerary of the booking read
            // response.
            var seatMap = await OnGetSeatMapAsync(context, book, new List<GdsFlightSegment>(), new List<string>(), ct);

            // A null map means the failure is already logged and recorded. Only a history item is
            // returned, with no seat results.
            if (seatMap == null)
            {
                var he = await HistoryItemGetSeatMapFail.RecordAsync(context, this, ct);
                return new TakeSeatResults(Array.Empty<TakeSeatResult>(), he);
            }

            var taken = new List<TakeSeatResult>();
            var allFlightsSegments = book.GetAllFlightSegments(context);
            var toTake = new List<TakeSeatRequest>();
            foreach (var bookedSeat in seatsToTake)
            {
                var seat = GdsSeatMap.TryParseSeatNumber(bookedSeat.SeatNumber);
                // An unparsable seat number throws and aborts the whole restore. It is not
                // reported as a per-seat result.
                if (seat is null)
                    throw new InvalidOperationException($"Seat number {bookedSeat.SeatNumber} is not valid");

                var seg = allFlightsSegments.FirstOrDefault(x => bookedSeat.EqualSegment(x));
                if (seg is null)
                {
                    // The seat is reported as failed with an empty segment tattoo, and the other
                    // seats are still attempted.
                    taken.Add(new TakeSeatResult(bookedSeat.PaxIndex, "", seat.Value.Row, seat.Value.SeatIndication, $"No segment found for {bookedSeat.SupplierCode}{bookedSeat.FlightNumber} {bookedSeat.DepartureCode}{bookedSeat.ArrivalCode}"));
                    continue;
                }

                toTake.Add(new TakeSeatRequest(bookedSeat.PaxIndex, seg.Tattoo, seat.Value.Row, seat.Value.SeatIndication));
            }

            var result = await TakeSeatsAsync(context, book, toTake, seatMap, ct);
            taken.AddRange(result);

            return new TakeSeatResults(taken.ToArray(), null);
        }

        /// <summary>
        /// Assigns the requested seats with one universal record modify (a specific seat assignment for
        /// each traveller and segment, GetSeatOperation). Every seat gets the commit's error when it
        /// fails; null when there is nothing to take.
        /// </summary>
        protected override async Task<TakeSeatResult[]> OnTakeSeatsAsync(DataContext context, GdsBooking book, IEnumerable<TakeSeatRequest> seatsToTake, GdsSeatMap seatMap, CancellationToken ct)
        {
            var requests = seatsToTake?.ToArray() ?? [];
            if (requests.Length == 0)
                return null;

            Operations ??= new();
            foreach (var request in requests)
                Operations.Add(new Operation.GetSeatOperation(request.PaxTattoo, request.SegmentTattoo, request.Row, request.Place));

            var commit = await InternalCommitAsync(context, ct).ConfigureAwait(false);
            var error = commit.OK ? null : LastCommandError ?? "Could not request seat";
            return requests.Select(request => new TakeSeatResult(request, error)).ToArray();
        }

#if false // another OnTakeSeatsAsync, written against another model (GdsBooking.PaxNames, GdsSeatMap.IsMyProvider, GdsFlightSegment.SupEnum, TravelportRequest/SendAsync, ErrorGroup, PaxKnownBaggageType, TakeSeatResult.Error/Ok), which stands nowhere; the seats are taken by the OnTakeSeatsAsync above
        protected override async Task<TakeSeatResult[]> OnTakeSeatsAsync(DataContext context, GdsBooking book, IEnumerable<TakeSeatRequest> seatsToTake, GdsSeatMap seatMap, CancellationToken ct)
        {
            // Send nothing if there's nothing to do
            if (!seatsToTake.Any())
                return null;

            var result = new List<TakeSeatResult>();

            var allFlightsSegments = book.GetAllFlightSegments(context);

            // Change seats
            foreach (var (paxIndex, tattoo, row, col) in seatsToTake)
            {
                // A missing passenger or segment throws and aborts every remaining seat. The
                // checks after it record a per-seat error and carry on.
                var pax = book.PaxNames.FirstOrDefault(x => x.Tattoo == paxIndex);
                if (pax is null)
                    throw new GdsUserOperationException($"No passenger name found with tattoo {paxIndex} required to take seat");

                var seg = allFlightsSegments.FirstOrDefault(x =>  tattoo == x.Tattoo);
                if (seg is null)
                    throw new GdsUserOperationException($"No flight segment found with tattoo {tattoo} required to take seat");

                if (!seatMap.IsMyProvider(seg.SupEnum, context))
                {
                    result.Add(TakeSeatResult.Error(tattoo, row, col, "It is possible to change only seats provided by this gds. Valid codes: " + String.Join(" ", seatMap.OperSupplierCodes)));
                    continue;
                }

                // Matched on flight number only, not on date or route.
                var seatMapSeg = seatMap.Segments.FirstOrDefault(x => x.Seg.FlightNumber == seg.FlightNumber);
                if (seatMapSeg == null)
                {
                    result.Add(TakeSeatResult.Error(tattoo, row, col, "No segment found with seat info for flight number " + seg.FlightNumber));
                    continue;
                }

                var (status, resultStr) = seatMap.Exists(seatMapSeg, row, col);
                if (status != SeatStatus.Free)
                {
                    result.Add(TakeSeatResult.Error(tattoo, row, col, resultStr));
                    continue;
                }

                // Every known baggage kind must be among the kinds the segment offers. Otherwise
                // the seat is rejected.
                if (PaxKnownBaggageType.All.Except(seatMapSeg.AvailablePaxBaggageKind).Any())
                {
                    result.Add(TakeSeatResult.Error(tattoo, row, col, "Passenger has baggage of unspecified type (personal, carry-on, checked in). Restoring of this type of baggage to the PNR is not supported."));
                    continue;
                }

                // Only rows 1 to 999 are accepted.
                if (row < 1 || row > 999)
                {
                    result.Add(TakeSeatResult.Error(tattoo, row, col, "Row number must be greater than 0 and lesser than 999"));
                    continue;
                }

                if (context.IsUnitTestMode)
                    TimeStamps.Clear();

                var req = new TravelportRequest("Air", "AirSeatAssignmentReq");

                if (context.IsUnitTestMode)
                    TimeStamps.Add("An");

                req._("AirSeatAssignment", new { col, row }).In(req.LastElement);
                {
                    // Seat map specifies flight no
                    req._("AirSegment", new { Carrier = seg.SupEnum.ToDefaultString(), seg.FlightNumber, seg.CabinClass, Origin = seg.DepartureCode, Destination = seg.ArrivalCode, DepartureTime = seg.DepartureTime?.ToString("s"), ArrivalTime = seg.ArrivalTime?.ToString("s") }).In(req.LastElement);
                }
                {
                    // The traveler reference key is built from the passenger tattoo, e.g. tattoo 2
                    // gives "traveler2".
                    req._("BookingTravelerRef", new { Key = $"traveler{pax.Tattoo}" }).In(req.LastElement);
                }

                if (context.IsUnitTestMode)
                    TimeStamps.Add("Rq");

                var rs = await SendAsync<AirSeatAssignmentRsp>(req, ct);
                if (context.IsUnitTestMode)
                    TimeStamps.Add("");
                var maybeErrorRest = analyzeSeatError(rs);
                if (!maybeErrorRest.analizeError)
                {
                    // No analysable error counts as success, and the seat is reported with status
                    // RR.
                    result.Add(TakeSeatResult.Ok(tattoo, new ActualStatus("RR")));
                    continue;
                }

                var (thrErrors, errorRest) = maybeErrorRest;
                // The error text is cut to 50 characters before it is appended to any result
                // message. The error code takes at most its first 10 characters, upper-cased.
                if (errorRest != null && errorRest.Length > 50)
                    errorRest = errorRest.Substring(0, 50);

                var errorCode = errorRest?.Substring(0, Math.Min(errorRest.Length, 10)).ToUpper();

                // Handle exceptions
                if (thrErrors.Contains(ErrorGroup.AirChangesNotAllowed))
                {
                    result.Add(TakeSeatResult.Error(tattoo, row, col, "Changes not allowed" + (errorRest == null ? "" : $" ({errorRest})")));
                    continue;
                }

                // && binds tighter than ||, so this is AlreadyTaken on its own, or ChangeFailed
                // only together with that error code.
                if (thrErrors.Contains(ErrorGroup.AlreadyTaken) || thrErrors.Contains(ErrorGroup.ChangeFailed) && errorCode == "INPUT ENTRY")
                {
                    result.Add(TakeSeatResult.Error(tattoo, row, col, "Seat already taken" + (errorRest == null ? "" : $" ({errorRest})")));
                    continue;
                }

                // Unknown error
                result.Add(TakeSeatResult.Error(tattoo, row, col, "Could not request seat" + (errorRest == null ? "" : $" ({errorRest})")));
            }

            return result.ToArray();
        }
#endif

        protected override async Task<GdsOptionalServicesOffers> OnGetOptionalServicesOffersAsync(DataContext context, GdsBooking book, string[] supplierCodes, CancellationToken ct)
        {
            var ur = await GetCachedOrLoadBookResponseAsync(context, book.PNR, ct, GdsBookingPartEnum.Itinerary, true) ?? throw new ApplicationException($"No GDS book read response in the data context.");

            var func = new AirMerchandisingOfferAvailabilityFunction(this);
            try
            {
                return await func.GetOffersAsync(context, ur, supplierCodes, ct);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex)
            {
                _logger.Error(ex, "{MethodName}", nameof(OnGetOptionalServicesOffersAsync));
                if (LastCommandError == null)
                    SetLastCommandError("GetOffers", AnalyzeErrorResult.Error(ex.Message));
                return null;
            }
        }

        protected override async Task<TakeOptionalServiceResults> OnRestoreOptionalServicesAsync(DataContext context, GdsBooking book, IEnumerable<BookedAncillaryService> servicesToRestore, CancellationToken ct)
        {
            var originalAncillaryServices = servicesToRestore.ToList();

            // One offers request goes out per distinct supplier code. If offers for any supplier
            // come back null, the method returns at once with only the history item, and results
            // gathered for earlier suppliers are discarded.
            var supplierCodes = originalAncillaryServices.Select(x => x.SupplierCode).Distinct().ToArray();

            var taken = new List<TakeOptionalServiceResult>();
            var allFlightsSegments = book.GetAllFlightSegments(context);

            foreach (var supplierCode in supplierCodes)
            {
                var offers = await OnGetOptionalServicesOffersAsync(context, book, new[] { supplierCode }, ct);
                if (offers == null)
                {
                    var he = await HistoryItemGetOptionalServicesOffersFail.RecordAsync(context, this, ct);
                    return new TakeOptionalServiceResults(Array.Empty<TakeOptionalServiceResult>(), he);
                }

                var supplierOriginalServices = originalAncillaryServices.Where(x => x.SupplierCode == supplierCode).ToArray();

                var toTake = new List<TakeOptionalServiceRequest>();

                foreach (var bookedService in supplierOriginalServices)
                {
                    var seg = allFlightsSegments.FirstOrDefault(x => bookedService.EqualSegment(x));
                    if (seg is null)
                    {
                        taken.Add(new TakeOptionalServiceResult(bookedService.PaxIndex, "", bookedService.ServiceType, bookedService.Quantity,
                            bookedService.SupplierCode, bookedService.SsrCode, bookedService.RficCode, bookedService.RficSubcode,
                            bookedService.Name, bookedService.IsPrivate, $"No segment found for {bookedService.SupplierCode}{bookedService.FlightNumber} {bookedService.DepartureCode}{bookedService.ArrivalCode}"));
                        continue;
                    }

                    toTake.Add(new TakeOptionalServiceRequest(bookedService.PaxIndex, seg.Tattoo, bookedService.ServiceType, bookedService.Quantity,
                        bookedService.SupplierCode, bookedService.SsrCode, bookedService.RficCode, bookedService.RficSubcode,
                        bookedService.Name, bookedService.IsPrivate));
                }

                var result = await TakeOptionalServicesAsync(context, book, toTake, offers, ct);
                taken.AddRange(result);
            }

            return new TakeOptionalServiceResults(taken.ToArray(), null);
        }

        /// <summary>
        /// Each of these prefers the last command error text and uses the generic message only when
        /// none was set.
        /// </summary>
        private void SetEmdIssueError(GdsOptionalService s) => s.IssueError = base.LastCommandError ?? "Error on EMD issuing.";
        private TakeSeatResult CreatePaidSeatError(TakeSeatRequest request) => new TakeSeatResult(request, base.LastCommandError ?? "Could not request paid seat.");
        private TakeSeatResult CreateFreeSeatError(TakeSeatRequest request) => new TakeSeatResult(request, base.LastCommandError ?? "Could not request free seat.");
        private TakeOptionalServiceResult CreateOptionalServiceError(TakeOptionalServiceRequest request) => new TakeOptionalServiceResult(request, base.LastCommandError ?? "Could not request optional service.");

        protected static readonly string[] OkSegmentStatuses = new[] { "SS", "HK", "HS" };
        /// <summary>
        /// The HX recovery set also accepts KK, on top of the normal confirmed statuses.
        /// </summary>
        protected static readonly string[] OkSegmentStatusesHxRecovery = new[] { "SS", "HK", "HS", "KK" };
        private static readonly object _regexLock = new object();

        /// <summary>
        /// The 16 GUID bytes encode to 24 base64 characters ending in "==". The result may contain
        /// '+' and '/'.
        /// </summary>
        private static string GenerateKey()
        {
            var guid = Guid.NewGuid();
            byte[] guidBytes = guid.ToByteArray();
            string base64Guid = Convert.ToBase64String(guidBytes);
            return base64Guid;
        }

#if false // OnTakeOptionalServicesAsync: written against another model (GdsBooking.PaxNames, GdsUserOperationException, GdsOptionalServicesOffers.Offers, TakeOptionalServiceResult.Error, ReleaseOptionalServicesOfferAsync, RestoreOptionalService), which stands nowhere; taking optional services is not available for the uAPI sessions (the base reports it as not implemented)
        protected override async Task<TakeOptionalServiceResult[]> OnTakeOptionalServicesAsync(DataContext context, GdsBooking book, IEnumerable<TakeOptionalServiceRequest> optionalServicesToTake, GdsOptionalServicesOffers offers, CancellationToken ct)
        {
            if (!optionalServicesToTake.Any())
                return null;

            var result = new List<TakeOptionalServiceResult>();

            var allFlightsSegments = book.GetAllFlightSegments(context);

            foreach (var (paxIndex, tattoo, serviceType, quantity, supplierCode, outputSsrCode, rficCode, rficSubcode, name, isPrivate) in optionalServicesToTake)
            {
                var pax = book.PaxNames.FirstOrDefault(x => x.Tattoo == paxIndex);
                if (pax is null)
                    throw new GdsUserOperationException($"No passenger name found with tattoo {paxIndex} required to take optional service.");

                var seg = allFlightsSegments.FirstOrDefault(x =>  tattoo == x.Tattoo);
                if (seg is null)
                    throw new GdsUserOperationException($"No flight segment found with tattoo {tattoo} required to take seat");

                // Besides the exact match on passenger, service and codes, the offer must be for
                // the same flight number. On a miss the offers are released and the next request
                // is still processed.
                var service = offers.Offers.FirstOrDefault(x => x.Seg.FlightNumber == seg.FlightNumber && x.ExactMatch(paxIndex, serviceType, quantity, supplierCode, outputSsrCode, rficCode, rficSubcode, isPrivate));
                if (service is null)
                {
                    result.Add(TakeOptionalServiceResult.Error(tattoo, serviceType, quantity, supplierCode, outputSsrCode, rficCode, rficSubcode, name, isPrivate, "Optional service ot found for provided values"));
                    await ReleaseOptionalServicesOfferAsync(context, offers);
                    continue;
                }

                result.Add(await RestoreOptionalService(context, book, service, pax));
            }

            return result.ToArray();
        }
#endif

        public async Task SwitchNetworkCredentialAsync(DataContext context, NetworkCredential newCredential, CancellationToken ct)
        {
            // The cryptic session is destroyed while the old transport and credential still exist.
            // The transport is disposed afterwards, so the next CreateTransport builds a client
            // with the new credential. A null credential falls back to the common backend
            // credential.
            await DestroyCrypticSessionAsync(context).ConfigureAwait(continueOnCapturedContext: false);

            await DisposeTransportAsync();

            _useCredentials = newCredential ?? _commonCredentials;
        }

        /// <summary>
        /// Throws InvalidCastException if Transport is not a SoapTransportAdapter.
        /// </summary>
        public SoapClient SessionSoapClient => ((SoapTransportAdapter)Transport).Client;

        protected override IGdsTransport CreateTransport()
        {
            return new SoapTransportAdapter(CreateSoapClient);
        }

        private SoapClient CreateSoapClient()
        {
            // Built lazily from the backend settings on first client creation, and reused as the
            // fallback for every later switch.
            if (_commonCredentials == null)
                _commonCredentials = new NetworkCredential(Backend.Username, Backend.Password);

            if (_useCredentials == null)
                _useCredentials = _commonCredentials;

            // PreAuthenticate sends the credential on the first request without waiting for a
            // challenge. Idle pooled connections live no longer than the session TTL, and any
            // connection is recycled after an hour.
            var soapClientHandler = new SocketsHttpHandler()
            {
                Credentials = _useCredentials,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
                PreAuthenticate = true,
                UseProxy = false,
                PooledConnectionLifetime = TimeSpan.FromHours(1),
                PooledConnectionIdleTimeout = SessionTTL,
                KeepAlivePingDelay = TimeSpan.FromSeconds(90),
                KeepAlivePingPolicy = HttpKeepAlivePingPolicy.Always,
			};

			var client = new SoapClient(soapClientHandler);

            // The response hook is registered only when a unit test id is set, so normal runs have
            // no extra handler.
            if (!string.IsNullOrEmpty(UnitTestHelpers.TestId))
                client.OnSoapEnvelopeResponse(OnSoapEnvelopeResponseActionAsync, 0);

            client.HttpClient.BaseAddress = new Uri(Backend.BaseUrl);
            // Only the user name goes into the log values, never the password.
            client.OptionalLogValues = new() { { "Credentials", new() { new("UserName", _useCredentials?.UserName) } } };

            // We cannot set 'Keep-Alive', 'keep-alive' header to True as it throws AggregateException with inner FormatException, "Misformatted message header"
            client.HttpClient.DefaultRequestHeaders.ConnectionClose = false;
            // Cleared first so that the Keep-Alive token appears exactly once.
            client.HttpClient.DefaultRequestHeaders.Connection.Clear();
            client.HttpClient.DefaultRequestHeaders.Connection.Add("Keep-Alive");

            // The XML writer settings apply only when the serializer is the envelope provider.
            // Otherwise the defaults stay.
            if (client.Settings.SerializationProvider is SoapEnvelopeSerializationProvider sp)
            {
                sp.XmlWriterSettings = new XmlWriterSettings()
                {
                    OmitXmlDeclaration = false,
					Indent = true,
					IndentChars = "\t",
					NamespaceHandling = NamespaceHandling.OmitDuplicates
				};
            }

            return client;
        }

        private Task OnSoapEnvelopeResponseActionAsync(ISoapClient soapClient, OnSoapEnvelopeResponseArguments arguments, CancellationToken cancellationToken)
        {
            if (!string.IsNullOrEmpty(UnitTestHelpers.TestId))
            {
                var traceId = arguments.Envelope.Body?.Value?.Attribute("TraceId")?.Value;

                // Only a TraceId longer than 30 characters is used. Its last 17 characters must
                // match yyyyMMddHHmmssfff, which is 4+2+2+2+2+2+3 digits, and are read as UTC. A
                // failed parse leaves the clock untouched.
                if (traceId?.Length > 30)
                {
                    traceId = traceId[^17..];
                    if (DateTime.TryParseExact(traceId, "yyyyMMddHHmmssfff", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var dateTime))
                        UnitTestHelpers.OverrideUtcNow(dateTime);
                }
            }

            return Task.CompletedTask;
        }
    }
}
