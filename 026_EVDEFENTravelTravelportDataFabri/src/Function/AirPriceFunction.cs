using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    /// <summary>
    /// Prices the air segments of a universal record for the given passengers (their booking
    /// traveller keys) through the uAPI air price call, optionally with a plating carrier and with
    /// the booking classes of a rebook proposal.
    /// </summary>
    public class AirPriceFunction : UapiFunctionBase<AirPriceRsp>
    {
        private readonly string[] _paxIndexes;
        private readonly string _platingCarrier;

        private UniversalRecord _record;
        private IGdsPricing _pricing;
        private string _pcc;
        private GdsSegmentRebookList _rebooks;
        private HostToken1[] _hostTokens;

        public AirPriceFunction(UapiSessionBase session, string[] paxIndexes, string platingCarrier)
            : base("AirPrice", GdsFunctionTypeEnum.Pricing, session)
        {
            _paxIndexes = paxIndexes ?? [];
            _platingCarrier = platingCarrier;
        }

        /// <summary>
        /// Set when the host found no fare for the itinerary; the caller then shows plus-infinity
        /// prices with InfiniteCostsError as the reason.
        /// </summary>
        public bool IsInfiniteCosts { get; private set; }

        public string InfiniteCostsError { get; private set; }

        /// <summary>
        /// Set when the host answers that the itinerary is priced as before, so the previous
        /// pricing results stand.
        /// </summary>
        public bool UsePreviousPrice { get; private set; }

        private static readonly string[] NoFareAnswers =
        [
            "NO VALID FARE", "NO FARES", "UNABLE TO FARE QUOTE", "NO APPLICABLE FARES", "NO COMBINABLE FARES",
        ];

        private static readonly string[] SamePriceAnswers =
        [
            "SAME FARE AS PREVIOUS", "PRICING UNCHANGED",
        ];

        private AirPriceReq CreateRequest()
        {
            var req = new AirPriceReq();
            req.PrepareRequest(UapiSession, _pcc ?? _pricing?.PCC);

            var segments = (_record?.Items ?? [])
                .Where(r => r.AirSegment != null)
                .SelectMany(r => r.AirSegment)
                .ToArray();
            req.AirItinerary = new AirItinerary { AirSegment = segments, HostToken = _hostTokens };

            var travelers = (_record?.BookingTraveler ?? [])
                .Where(t => _paxIndexes.Length == 0 || _paxIndexes.Contains(t.Key))
                .ToArray();
            req.SearchPassenger = TravelportDataHelper.UniversalTraveler2AirSearchPassenger(travelers, null, UapiSession.GDSType, null);
            foreach (var passenger in req.SearchPassenger)
                passenger.Key = passenger.BookingTravelerRef;

            req.AirPricingModifiers = new AirPricingModifiers { PlatingCarrier = _platingCarrier };
            if (_pricing != null)
            {
                if (_pricing.FareType == FareTypeEnum.Published)
                {
                    req.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PublicFaresOnly;
                    req.AirPricingModifiers.FaresIndicatorSpecified = true;
                }
                else if (_pricing.FareType == FareTypeEnum.Private)
                {
                    req.AirPricingModifiers.FaresIndicator = typeFaresIndicator.PrivateFaresOnly;
                    req.AirPricingModifiers.FaresIndicatorSpecified = true;
                }
            }

            // A rebook proposal prices each segment in its new booking class.
            if (_rebooks is { Count: > 0 })
            {
                req.AirPricingCommand =
                [
                    new AirPricingCommand
                    {
                        AirSegmentPricingModifiers = _rebooks
                            .Where(r => !string.IsNullOrWhiteSpace(r.BookingClassNew))
                            .Select(r => new AirSegmentPricingModifiers
                            {
                                AirSegmentRef = r.TattooNew ?? r.TattooOld,
                                PermittedBookingCodes = new AirSegmentPricingModifiersPermittedBookingCodes
                                {
                                    BookingCode = [new BookingCode { Code = r.BookingClassNew }],
                                },
                            })
                            .ToArray(),
                    },
                ];
            }

            return req;
        }

        private AirPriceBinding CreateBinding() =>
            new AirPriceBinding { Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/AirService".Split('/').Last() };

        protected override AirPriceRsp CallService(DataContext context)
        {
            return CreateBinding().Service(UapiSession.SessionSoapClient, CreateRequest(), UapiSession.UapiSessionContext, GetLogItem(context), null);
        }

        protected override Task<AirPriceRsp> CallServiceAsync(DataContext context)
        {
            return CreateBinding().ServiceAsync(UapiSession.SessionSoapClient, CreateRequest(), UapiSession.UapiSessionContext, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, AirPriceRsp reply)
        {
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            return !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, AirPriceRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText != null && NoFareAnswers.Any(a => errorText.IndexOf(a, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                IsInfiniteCosts = true;
                InfiniteCostsError = errorText;
                return AnalyzeErrorResult.Ok();
            }
            if (errorText != null && SamePriceAnswers.Any(a => errorText.IndexOf(a, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                UsePreviousPrice = true;
                return AnalyzeErrorResult.Ok();
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        private Task<AirPriceRsp> PriceCoreAsync(DataContext context, UniversalRecord record, IGdsPricing pricing, string pcc, GdsSegmentRebookList rebooks, CancellationToken ct, HostToken1[] hostTokens = null)
        {
            _hostTokens = hostTokens;
            _record = record;
            _pricing = pricing;
            _pcc = pcc;
            _rebooks = rebooks;
            IsInfiniteCosts = false;
            InfiniteCostsError = null;
            UsePreviousPrice = false;
            return CallAsync(context, ct);
        }

        /// <summary>
        /// Prices the record's itinerary as booked.
        /// </summary>
        public Task<AirPriceRsp> PriceAsync(DataContext context, UniversalRecord record, IGdsPricing pricing, CancellationToken ct) =>
            PriceCoreAsync(context, record, pricing, null, null, ct);

        /// <summary>
        /// Prices the record's itinerary for the selected passengers only, as a quote that is not
        /// stored in the reservation.
        /// </summary>
        public Task<AirPriceRsp> PriceWithoutReservationAsync(DataContext context, UniversalRecord record, IGdsPricing pricing, CancellationToken ct) =>
            PriceCoreAsync(context, record, pricing, null, null, ct);

        /// <summary>
        /// Prices the itinerary in the given office with the booking classes of a rebook proposal;
        /// host tokens of an earlier answer (its fares) may be sent along, so the host prices the
        /// same fares, for example to return their baggage.
        /// </summary>
        public Task<AirPriceRsp> PriceWithClassesAsync(DataContext context, UniversalRecord record, IGdsPricing pricing, string pcc, GdsSegmentRebookList rebooks, CancellationToken ct, HostToken1[] hostTokens = null) =>
            PriceCoreAsync(context, record, pricing, pcc, rebooks, ct, hostTokens);
    }
}
