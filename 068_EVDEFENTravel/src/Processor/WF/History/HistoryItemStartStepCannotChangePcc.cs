/*
 * Records an Info history event for a start step that failed to switch the session from one PCC to
 * another. It keeps the step id, GDS type, both PCC values and the session's last command error.
 * The event is rendered as a short error, a title and details.
 */
using EVDEFEN.Processor.History.WF;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepCannotChangePcc: HistoryItemStepBase
    {
        private const int Id = 3050;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepCannotChangePcc()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, StartStep step, string from, string to)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                From = from,
                To = to,
                Error = gdsSession.LastCommandError
            };
            
            return Record(context, Id, ItemClass, gdsSession, data);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The short form names only the GDS-specific PCC term, without the From and To values.
            return $"Change {GdsSession.PccName(data.Gds)} error";
        }        

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // When data is missing, the GDS falls back to 0 and From and To interpolate as empty
            // text.
            return $"Cannot change {GdsSession.PccName(data?.Gds ?? 0)} from {data?.From} to {data?.To}";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return data?.Error;
        }        

        public class Data: DataBase
        {
            public GdsEnum Gds { get; set; }
            
            public string From { get; set; }

            public string To { get; set; }

            public string Error { get; set; }
        }
    }
}
