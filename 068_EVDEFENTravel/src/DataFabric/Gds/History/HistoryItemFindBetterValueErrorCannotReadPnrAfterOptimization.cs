/*
 * Records and renders the history entry for a PNR that could not be read after an optimization,
 * under Id 4118 with class Error. Record and RecordAsync store the session's GDS type, the office
 * code and the error text. ShowTitle resolves the office country through
 * GdsOfficeInfo.GetOfficeInfo. ShowDetails appends a fixed sentence to the stored error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization : HistoryItemBase
    {
        private const int Id = 4118;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueErrorCannotReadPnrAfterOptimization() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous factory. It always records ItemClass and reads GDSType from gdsSession.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string error)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Error = error
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // countryCode is null without Data and empty for an unknown office. Without Data,
            // PccName receives GdsEnum.Unknown.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Cannot read PNR after optimization.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // String concatenation treats a null Error as empty, so missing Data still returns the
            // two newlines followed by the fixed sentence.
            return data?.Error + "\n\nBelow is a record of the optimization carried out.";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            /// <summary>
            /// Explicit parameterless constructor used by the object initializers in both
            /// factories.
            /// </summary>
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous counterpart of Record with the same class and payload.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Error = error
            }, ct);
        }
    }
}
