/*
 * Cancels segments in the current Sabre session's booking through OTA_CancelLLSRQ. The public
 * methods store either null or a list of segment tattoo numbers in _segments and start the base
 * call. CallServiceAsync turns a null or empty list into one "Entire" cancel and otherwise into
 * one segment element per number. Each method reports success as a non-null reply, and
 * AnalyzeError marks any defined error result as a warning as well.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class OTA_CancelFunction : SabreFunctionBase<OTA_CancelRS>
    {
        /// <summary>
        /// Segment numbers parsed from tattoos; null or empty means cancel the entire itinerary.
        /// </summary>
        private int[] _segments;

        public OTA_CancelFunction(SabreSession session)
            : base("OTA_CancelLLSRQ", "OTA_CancelLLSRQ", GdsFunctionTypeEnum.Booking,
                session, GdsBookingPartEnum.Segments | GdsBookingPartEnum.Passengers)
        {
        }

        protected override Task<OTA_CancelRS> CallServiceAsync(BrivoLio.DataContext context)
        {
            OTA_CancelRQ rq = new OTA_CancelRQ
            {
                // Время формирования в UTC
                TimeStamp = DateTime.UtcNow, TimeStampSpecified = true,

                // Обязательный атрибут. Всегда выставлять в значение true, 
                // чтобы получить ассемблированные CommandPricing в ответном сообщении.
                ReturnHostCommand = true, ReturnHostCommandSpecified = true,
                
            };
            // An empty array cancels everything, the same as null, so callers wanting a partial
            // cancel must pass at least one segment.
            if (_segments == null || _segments.Length == 0)
            {
                rq.Segment = new OTA_CancelRQSegment[1];
                rq.Segment[0] = new OTA_CancelRQSegment
                {
                    Type = OTA_CancelRQSegmentType.Entire,
                    TypeSpecified = true
                };
            }
            else
            {
                // One segment element per number, in input order, with the number as decimal text:
                // tattoos 2 and 5 give Number "2" and Number "5".
                rq.Segment = new OTA_CancelRQSegment[_segments.Length];
                for (int i = 0; i < _segments.Length; i++)
                {
                    rq.Segment[i] = new OTA_CancelRQSegment
                    {
                        Number = _segments[i].ToString()
                    };
                }
            }

            // A null SabreGdsSession ends the call with ApplicationException before the request is
            // sent.
            if (SabreGdsSession == null)
                throw new ApplicationException("_session is not SabreSession");

            OTA_CancelSoapBinding binder = new OTA_CancelSoapBinding();
            binder.Url = SabreSession.Backend.BaseUrl;
            return binder.OTA_CancelRQAsync(SabreGdsSession.SessionSoapClient, rq, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(),
                GetLogItem(context));
        }

        protected override string GetErrorText(BrivoLio.DataContext context, OTA_CancelRS reply)
        {
            if (reply != null)
                LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply?.ApplicationResults);
        }
        protected override AnalyzeErrorResult AnalyzeError(string errorText, OTA_CancelRS reply, BrivoLio.DataContext context, string errorShortMessage = null, 
            string errorDescription = null)
        {
            var r = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            // AnalyzeErrorResultEnum is combined as flags: any result other than UndefinedError
            // keeps its bits and also gains WarningError.
            if (r.ErrorResult != AnalyzeErrorResultEnum.UndefinedError)
                r.ErrorResult |= AnalyzeErrorResultEnum.WarningError;
            return r;
        }
        [Obsolete]
        public bool CancelEntire(BrivoLio.DataContext context)
        {
            _segments = null;
            // Success means only that a reply came back; a null result from Call reads as failure.
            return Call(context, CancellationToken.None) != null;
        }
        public async Task<bool> CancelEntireAsync(BrivoLio.DataContext context, CancellationToken ct)
        {
            _segments = null;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }
        [Obsolete]
        public bool CancelSegments(BrivoLio.DataContext context, GdsFlightSegment[] segments)
        {
            // Each segment is cast to GdsSegment and its Tattoo parsed with int.Parse; a segment
            // of another type or a non-numeric tattoo throws before any request.
            _segments = segments.Select(s => int.Parse(((GdsSegment) s).Tattoo)).ToArray();
            return Call(context, CancellationToken.None) != null;
        }
        public async Task<bool> CancelSegmentsAsync(BrivoLio.DataContext context, GdsSegment[] segments, CancellationToken ct)
        {
            // A tattoo that is not a whole number makes int.Parse throw here, before CallAsync
            // starts.
            _segments = segments.Select(s => int.Parse(s.Tattoo)).ToArray();
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }
    }
}
