/*
 * Records an info history event when a GDS session is taken offline, and renders it for display.
 * Both record methods save only the session's GDS type under id 4237 through the base recorder.
 * The details show the session id and its final call counter, both read straight from the
 * HistoryEvent, and appear only when that event carries a session id.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.History;
using BrivoLio.Translate;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemGdsSessionOffline : HistoryItemBase
    {
        #region Registration

        private const int Id = 4237;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemGdsSessionOffline() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            public GdsEnum Gds { get; set; }
        }

        /// <summary>
        /// Record that the GDS session has been taken offline.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType
            });
        }

        /// <summary>
        /// Record that the GDS session has been taken offline.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
            // The token defaults to none, so callers without one can await this directly.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType
            }, ct);
        }

        #endregion

        #region Formatting

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no payload the wording starts with the literal "GDS"; with one, it starts with
            // the enum name of the stored GDS.
            return data is null ? "GDS session has been taken offline." : $"{data.Gds} session has been taken offline.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            if (historyEvent?.GdsSessionId is null) return null;
            // Two lines, the session id and then GdsSessionCallCounterEnd, joined by a newline.
            return $"GDS session id: {historyEvent.GdsSessionId}\nFinal call counter: {historyEvent.GdsSessionCallCounterEnd}";
        }

        #endregion
    }
}
