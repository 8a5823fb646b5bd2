/*
 * Builds a fare-pricing request for given flight segments and passengers and sends it through the
 * session's shared SOAP client. The constructor creates the request envelope with the session's
 * FLX version and a transaction id. RequestFlightPriceExactAsync then fills in travelers, segments
 * and pricing options on that same object and hands off to the inherited CallAsync.
 * CallServiceAsync posts the stored _request as it stands, with the TransactionControl header, so
 * the request must be populated by RequestFlightPriceExactAsync first.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BelbeRix;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxFlightPriceFunction : FlxFunctionBase<FlightPriceRS>
    {
        private readonly string _pnr;

        /// <summary>
        /// Created once in the constructor and filled in by RequestFlightPriceExactAsync;
        /// CallServiceAsync sends this object without changing it.
        /// </summary>
        protected FlxTransaction19 _request;

        public FlxFlightPriceFunction(TelvoniaSession session, string pnr) : base("FlightPriceRQ", "FlightPriceRQ",
            "FlxFlightPriceService", GdsFunctionTypeEnum.ReadInformation, session, bookChangedPart: GdsBookingPartEnum.CommonAll)
        {
            _pnr = pnr;
            _request = new FlxTransaction19
            {
                FlightPriceRQ = new FlightPriceRQ()
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                }
            };
        }

        protected override async Task<FlightPriceRS> CallServiceAsync(DataContext context)
        {
            // Guard only: a session of another type stops the call with ApplicationException
            // before anything is sent.
            if (!(_session is TelvoniaSession session))
                throw new ApplicationException($"_session is not {nameof(TelvoniaSession)}");

            // A new binding is pointed at the credentials' BaseUrl on each call. GetMessageHeader
            // throws for a non-NDC-safe function when DoNotUseFlx is set.
            var binding = new FlxFlightPriceBinding() {Url = _credentials.BaseUrl};
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                _request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.FlightPriceRS;
        }

        /// <summary>
        /// Request exact flight fare valuation
        /// </summary>
        /// <param name="context">DataFabric context</param>
        /// <param name="valuation">Valuation</param>
        /// <param name="reservationCodes">Passenger type codes</param>
        /// <param name="ct">CancellationToken</param>
        /// <returns></returns>
        public async Task<FlightPriceRS> RequestFlightPriceExactAsync(DataContext context, IGdsPricing valuation,
            (FlightSegmentDescriptor Segment, string Rbd, string Fcitm, string Fcity)[] reservationCodes, CancellationToken ct)
        {
            // When there is no FLX context, contextInfo is null and interpolates as empty, giving
            // "FlightPriceRQ (PCC=X)" instead of "FlightPriceRQ (PCC=X, CTX=Y)". Each call appends
            // to the current name rather than replacing it.
            var contextInfo = FlxSessionContext == null ? null : ", CTX=" + FlxSessionContext; 
            
            FunctionName = $"{FunctionName} (PCC={_session?.CurrentPCC}{contextInfo})";
            
            // Flattens pax groups into one entry per pax index, in group order. For example, ADT
            // with indexes [1,2] and CHD with [3] gives (ADT,1), (ADT,2), (CHD,3).
            var ptt = valuation.Paxes
                .SelectMany(p => p.PaxIndexes.Select(pi => new {p.PaxType, PaxIndex = pi})).ToArray();
            // Each flattened entry becomes one traveler, whose AssociationID is the index passed
            // through UndecoratePaxTattoo.
            _request.FlightPriceRQ.TravelerIDs = ptt.Select(a => new FlightPriceRQTravelerIDs
            {
                AssociationID = TelvoniaSession.UndecoratePaxTattoo(a.PaxIndex), PaxType = a.PaxType
            }).ToArray();
            // Builds one Flight6 per segment descriptor, in order. Source is the credentials'
            // carrier code, while AirlineCode is the segment's own carrier. The departure time is
            // the TimeSpan text, such as "14:30:00". The class, price class and fare key come from
            // the first reservationCodes entry whose Segment == v. With no match, FirstOrDefault
            // yields a default tuple and those fields are null.
            _request.FlightPriceRQ.OriginDestination = valuation.FlightSegmentDescriptors.Select(v => new Flight6
            {
                Source = _credentials.CarrierCode, AirlineCode = v.CarrierCode,
                FlightNumber = new FlightNumber34 {Value = v.FlightNumber},
                Departure = new Departure34 {AirportCode = v.DepartureCode, Date = v.DepartureDate, DateSpecified = true, Time = v.DepartureDateTime.TimeOfDay.ToString()},
                Arrival = new Arrival34 {AirportCode = v.ArrivalCode},
                ClassOfService = reservationCodes.FirstOrDefault(r => r.Segment == v).Rbd,
                PriceClass =  new PriceClass1 { Code = reservationCodes.FirstOrDefault(r => r.Segment == v).Fcitm, Name = reservationCodes.FirstOrDefault(r => r.Segment == v).Fcitm},
                FareRefKey = reservationCodes.FirstOrDefault(r => r.Segment == v).Fcity
            }).ToArray();
            // A single pricing entry with fixed options. Its private-fares office is the session's
            // current PCC, the same value sent as pseudocity in the header.
            _request.FlightPriceRQ.PricingInfo = new[]
            {
                new PricingInfo1
                {
                    FareType = "BOTH", BestPricing = PricingInfoBestPricing.Item2, RequestOptions = PricingInfoRequestOptions.Item1,
                    Restrictions = new Restrictions6
                    {
                        Advance = RestrictionsAdvance6.Item0, MaximumStay = RestrictionsMaximumStay6.Item0, MinimumStay = RestrictionsMinimumStay6.Item0,
                        Penalty = RestrictionsPenalty6.Item0
                    },
                    PrivateFares = new PrivateFares14
                    {
                        Office = new []
                        {
                            new Office10
                            {
                                Provider = OfficeProvider3.Item7, Value = _session.CurrentPCC
                            }
                        }
                    },
                }
            };
            
            // The reply from the inherited CallAsync is returned unchanged.
            var result = await CallAsync(context, ct);
            return result;
        }
    }
}
