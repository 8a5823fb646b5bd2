/*
 * Records and renders a history event saying that the filter rejected every fare evaluation for an
 * office. Record and RecordAsync store the GDS type, the office code and an optional error
 * message, and both return the HistoryEvent that the base record call creates. ShowTitle looks up
 * the office's country and shows it only when it is not blank. ShowDetails returns the error text
 * unchanged.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueFilterBlock : HistoryItemBase
    {
        private const int Id = 4087;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        public HistoryItemFindBetterValueFilterBlock() : base(Id, ItemClass) { }

        /// <summary>
        /// errorMessage defaults to null, in which case ShowDetails has nothing to show.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string errorMessage = null)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Error = errorMessage
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without data only the generic sentence is returned.
            if (data == null)
                return "All fare evaluations were rejected by the filter.";
            var office = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc);
            var countryCode = office?.GetCountryCode(context);
            // A null or whitespace country code removes the whole parenthesised part; "FR" becomes
            // " (FR)".
            var countryCodeText = string.IsNullOrWhiteSpace(countryCode) ? "" : " (" + countryCode + ")";
            return $"{GdsSession.PccName(data.Gds)} '{data.Pcc}'{countryCodeText}: All fare evaluations were rejected by the filter.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The stored error text is the entire detail; it is null when no message was given.
            return data?.Error;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous form of Record that also returns the created event.
        /// </summary>
        public static Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string errorMessage, 
            System.Threading.CancellationToken ct)
        {
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, Error = errorMessage };
            return RecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }
    }
}
