/*
 * Records an Info history event for a start step that could not pick an operational PCC, keeping
 * the step id, GDS type and candidate PCCs, and turns it into a short error, a title and details.
 */
using EVDEFEN.Processor.History.WF;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepCannotChoosePcc: HistoryItemStepBase
    {
        private const int Id = 3155;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepCannotChoosePcc()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, StartStep step, string[] pccs)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Pccs = pccs
            };
            
            return Record(context, Id, ItemClass, gdsSession, data);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Missing data falls back to GDS value 0 so the PCC term can still be named.
            return $"Choose operational {GdsSession.PccName(data?.Gds ?? 0)} error";
        }        

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return "Cannot choose operational " + GdsSession.PccName(data?.Gds ?? 0);
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null data or a null list gives no details.
            if (data?.Pccs == null)
                return null;
            // One PCC gives a sentence without the value; any other count, including zero, lists
            // all values joined by commas. Example: Pccs A and B give "None of the listed …s can
            // be used as an operating …: A, B."
            return data.Pccs.Length == 1 ? 
                "Cannot use operational " + GdsSession.PccName(data.Gds) + "." :
                $"None of the listed {GdsSession.PccName(data.Gds)}s can be used as an operating {GdsSession.PccName(data.Gds)}: {string.Join(", ", data.Pccs)}."; 
        }        

        public class Data: DataBase
        {
            public GdsEnum Gds { get; set; }
            
            public string[] Pccs { get; set; }
        }
    }
}
