/*
 * Describes a Fatal-class history event for a booking that, after a re-read, holds no new stored
 * fare record. Record packs the session's GDS type, the office code and the rebooked segments into
 * Data. ShowTitle and ShowDetails later get that Data from the event to build the title line and
 * the list of candidates.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueNoNewStoredFare : HistoryItemBase
    {
        private const int Id = 4024;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

        public HistoryItemFindBetterValueNoNewStoredFare() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList rebookedSegments)
        {
            // The GDS type is read from the session, so gdsSession must not be null; the segment
            // list is stored exactly as passed.
            return Record(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, RebookedSegments = rebookedSegments });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // This is null when the event has no Data, and empty when the office or its country is
            // unknown; either way the title shows "()".
            var countryCode = dt != null
                ? GdsOfficeInfo.GetOfficeInfo(context, dt.Gds, dt.Pcc, false)?.GetCountryCode(context) ?? string.Empty
                : null;

            return $"{GdsSession.PccName(dt?.Gds ?? 0)} '{dt?.Pcc}' ({countryCode}): No new {GdsSession.PqName(dt?.Gds ?? 0)} in the booking after re-read.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            if (dt == null) return null;

            return "Candidates:\n" + dt.RebookedSegments.ToString(true, true, true, false);
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public GdsSegmentRebookList RebookedSegments { get; set; }
        }
    }
}
