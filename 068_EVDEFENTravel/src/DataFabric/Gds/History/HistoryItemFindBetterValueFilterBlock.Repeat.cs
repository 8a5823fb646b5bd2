/*
 * Records and renders a history event saying that the filter rejected every fare evaluation for an
 * office. RecordAsync stores the GDS type, the office code and an optional error message, then
 * returns the HistoryEvent that the base RecordAsync produces. ShowTitle adds a country code in
 * parentheses only when one is found. ShowDetails returns the stored error text as it is.
 */
using System.Threading.Tasks;
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FF7
    /// </summary>
    public class HistoryItemFindBetterValueFilterBlock : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 0x0FF7;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.MinorSuccess;

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            /// <summary>
            /// Pcc is required, so every object initializer that creates Data must set it.
            /// </summary>
            public required string Pcc { get; set; }
            public string Error { get; set; }
        }

        public HistoryItemFindBetterValueFilterBlock() : base(Id, ItemClass)
        { }

        public static Task<EVDEFEN.Processor.History.HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string errorMessage, 
            System.Threading.CancellationToken ct)
        {
            var d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, Error = errorMessage };
            // Unlike FastRecordAsync, this path returns the created HistoryEvent to the caller.
            return RecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Without data the generic sentence is used, with no office part.
            if (d == null)
                return "All fare evaluations were rejected by the filter.";
            string country = GdsOfficeInfo.GetOfficeInfo(context, d.Gds, d.Pcc)?.GetCountryCode(context);
            // The parenthesised part is dropped when the code is null or blank; a code "DE" gives
            // " (DE)".
            string countryPart = string.IsNullOrWhiteSpace(country) ? "" : " (" + country + ")";
            return $"{GdsSession.PccName(d.Gds)} '{d.Pcc}'{countryPart}: All fare evaluations were rejected by the filter.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Null when there is no data or no error was recorded.
            return d?.Error;
        }
    }
}
