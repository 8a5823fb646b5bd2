/*
 * Records an info history event when a GDS session is created, storing just the GDS type under id
 * 4229, and formats it for display. The sync and async record methods build the same payload. The
 * details read the session id from the HistoryEvent, not from the payload.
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
    public class HistoryItemGdsSessionCreated : HistoryItemBase
    {
        #region Registration

        private const int Id = 4229;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemGdsSessionCreated() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            public GdsEnum Gds { get; set; }
        }

        /// <summary>
        /// Record that the GDS session has been created.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType
            });
        }

        /// <summary>
        /// Record that the GDS session has been created.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
        {
            // Unlike the closed, offline and pooled items, this RecordAsync requires its
            // cancellation token.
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
            // A null payload falls back to "GDS session is created."; otherwise the enum name of
            // the stored GDS replaces the "GDS" prefix.
            return data is null ? "GDS session is created." : $"{data.Gds} session is created.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Returns null for a null event or for an event without a session id.
            if (historyEvent?.GdsSessionId is null) return null;
            // Only the id is shown; no call counter is printed for a newly created session.
            return "GDS session id: " + historyEvent.GdsSessionId;
        }

        #endregion
    }
}
