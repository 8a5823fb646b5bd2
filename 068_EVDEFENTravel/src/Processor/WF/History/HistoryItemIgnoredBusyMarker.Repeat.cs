/*
 * Records an info entry that a booking busy marker was disregarded because its tracking period had
 * passed. Record stores when the marker was created and the obey period for the session's GDS
 * type, both captured at the time of recording. ShowDetails turns these into a short explanation,
 * and ShowTitle returns fixed text.
 */
using System;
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

        public HistoryItemIgnoredBusyMarker() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, GdsBusyMarker marker)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Detected = marker.CreatedUtc,
                ObeyPeriods = GdsBusyMarker.GetObeyPeriod(gdsSession.GDSType)
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "The booking busy flag is currently ignored.";
        }


        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // Detected holds the marker's UTC creation time. ObeyPeriods is the period looked up
            // when the entry was recorded, not a value fetched at display time, so the text shows
            // the period that applied then.
            return 
                $"The period for tracking the booking busy flag has ended.\n" +
                $"The booking busy flag was detected on {data.Detected.ToSmartStringUtc()}. " +
                $"More than {data.ObeyPeriods.ToHumanString()} have passed since then.";
        }

        public class Data
        {
            public DateTime Detected { get; set; }
            public TimeSpan ObeyPeriods { get; set; }
        }
    }
}
