/*
 * Records and renders the history entry for a form of payment that could not be restored in an
 * office, under Id 4052 with class Error. Record and RecordAsync store the session's GDS type, the
 * office code, the Fop text and the error. ShowTitle resolves the country through
 * GdsOfficeInfo.GetOfficeInfo, and ShowDetails prints Fop above Error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorCannotRestoreFop : HistoryItemBase
    {
        private const int Id = 4052;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueErrorCannotRestoreFop() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous factory. It always records ItemClass and reads GDSType from gdsSession,
        /// which must not be null.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string fop, string error)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Fop = fop,
                Error = error
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // countryCode is null without Data and empty for an unknown office. GdsEnum.Unknown
            // replaces the GDS value when Data is missing.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Cannot restore FOP.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null without Data. Otherwise Fop, a newline and Error are joined, and a null part is
            // concatenated as empty text. For example, Fop "CASH" with Error "timeout" gives
            // "CASH\ntimeout".
            return data == null ? null : data.Fop + "\n" + data.Error;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Fop { get; set; }
            public string Error { get; set; }
            /// <summary>
            /// Explicit parameterless constructor used by both factories' object initializers.
            /// </summary>
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous counterpart of Record with the same class and payload.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string fop, string error, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Fop = fop,
                Error = error
            }, ct);
        }
    }
}
