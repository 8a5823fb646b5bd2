/*
 * Records and renders a history event for a segment rebooked into a class nobody planned. Record
 * and RecordAsync store the GDS type, the office code, the departure and arrival values and the
 * new class in Data. They send it to FastRecord or FastRecordAsync under the same Id and item
 * class. ShowTitle builds an office title with a country code, and ShowDetails builds a
 * one-sentence description from the stored Data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorUnplannedRebook : HistoryItemBase
    {
        private const int Id = 4050;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueErrorUnplannedRebook() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous recorder; RecordAsync builds the same payload and adds a cancellation token.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, string pcc, string departure, string arrival, string newClass)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Departure = departure,
                Arrival = arrival,
                NewClass = newClass
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The ?? sits in the else branch, so a missing office or country gives an empty
            // string; only missing data gives null.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Unplanned rebook of segment.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The two codes are joined directly, so "JFK" and "LHR" with class "Y" render as
            // "Segment JFKLHR rebooked to class Y".
            return data == null ? null : $"Segment {data.Departure}{data.Arrival} rebooked to class {data.NewClass}";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Departure { get; set; }
            public string Arrival { get; set; }
            public string NewClass { get; set; }
            /// <summary>
            /// The parameterless constructor allows GetData to create the payload when it reads a
            /// stored event.
            /// </summary>
            public Data() : base() { }
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, 
            string departure, string arrival, string newClass, System.Threading.CancellationToken ct)
        {
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, Departure = departure, Arrival = arrival, NewClass = newClass };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }
    }
}
