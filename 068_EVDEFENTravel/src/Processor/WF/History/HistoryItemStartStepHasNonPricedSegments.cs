/*
 * Records and renders a warning for a start step where some flight segments are not covered by the
 * stored pricing. Record stores the step id, the GDS type and the segments through FastRecord,
 * with no return value. ShowTitle names the GDS pricing record, and ShowDetails lists each segment
 * in human-readable form, followed by a request to re-price.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepHasNonPricedSegments : HistoryItemStepBase
    {
        private const Int32 Id = 3036;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemStartStepHasNonPricedSegments()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFlightSegment[] flightSegments)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                FlightSegments = flightSegments
            });
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Names the pricing record for the stored GDS, or for GdsEnum.Unknown when data is
            // missing.
            return $"Not all segments are covered by {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)}.";
        }

        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Null data or a missing segment list gives no details text.
            if (data?.FlightSegments == null)
                return null;

            // Segments are printed one per CRLF line through ToHumanString, then a blank line
            // precedes the instruction.
            return $"Missing segments:\n{string.Join("\r\n", data.FlightSegments.Select(s => s.ToHumanString()))}\n\n" +
                   $"Please create and store new pricing, then restart PNR processing.";
        }

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public GdsFlightSegment[] FlightSegments { get; set; }
        }
    }
}
