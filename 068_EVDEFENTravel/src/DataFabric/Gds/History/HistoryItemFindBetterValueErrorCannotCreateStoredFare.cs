/*
 * Records and renders the history entry for a failure to create a new PqName item in an office,
 * under Id 4051 with class Error. Record and RecordAsync store the same Data, holding the
 * session's GDS type, the office code and the error text. ShowTitle and ShowDetails read it back
 * through GetData, resolving the country through GdsOfficeInfo.GetOfficeInfo.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorCannotCreateStoredFare : HistoryItemBase
    {
        private const int Id = 4051;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueErrorCannotCreateStoredFare() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous factory. It always records ItemClass, and it reads GDSType from gdsSession,
        /// which must not be null.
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
            // countryCode is null without Data and empty when the office is unknown. Without Data,
            // PccName and PqName receive GdsEnum.Unknown.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Cannot create new {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Details are the stored error text, or null when no Data exists.
            return data?.Error;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            /// <summary>
            /// Explicit parameterless constructor. The factories' object initializers rely on it.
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
