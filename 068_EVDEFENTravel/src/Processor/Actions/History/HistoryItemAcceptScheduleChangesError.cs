/*
 * Records a Warning history entry (identifier 5124) when accepting schedule changes fails,
 * capturing the session's last command error text. Record returns the stored HistoryEvent directly
 * and RecordAsync returns it as a task; ShowDetails later reads the error back.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAcceptScheduleChangesError: HistoryItemBase
    {
        private const int Id = 5124;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAcceptScheduleChangesError() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
        {
            // The error is read from gdsSession.LastCommandError at the moment of recording, so
            // this must be called right after the failed command.
            return Record(context, Id, ItemClass, gdsSession, new Data { Error = gdsSession.LastCommandError });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data { Error = gdsSession.LastCommandError }, ct);
        }

        public class Data
        {
            public string Error { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Error accepting schedule changes.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no readable payload the null-conditional yields null, leaving the details
            // empty.
            return data?.Error;
        }
    }
}
