/*
 * Records and renders a history event for a failed reassignment of reservation classes on segments
 * that were not rebooked. RecordAsync copies the session's GDS type, the office code, the error
 * text and the rebook list into a Data object and passes it to FastRecordAsync. ShowTitle and
 * ShowDetails later read that Data back through GetData to build the display text.
 */
using System.Threading.Tasks;
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FD9
    /// </summary>
    public class HistoryItemFindBetterValueErrorReassignClasses : EVDEFEN.Processor.History.HistoryItemBase
    {
        /// <summary>
        /// The same Id and ItemClass go to the base constructor and to FastRecordAsync, so the two
        /// must change together.
        /// </summary>
        private const int Id = 0x0FD9;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.AdditionalRecords;

        /// <summary>
        /// Payload stored with the event; GetData&lt;Data&gt; reads it back in the display methods.
        /// </summary>
        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
        }

        public HistoryItemFindBetterValueErrorReassignClasses() : base(Id, ItemClass)
        { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, GdsSegmentRebookList rebooked, 
            System.Threading.CancellationToken ct)
        {
            Data d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, Error = error, Rebooked = rebooked };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Country is null when no data was read and empty when no office or country code is
            // found, so the title shows "()" in both cases.
            string country = d != null ? GdsOfficeInfo.GetOfficeInfo(context, d.Gds, d.Pcc)?.GetCountryCode(context) ?? string.Empty : null;
            return $"{GdsSession.PccName(d?.Gds ?? 0)} '{d?.Pcc}' ({country}): Cannot reassign reservation classes.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            // The fixed header comes first, then the error text, a blank line and the rebook list
            // printed by ToString with four flags.
            return "Reassigning of reservation classes on non-rebooked segments completed with error:\n" + d.Error +
                "\n\nSegments rebook:\n" + d.Rebooked.ToString(false, true, true, false);
        }
    }
}
