/*
 * Records an Info history event for a start step that could not load the PNR into the GDS session,
 * keeping the step id, GDS type and error text, and renders that event as a title and details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepAaaEmpty: HistoryItemStepBase
    {
        private const int Id = 3006;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepAaaEmpty()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Returns the event produced by the base Record, so the caller can keep using it.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStepBase step, string error)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Error = error
            };
            
            return Record(context, Id, ItemClass, gdsSession, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Without readable data, the title falls back to a generic session name instead of the
            // GDS type.
            return data == null ? "Cannot load PNR into the GDS session." : $"Cannot load PNR into the {data.Gds} session.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The details are the stored error text unchanged, or null when no data can be read.
            return data?.Error;
        }
        
        public class Data: DataBase
        {
            public GdsEnum Gds { get; set; }
            
            public string Error { get; set; }
        }
    }
}
