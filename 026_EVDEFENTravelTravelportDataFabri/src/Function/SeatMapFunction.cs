/*
 * Requests a seat map for an existing booking from a Travelport SOAP service and turns the reply
 * into a GdsSeatMap grouped by flight segment. GetSeatMapAsync reads the booking's first supplier
 * locator and its provider reservation into a host reservation, then calls CallAsync.
 * PrepareRequest puts that host reservation into the outgoing SeatMapReq, so it has to be stored
 * before the request is built. ProcessReply is static and splits each row group into per-traveler
 * seat states and per-seat descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AntlrParser.Parser;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;
using EVDEFEN.Travel.Travelport.Common;
using webservices.travelport;
using Facility = webservices.travelport.Facility;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    /// <summary>
    /// Seat-map call bound to the "SeatMap" function name; the stored host reservation carries
    /// state from GetSeatMapAsync into request building.
    /// </summary>
    public class SeatMapFunction : UapiFunctionBase<SeatMapRsp>
    {
        /// <summary>
        /// Optional, may be null; it is passed unchanged to every binding call.
        /// </summary>
        private readonly SessionContext _sessionContext;
        /// <summary>
        /// Holds no value until GetSeatMapAsync assigns it, and each call to that method replaces
        /// it.
        /// </summary>
        private HostReservation _hostReservation;

        public SeatMapFunction(UapiSessionBase session, SessionContext sessionContext = null) : base("SeatMap", GdsFunctionTypeEnum.Other, session)
        {
            _sessionContext = sessionContext;
        }
        #region UAPI CallService

        protected override async Task<SeatMapRsp> CallServiceAsync(DataContext context)
        {
            SeatMapReq req = PrepareRequest();

            // Splitting the literal on '/' and taking the last piece gives "AirService", so the
            // endpoint is the backend base URL with "AirService" appended.
            SeatMapBinding binding = new SeatMapBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last() };
            SeatMapRsp answer = await binding.ServiceAsync(UapiSession.SessionSoapClient, req, _sessionContext, GetLogItem(context), null, CancellationToken.None);
            
            return answer;
        }

        protected override string GetErrorText(DataContext context, SeatMapRsp reply)
        {
            // A reply with no messages reports no error.
            if (reply.ResponseMessage == null || reply.ResponseMessage.Length == 0) return null;

            // Error texts are joined with CRLF, so errors "A" and "B" become "A\r\nB".
            ResponseMessage1[] errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            string errorMessages = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessages);

            ResponseMessage1[] warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning).ToArray();
            string warningMessages = string.Join("\r\n", warnings.Select(e => e.Value));
            _logger.Debug("{Name} warning message: {Warn}", FunctionName, warningMessages);

            // Warnings and information messages are only logged and never make the call fail.
            IEnumerable<ResponseMessage1> infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Information);
            string infoMessages = string.Join("\r\n", infos.Select(e => e.Value));
            _logger.Debug("{Name} info messages: {Info}", FunctionName, infoMessages);

            // Returns null when there are no errors or they are all blank, and the joined text
            // otherwise.
            return string.IsNullOrWhiteSpace(errorMessages) ? null : errorMessages;
        }

        private SeatMapReq PrepareRequest()
        {
            SeatMapReq req = new SeatMapReq();

            // Fills the shared session fields first; the seat-map options below are then set on
            // top of them.
            req.PrepareRequest(UapiSession);

            req.ReturnSeatPricing = true;
            req.RetrieveProviderReservationDetails = false;
            req.ReturnBrandingInfo = false;
            // Comes from GetSeatMapAsync, so a request built before that method runs carries no
            // host reservation.
            req.HostReservation = _hostReservation;

            return req;
        }

        public static GdsSeatMap ProcessReply(SeatMapRsp reply)
        {
            // Returns null when the reply or its row groups are missing, with no segments.
            if (reply?.Rows == null) return null;

            List<SegmentSeatMap> segments = new();

            // Each Rows element becomes one segment entry, keyed by its SegmentRef.
            foreach (Rows row in reply.Rows)
            {
                Dictionary<string, SeatDescription> seatsDescriptions = new();
                Dictionary<string, List<SeatState>> seatsStates = new();
                string segmentRef = row.SegmentRef;

                foreach (Row r in row.Row)
                {
                    string paxRef = r.SearchTravelerRef;
                    // Each traveler gets an entry even if its row has no facilities, so it is
                    // still listed with an empty state list.
                    if (!seatsStates.ContainsKey(paxRef)) seatsStates.Add(paxRef!, new());
                    List<SeatState> states = seatsStates[paxRef!];

                    //Ignore all other types of seats, just take proper seat facility
                    if (r.Facility == null) continue;

                    // Only facilities of type Seat are read; a code that fails to parse is logged
                    // and skipped.
                    foreach (Facility facility in r.Facility.Where(f => f.Type == typeFacility.Seat))
                    {
                        (int number, char letter)? seatInfo = GdsSeatMap.TryParseSeatNumber(facility.SeatCode);
                        if (seatInfo == null)
                        {
                            Log.ForContext<SeatMapFunction>().Warning("Cannot parse seat code: {SeatCode}", facility.SeatCode);
                            continue;
                        }
                        // When availability is not specified, available is null and the enum value
                        // is Unknown instead of a guess.
                        bool? available = facility.AvailabilitySpecified ? facility.Availability == typeSeatAvailability.Available : null;
                        SeatAvailabilityEnum availability = facility.AvailabilitySpecified ? ToSeatAvailabilityEnum(facility.Availability) : SeatAvailabilityEnum.Unknown;
                        bool? paid = facility.PaidSpecified ? facility.Paid : null;
                        string desc = null;
                        MoneyValue totalPrice = null;
                        MoneyValue basePrice = null;
                        MoneyValue taxes = null;

                        if (!string.IsNullOrWhiteSpace(facility.OptionalServiceRef))
                        {
                            // Needs an optional service of type PreReservedSeatAssignment whose
                            // key matches the seat's reference; its description lines are joined
                            // with "\n".
                            OptionalService service = reply.OptionalServices.OptionalService.First(x => x.Key == facility.OptionalServiceRef && x.Type == "PreReservedSeatAssignment");
                            desc = service.ServiceInfo?.Description == null ? null : string.Join("\n", service.ServiceInfo.Description);
                            // Each price is set only when its text is present, so any of the three
                            // can stay null on its own.
                            if(!string.IsNullOrEmpty(service.TotalPrice)) totalPrice = new MoneyValue(service.TotalPrice);
                            if(!string.IsNullOrEmpty(service.BasePrice)) basePrice = new MoneyValue(service.BasePrice);
                            if(!string.IsNullOrEmpty(service.Taxes)) taxes = new MoneyValue(service.Taxes);
                        }

                        // States are kept per traveler, so the same seat can show different
                        // availability or price for each traveler.
                        states.Add(new SeatState(seatInfo.Value.number, seatInfo.Value.letter, facility.OptionalServiceRef, available, availability, paid, desc, totalPrice, basePrice, taxes));

                        //Get seat description
                        List<string> features = new List<string>();
                        if (facility.Characteristic != null)
                        {
                            foreach (Characteristic4 c in facility.Characteristic)
                            {
                                //Ignore all that do not provide any description
                                if (string.IsNullOrWhiteSpace(c.PADISCode)) continue;

                                // Only non-blank PADIS codes are kept, and Distinct below removes
                                // repeats, so codes X, X, Y give [X, Y].
                                features.Add(c.PADISCode);
                            }
                        }

                        // The first description seen for a seat code is kept; later travelers'
                        // rows do not replace it.
                        if (!seatsDescriptions.ContainsKey(facility.SeatCode))
                        {
                            seatsDescriptions.Add(facility.SeatCode!, new(seatInfo.Value.number, seatInfo.Value.letter, features.Distinct().ToArray()));
                        }
                    }
                }

                segments.Add(new(segmentRef, seatsDescriptions.Values.ToArray(), seatsStates.Select(p => new PaxSeatStates(p.Key, p.Value.ToArray())).ToArray()));
            }
            return new GdsSeatMap(reply, segments.ToArray());
        }

        private static SeatAvailabilityEnum ToSeatAvailabilityEnum(typeSeatAvailability facilityAvailability)
        {
            // Maps the value by member name, so a name that SeatAvailabilityEnum lacks becomes
            // Unknown.
            return Enum.TryParse(facilityAvailability.ToString(), out SeatAvailabilityEnum result) ? result : SeatAvailabilityEnum.Unknown;
        }

        /// <summary>
        /// Gets a seat map for a selected pnr, each request of this kind will spawn new HostTokenRef from GDS, so resource should be cleaned after operation finishes 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="universalRecord"></param>
        /// <returns></returns>
        public async Task<GdsSeatMap> GetSeatMapAsync(DataContext context, UniversalRecord universalRecord, CancellationToken ct)
        {
            // Uses only the first item's first supplier locator, then looks up the provider
            // reservation it refers to by key.
            SupplierLocator1 supplierLocator = universalRecord.Items.First().SupplierLocator.First();
            ProviderReservationInfo providerReservation = universalRecord.ProviderReservationInfo.First(x => x.Key == supplierLocator.ProviderReservationInfoRef);

            // Builds the host reservation from the carrier locator and provider locator codes plus
            // the universal locator.
            _hostReservation = new() { Carrier = supplierLocator.SupplierCode, CarrierLocatorCode = supplierLocator.SupplierLocatorCode, ProviderCode = providerReservation.ProviderCode, ProviderLocatorCode = providerReservation.LocatorCode, UniversalLocatorCode = universalRecord.LocatorCode };

            SeatMapRsp reply = await CallAsync(context, ct);
            return ProcessReply(reply);
        }
        #endregion
    }
}
