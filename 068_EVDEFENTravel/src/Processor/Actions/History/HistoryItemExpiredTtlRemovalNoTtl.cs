/*
 * Records a warning history event that carries an empty payload and always shows the same fixed
 * title. Record and RecordAsync pass the class's Id and ItemClass, the session and a new empty
 * Data to the base FastRecord helpers. ShowTitle never reads the stored event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemExpiredTtlRemovalNoTtl: HistoryItemBase
    {
        private const int Id = 5480;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        
        /// <summary>
        /// Has no members, so the event holds no details to read back, and no ShowDetails override
        /// is needed.
        /// </summary>
        public class Data
        {
        }

        public HistoryItemExpiredTtlRemovalNoTtl() : base(Id, ItemClass)
        { }
        
        public static void Record(DataContext context, GdsSession gdsSession)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data());
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No TTL has been defined for this booking.";
        }
    }
}
