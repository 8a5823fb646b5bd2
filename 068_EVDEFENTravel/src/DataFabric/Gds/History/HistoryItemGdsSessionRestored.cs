/*
 * Records an info history event when a GDS session is restored from the pool, and formats it for
 * display. Both record methods store the GDS type alone under id 4235. The details rely on the
 * HistoryEvent's own session id rather than on the payload.
 */
using System.Linq;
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
    public class HistoryItemGdsSessionRestored : HistoryItemBase
    {
        #region Registration

        /// <summary>
        /// Single source for the id used by the constructor and both record calls.
        /// </summary>
        private const int Id = 4235;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemGdsSessionRestored() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            public GdsEnum Gds { get; set; }
        }

        /// <summary>
        /// Record that the GDS session has been restored from pool.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType
            });
        }

        /// <summary>
        /// Record that the GDS session has been restored from pool.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
        {
            // The cancellation token is required here, as in the created item, with no default
            // value.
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
            // A missing payload gives the generic "GDS session is restored from pool."; otherwise
            // the stored GDS name leads.
            return data is null ? "GDS session is restored from pool." : $"{data.Gds} session is restored from pool.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // A null event or a null session id yields no details.
            if (historyEvent?.GdsSessionId is null) return null;
            // Only the session id is printed; no call counter is shown for a restore.
            return "GDS session id: " + historyEvent.GdsSessionId;
        }

        #endregion
    }
}
