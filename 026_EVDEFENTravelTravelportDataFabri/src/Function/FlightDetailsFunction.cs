/*
 * Fills CO2 emission data into flight segments using the uAPI FlightDetails service.
 * FillCo2InfoAsync picks segments that depart in the future and lack CO2 data, stores them in
 * _segments and calls CallAsync. CallServiceAsync keeps those that also arrive in the future and
 * sends each as an AirSegment keyed by its tattoo. The reply's emissions, grouped by category, are
 * matched back to segments by cabin class and tattoo. GetErrorText always returns null, so reply
 * messages never become error text here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
    public class FlightDetailsFunction : UapiFunctionBase<webservices.travelport.FlightDetailsRsp>
    {
        public FlightDetailsFunction(UapiSessionBase session)
            : base("FlightDetails", GdsFunctionTypeEnum.Common, session)
        {
        }

        /// <summary>
        /// Set by FillCo2InfoAsync before CallAsync and read only by CallServiceAsync.
        /// </summary>
        private GdsFlightSegment[] _segments;

        protected override Task<webservices.travelport.FlightDetailsRsp> CallServiceAsync(DataContext context)
        {
            var request = new webservices.travelport.FlightDetailsReq();
            request.PrepareRequest(UapiSession);

            List<webservices.travelport.AirSegment> list = new();

            // Departure and arrival are checked in UTC through the context, and DateTime.UtcNow is
            // read again for each segment.
            foreach (var seg in _segments.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow && x.GetArrivalDateTimeUtc(context) > DateTime.UtcNow))
            {
                webservices.travelport.AirSegment f = new()
                {
                    ProviderCode = _session.GdsCode,
                    Key = seg.Tattoo,
                    Origin = seg.DepartureCode,
                    Destination = seg.ArrivalCode,
                    FlightNumber = seg.FlightNumber,
                    Carrier = seg.MarketingCarrierCode,
                    DepartureTime = seg.DepartureDateTime.ToString("O"),
                    ArrivalTime = seg.ArrivalDateTime.ToString("O"),
                };

                list.Add(f);
            }

            // If every segment is filtered out, an empty AirSegment array is still sent.
            request.AirSegment = list.ToArray();

            var binding = new webservices.fenvato.FlightDetailsBinding
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/FlightService".Split('/').Last()
            };

            var result = binding.ServiceAsync(UapiSession.SessionSoapClient, request, GetLogItem(context), null, CancellationToken.None);

            return result;
        }

        protected override string GetErrorText(DataContext context, webservices.travelport.FlightDetailsRsp reply)
        {
            return null;
        }

        /// <summary>
        /// Any non-blank text is treated as final: NoRepeat, with no retry and no ban.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.FlightDetailsRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (string.IsNullOrWhiteSpace(errorText))
                return AnalyzeErrorResult.Ok();

            return AnalyzeErrorResult.NoRepeat(errorText);
        }

        public async Task FillCo2InfoAsync(DataContext context, GdsFlightSegment[] segments, CancellationToken ct)
        {
            // A null or empty array returns without any service call.
            if (segments?.Any() != true)
                return;

            // CarbonDioxideInfo?.IsEmpty != false is true when the info is null or empty, so
            // segments that already have CO2 data are not requested.
            _segments = segments.Where(x => x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow && x.CarbonDioxideInfo?.IsEmpty != false).ToArray();

            var reply = await CallAsync(context, ct).ConfigureAwait(false);

            // No emissions, or no reply at all, leaves every segment unchanged.
            if (reply?.CO2Emissions?.Any() != true)
                return;

            // The category is matched on the text form of the segment's cabin class, and the
            // emission on AirSegmentRef equal to the tattoo. Segments without both matches are
            // skipped and keep their current info.
            foreach (GdsFlightSegment seg in segments)
            {
                var co2Emissions = reply.CO2Emissions.FirstOrDefault(x => x.Category == seg.CabinClass.ToString());
                var co2Emission = co2Emissions?.CO2Emission?.FirstOrDefault(x => x.AirSegmentRef == seg.Tattoo);

                if (co2Emission is null)
                    continue;

                seg.CarbonDioxideInfo = new GdsCarbonDioxideInfo(co2Emission.Value, co2Emissions?.Unit);
            }
        }
    }
}
