/*
 * Wraps the segment-level booking request so that air segments can be deleted from a reservation
 * or rebooked into a new booking class. DeleteAsync and RebookAsync each build a
 * BookingAirSegmentReq, store it in the shared `_req` field and then call the inherited CallAsync.
 * CallServiceAsync reads that field to send the request over the session's SOAP client.
 * GetErrorText turns the reply's error messages into a single string, and only logs the warnings
 * and info messages at debug level.
 */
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
    public class BookingAirSegmentFunction : UapiFunctionBase<BookingAirSegmentRsp>
    {
        /// <summary>
        /// Set by DeleteAsync or RebookAsync just before each call and read by CallServiceAsync, so
        /// one instance should run one operation at a time.
        /// </summary>
        private BookingAirSegmentReq _req;

        public BookingAirSegmentFunction(UapiSessionBase session) : base("BookingAirSegment", GdsFunctionTypeEnum.Gds, session)
        {}

        protected override Task<BookingAirSegmentRsp> CallServiceAsync(DataContext context)
        {
            // If `_req` has not been set by a public method first, this dereferences null.
            _req.PrepareRequest(UapiSession);
            var binding = new BookingAirSegmentBinding()
            {
                Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/SharedBookingService".Split('/').Last()
            };
            return binding.ServiceAsync(UapiSession.SessionSoapClient, _req, UapiSession.UapiSessionContext, GetLogItem(context), null, CancellationToken.None);
        }

        protected override string GetErrorText(DataContext context, BookingAirSegmentRsp reply)
        {
            // A missing reply or an empty message array means no error.
            if (reply?.ResponseMessage == null || reply.ResponseMessage.Length == 0)
                return null;
            // Only Error-typed messages decide the result; warnings and infos below are logged and
            // then ignored.
            var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Error).ToArray();
            var errorMessage = string.Join("\r\n", errors.Select(e => e.Value));
            _logger.Debug("{Name} error message: {Error}", FunctionName, errorMessage);
            
            var warnings = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Warning);
            _logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", warnings.Select(e => e.Value)));
            
            var infos = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType1.Info);
            _logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", infos.Select(e => e.Value)));

            // For example, errors "A" and "B" give "A\r\nB", while having no errors gives "",
            // which becomes null.
            return !string.IsNullOrWhiteSpace(errorMessage) ? errorMessage : null; 
        }

        public async Task<bool> DeleteAsync(DataContext context, IEnumerable<GdsSegment> segments, CancellationToken ct)
        {
            // Each segment's Tattoo is sent as a segment reference key, so the tattoos must be the
            // segment keys the service knows.
            _req = new BookingAirSegmentReq
            {
                Item = new DeleteAirSegment
                {
                    AirSegmentRef = segments.Select(x => new typeSegmentRef1
                    {
                        Key = x.Tattoo
                    }).ToArray()
                }
            };
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Success means the response carries a UniversalRecord; a null response or a missing
            // record gives false.
            return answer?.UniversalRecord != null;
        }
        
        public async Task<UniversalRecord> RebookAsync(DataContext context, UniversalRecord record, GdsSegmentRebookList rebookedSegments, CancellationToken ct)
        {
            // First throws InvalidOperationException if no provider entry matches the session's
            // GDS code, or if no item references that provider key.
            var providerInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == UapiSession.GDSType.ToCode());
            var airReservation = record.Items.First(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key));

            _req = new BookingAirSegmentReq
            {
                Item = new UpdateAirSegment
                {
                    AirSegment = rebookedSegments.Select(x =>
                    {
                        // The old tattoo must match an existing segment key, otherwise First
                        // throws; the rebuilt segment copies the flight data and swaps in only the
                        // new booking class.
                        var orgSeg = airReservation.AirSegment.First(s => s.Key == x.TattooOld);
                        return new AirSegment
                        {
                            Group = orgSeg.Group,
                            Carrier = orgSeg.Carrier,
                            ClassOfService = x.BookingClassNew,
                            FlightNumber = orgSeg.FlightNumber,
                            ProviderCode = orgSeg.ProviderCode,
                            Origin = orgSeg.Origin,
                            Destination = orgSeg.Destination,
                            DepartureTime = orgSeg.DepartureTime,
                            ArrivalTime = orgSeg.ArrivalTime,
                            ChangeOfPlane = orgSeg.ChangeOfPlane,
                            OptionalServicesIndicator = false,
                            OptionalServicesIndicatorSpecified = true,
                        };
                    }).ToArray(),
                }
            };
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer?.UniversalRecord;
        }
    }
}
