/*
 * Writes one OP option element per queue placement in a single ChangeBooking request on the main
 * booking part. The queues are fixed at construction. OnBeforeRequest turns each queue into a
 * queue number, an optional category and an optional date. FutureQPlacementAsync runs the base
 * call and stores the reply on the session's LastReply.
 */
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public class PNR_AddMultiElements_FutureQueuePlacement : PNR_AddMultiElementsFunction
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GdsQueuePlacementId[] _queues;

        /// <summary>
        /// Writes one future queue placement (OP element) for each of queues.
        /// </summary>
        public PNR_AddMultiElements_FutureQueuePlacement(AmadeusSession session, GdsQueuePlacementId[] queues)
            : base("FutureQueuePlacement", GdsFunctionTypeEnum.ChangeBooking, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(GdsActionEndEnum.None) }, GdsBookingPartEnum.MainPart)
        {
            // Stored as given. A null array makes OnBeforeRequest fail when it reads Length, and
            // an empty array sends no OP element.
            _queues = queues;
        }

        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4
            {
                marker1 = new DummySegmentTypeI13(),
                dataElementsIndiv = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10[_queues.Length]
            };
            // Elements keep the order of _queues, with one slot per entry.
            for (int i = 0; i < _queues.Length; i++)
            {
                var queue = _queues[i];
                // A missing queue number is sent as "0" and a missing category as null. For
                // example, queue 7 with no category gives queue "7" and no category.
                var op = new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10
                {
                    elementManagementData = new ElementManagementSegmentType13
                    {
                        segmentName = "OP"
                    },
                    optionElement = new OptionElementType4
                    {
                        optionDetail = new OptionElementInformationType4
                        {
                            queue = (queue.QueueNumber ?? 0).ToString(),
                            category = queue.CategoryNumber == null ? null : queue.CategoryNumber.ToString()
                        }
                    }
                };
                // The date field is set only when a placement date exists, and it is formatted as
                // two-digit day, month and year.
                if (queue.PlacementDate != null)
                    op.optionElement.optionDetail.date = queue.PlacementDate.Value.ToString("ddMMyy");
                req.dataElementsMaster.dataElementsIndiv[i] = op;
            }
        }


        public async Task<PNR_Reply6> FutureQPlacementAsync(DataContext context, CancellationToken ct)
        {
            var reply = await CallAsync(context, ct).ConfigureAwait(false);
            // Stored even when the reply is null, which overwrites whatever the session held
            // before.
            ASession.LastReply = reply;
            return reply;
        }
    }
}
