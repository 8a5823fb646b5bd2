/*
 * Describes a Fatal-class history event for the case where no office can be found for creating the
 * stored fare. Record keeps the GDS type, the office code, the rebooked segments and the offices
 * that were asked for. ShowTitle and ShowDetails rebuild readable text from that Data.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueNoPriceStoreOffice : HistoryItemBase
    {
        private const int Id = 4032;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

        public HistoryItemFindBetterValueNoPriceStoreOffice() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsSegmentRebookList rebooked, string[] pqPccs)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Rebooked = rebooked, Pccs = pqPccs });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // Events without readable Data still get a fixed title instead of an empty one.
            if (dt == null) return "Cannot determine office to store fares.";

            var countryCode = GdsOfficeInfo.GetOfficeInfo(context, dt.Gds, dt.Pcc, false)?.GetCountryCode(context) ?? string.Empty;

            // The office label appears twice in the title: once for the recording office and once
            // for the office that could not be determined.
            var name = GdsSession.PccName(dt.Gds);
            return $"{name} '{dt.Pcc}' ({countryCode}): Cannot determine {name} for {GdsSession.PqName(dt.Gds)} creation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            if (dt == null) return null;

            // The requested offices are joined with commas, so ["A", "B"] prints as "A, B", and an
            // empty array leaves the text after the colon blank.
            return $"Rebooking is potentially possible.\n{dt.Rebooked.ToString(true, true, true, false)}\n\nRequested {GdsSession.PccName(dt?.Gds ?? 0)}s for {GdsSession.PqName(dt?.Gds ?? 0)} creation: {string.Join(", ", dt.Pccs)}"; 
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            public string[] Pccs { get; set; }
        }
    }
}
