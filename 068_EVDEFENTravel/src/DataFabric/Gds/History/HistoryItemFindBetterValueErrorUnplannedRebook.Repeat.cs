/*
 * Records and renders a history event for a segment that was rebooked into a class nobody planned.
 * RecordAsync stores the GDS type, the office code, the departure and arrival values and the new
 * class in Data, then calls FastRecordAsync. ShowTitle adds the office's country code, looked up
 * through GdsOfficeInfo. ShowDetails writes a single sentence naming the segment and its new
 * class.
 */
using System.Threading.Tasks;
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FD2
    /// </summary>
    public class HistoryItemFindBetterValueErrorUnplannedRebook : EVDEFEN.Processor.History.HistoryItemBase
    {
        /// <summary>
        /// Id and ItemClass are shared by the constructor and RecordAsync.
        /// </summary>
        private const int Id = 0x0FD2;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.ApplicationDetails;

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Departure { get; set; }
            public string Arrival { get; set; }
            public string NewClass { get; set; }
        }

        public HistoryItemFindBetterValueErrorUnplannedRebook() : base(Id, ItemClass)
        { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, 
            string departure, string arrival, string newClass, System.Threading.CancellationToken ct)
        {
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, Departure = departure, Arrival = arrival, NewClass = newClass };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Null without data and empty when the office or country is unknown; either way the
            // title contains "()".
            string country = d != null ? GdsOfficeInfo.GetOfficeInfo(context, d.Gds, d.Pcc)?.GetCountryCode(context) ?? string.Empty : null;
            return $"{GdsSession.PccName(d?.Gds ?? 0)} '{d?.Pcc}' ({country}): Unplanned rebook of segment.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            // Departure and Arrival are joined with no separator, for example "JFK" and "LHR" with
            // class "Y" give "Segment JFKLHR rebooked to class Y".
            return "Segment " + d.Departure + d.Arrival + " rebooked to class " + d.NewClass;
        }
    }
}
