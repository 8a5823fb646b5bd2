/*
 * Records an info history event when a GDS session is closed, and formats it for display. Record
 * and RecordAsync store only the session's GDS type under id 4228. The session id and final call
 * counter shown in the details come from the HistoryEvent itself rather than from the payload.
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
    public class HistoryItemGdsSessionClosed : HistoryItemBase
    {
        #region Registration

        private const int Id = 4228;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemGdsSessionClosed() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            public GdsEnum Gds { get; set; }
        }

        /// <summary>
        /// Record that the GDS session has been closed.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession)
        {
            // Only the GDS type goes into the payload; the session object itself is passed to
            // FastRecord alongside it.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType
            });
        }

        /// <summary>
        /// Record that the GDS session has been closed.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
            // The token defaults to none, so callers may omit it.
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
            // Without a payload the title falls back to the generic "GDS session is closed.";
            // otherwise the GDS enum name leads it.
            return data is null ? "GDS session is closed." : $"{data.Gds} session is closed.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Details need only the event, not the payload: a null event or a missing session id
            // gives null.
            if (historyEvent?.GdsSessionId is null) return null;
            return $"GDS session id: {historyEvent.GdsSessionId}\nFinal call counter: {historyEvent.GdsSessionCallCounterEnd}";
        }

        #endregion
    }
}
