/*
 * Records an informational history event when a booking busy marker is disregarded. It keeps the
 * marker's creation time and the obey period for the session's GDS type. ShowDetails turns those
 * two values into an explanation: the tracking period has ended, and more than that period has
 * passed since detection.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemIgnoredBusyMarker : HistoryItemBase
    {
        private const int Id = 3158;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemIgnoredBusyMarker() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBusyMarker marker, CancellationToken ct)
        {
            // The obey period is looked up per GDS type at record time. The event keeps the value
            // that applied when it was written.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Detected = marker.CreatedUtc, ObeyPeriods = GdsBusyMarker.GetObeyPeriod(gdsSession.GDSType) }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "The booking busy flag is currently ignored.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without Data there are no details, since both sentences depend on the stored times.
            if (data == null)
                return null;

            // Detected is formatted as UTC through ToSmartStringUtc, and the period through
            // ToHumanString. The two sentences are joined by a newline character.
            return $"The period for tracking the booking busy flag has ended.\nThe booking busy flag was detected on {data.Detected.ToSmartStringUtc()}. More than {data.ObeyPeriods.ToHumanString()} have passed since then.";
        }

        public class Data
        {
            public DateTime Detected { get; set; }
            public TimeSpan ObeyPeriods { get; set; }
        }
    }
}
