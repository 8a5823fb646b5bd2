/*
 * Records and renders a history event saying that an offered fare basis matches an excluded mask
 * and is ignored. Record and RecordAsync take the office code from the evaluation's PCC. They
 * store it with the GDS type, the matching segment descriptor and the mask, and pass the Data to
 * FastRecord or FastRecordAsync under one Id and item class. ShowTitle names the office, and
 * ShowDetails quotes the mask and prints the descriptor.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueExcludedFareBasis : HistoryItemBase
    {
        private const int Id = 4058;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        public HistoryItemFindBetterValueExcludedFareBasis() : base(Id, ItemClass) { }

        /// <summary>
        /// The office code is read from price.PCC rather than passed in, so price must not be null.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsEvaluation price, FlightSegmentValuedDescriptor descriptor, string farebasisMask)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = price.PCC,
                Descriptor = descriptor,
                Mask = farebasisMask
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no data the GDS falls back to GdsEnum.Unknown and the office appears as '', so
            // a title is always produced.
            return GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown) + " '" + data?.Pcc + "': The offered farebasis is an exception. Ignore it.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The descriptor is printed with the stored GDS type, so the display follows the GDS
            // the event was recorded for.
            return data == null ? null : "Evaluation contains segment that matches the mask '" + data.Mask + "':\n" + data.Descriptor.ToString(true, true, data.Gds);
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public FlightSegmentValuedDescriptor Descriptor { get; set; }
            public string Mask { get; set; }
            /// <summary>
            /// The parameterless constructor lets GetData create the payload.
            /// </summary>
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous counterpart of Record with the same payload, forwarded to FastRecordAsync
        /// together with the token.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsEvaluation price, FlightSegmentValuedDescriptor descriptor, 
            string farebasisMask, System.Threading.CancellationToken ct)
        {
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = price.PCC, Descriptor = descriptor, Mask = farebasisMask };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }
    }
}
