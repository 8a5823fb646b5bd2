/*
 * Deletes chosen itinerary segments from a booking with a single PNR delete request. The
 * constructor always sets the record locator and the end-transaction step. DeleteSegmentsAsync
 * adds the segment list and sends it through the base CallAsync. CallServiceAsync posts the
 * prepared _request to the delete service and returns the PNRViewRS part.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxDeleteSegmentsFunction : FlxFunctionBase<PNRViewRS>
    {
        protected FlxTransaction33 _request;

        public FlxDeleteSegmentsFunction(TelvoniaSession session, string pnr) : base("PNRDeleteRQ", "PNRDeleteRQ", 
            "FlxPNRDeleteService", GdsFunctionTypeEnum.Segment, session, GdsBookingPartEnum.AllBookingParts)
        {
            _request = new FlxTransaction33()
            {
                PNRDeleteRQ = new PNRDeleteRQ()
                {
                    Version = session.FlxVersion,
                    TransactionIdentifier = GetTransactionId(),
                    RecordLocator = new RecordLocator9()
                    {
                        Value = pnr
                    },
                    EndTransaction = new EndTransaction2()
                    {
                        TransactionType = EndTransactionTransactionType2.EndTransaction
                    }
                }
            };
        }

        protected override async Task<PNRViewRS> CallServiceAsync(DataContext context)
        {
            if (_session is not TelvoniaSession accSession)
                throw new ApplicationException("_session is not TelvoniaSession");
            var binding = new FlxPNRDeleteBinding() { Url = _credentials.BaseUrl };
            var ftxTransResult = await binding.FlxTransactionAsync(RealGdsSession.SessionSoapClient,
                this._request, GetMessageHeader(), GetLogItem(context), _credentials);
            return ftxTransResult.PNRViewRS;
        }

        public async Task<bool> DeleteSegmentsAsync(DataContext context, GdsSegment[] segments, CancellationToken ct)
        {
            _request.PNRDeleteRQ.DeleteSegment = new DeleteSegment[]
            {
                new DeleteSegment()
                {
                    // One DeleteSegment entry carries all the segments, with each segment's Tattoo
                    // becoming one element number. For example, segments with tattoos "3" and "5"
                    // give one entry holding both numbers.
                    Type = DeleteSegmentType.Choose,
                    ElementNumber = segments.Select(s => new ElementNumber8() { Value = s.Tattoo })
                                .ToArray(),
                }
            };

            FunctionName += $" (Segment(s), N={segments?.Length})";

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Returns true when a non-null response came back; the response content is not
            // examined.
            return answer != null;
        }

    }
}
