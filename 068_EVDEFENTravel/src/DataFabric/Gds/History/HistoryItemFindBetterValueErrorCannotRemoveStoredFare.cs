/*
 * Records and renders the history entry for a failure to remove a PqName item in an office, under
 * Id 4047 with class Error. Record and RecordAsync store the session's GDS type, the office code
 * and the error text. ShowTitle resolves the country through GdsOfficeInfo.GetOfficeInfo, and
 * ShowDetails returns the stored error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorCannotRemoveStoredFare : HistoryItemBase
    {
        private const int Id = 4047;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueErrorCannotRemoveStoredFare() : base(Id, ItemClass) { }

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
            // countryCode is null without Data and empty for an unknown office. GdsEnum.Unknown
            // replaces the GDS value when Data is missing.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Cannot remove {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns the stored error, or null without Data.
            return data?.Error;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            /// <summary>
            /// Explicit parameterless constructor used by the factories' object initializers.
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
