/*
 * Records a history entry with id 5401 in the Info class for EMDs whose data was not read from the
 * GDS. At record time each EMD is reduced to a SyncInfo snapshot of its display number, its sync
 * state and its last sync error. Later display therefore works only from these captured values.
 * ShowDetails prints one line per snapshot.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundEmdNotSynchronized : HistoryItemBase
    {
        private const int Id = 5401;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdNotSynchronized()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, EmdToRefund[] emds)
        {
            // SyncState and LastSyncError are read once here, at the moment of recording. The
            // entry shows these values, not the EMD's state at display time.
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
            {
                Info = emds.Select(x => new SyncInfo
                {
                    Number = x.Emd.DisplayEmdNumber,
                    SyncState = x.Emd.SyncState,
                    SyncError = x.Emd.LastSyncError,
                }).ToArray()
            });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] emds, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Info = emds.Select(x => new SyncInfo
                {
                    Number = x.Emd.DisplayEmdNumber,
                    SyncState = x.Emd.SyncState,
                    SyncError = x.Emd.LastSyncError,
                }).ToArray()
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "EMD data not read from GDS.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            // No details are shown when the data is missing or the array is empty.
            if (data?.Info == null || data.Info.Length == 0)
                return null;

            StringBuilder sb = new StringBuilder();
            foreach (var info in data.Info)
            {
                // Each line is the number, the human-readable state and the error, separated by
                // spaces. A null error interpolates as empty, which leaves a trailing space.
                sb.AppendLine($"{info.Number} {info.SyncState.ToHumanString()} {info.SyncError}");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Because SyncInfo is a struct, each array element holds its own values rather than a
        /// shared reference.
        /// </summary>
        public struct SyncInfo
        {
            public string Number { get; set; }
            public SyncStateEnum SyncState { get; set; }
            public string SyncError { get; set; }
        }

        public class Data
        {
            public SyncInfo[] Info { get; set; }
        }
    }
}
