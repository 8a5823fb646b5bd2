/*
 * Records an info history event when a GDS session is released to the pool, and formats it. Record
 * and RecordAsync write a payload holding only the GDS type under id 4236 with the Info class.
 * ShowDetails draws the session id and final call counter from the HistoryEvent rather than from
 * that payload.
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
    public class HistoryItemGdsSessionPooled : HistoryItemBase
    {
        #region Registration

        private const int Id = 4236;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemGdsSessionPooled() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            public GdsEnum Gds { get; set; }
        }

        /// <summary>
        /// Record that the GDS session has been released to pool.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession)
        {
            // The GdsSession supplies the GDS type for the payload and is itself passed to
            // FastRecord.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType
            });
        }

        /// <summary>
        /// Record that the GDS session has been released to pool.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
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
            // Falls back to "GDS session is pooled." when GetData finds no payload.
            return data is null ? "GDS session is pooled." : $"{data.Gds} session is pooled.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Null when the event is null or has no session id, so there is nothing to report.
            if (historyEvent?.GdsSessionId is null) return null;
            // Prints the id and GdsSessionCallCounterEnd on separate lines.
            return $"GDS session id: {historyEvent.GdsSessionId}\nFinal call counter: {historyEvent.GdsSessionCallCounterEnd}";
        }

        #endregion
    }
}
