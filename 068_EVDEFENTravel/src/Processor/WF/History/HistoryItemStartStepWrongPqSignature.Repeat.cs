/*
 * Records and renders a Fatal workflow history event for a start step that finds price quotes
 * whose signatures are not on the accepted list. Record puts the step id, the session's GDS type,
 * the allowed signatures and the problem quotes into Data. It passes them with this class's Id and
 * ItemClass to the base Record and returns the HistoryEvent it gets back. ShowTitle and
 * ShowDetails read the same Data back from the stored event through GetData.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepWrongPqSignature : HistoryItemStepBase
    {
        private const int Id = 3043;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Fatal;

        public HistoryItemStartStepWrongPqSignature() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Hides the inherited Data type; these properties are what Record stores and what the Show
        /// methods read back.
        /// </summary>
        public new class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public string[] Allowed { get; set; }
            public GdsFixedPQ[] ProblemPqs { get; set; }
        }

        public static HistoryEvent Record(BrivoLio.DataContext context, GdsSession gdsSession, GdsStartStep step, string[] allowedSignatures, GdsFixedPQ[] problemPqs)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Allowed = allowedSignatures,
                ProblemPqs = problemPqs,
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // When GetData returns null, the default GdsEnum value goes to PqName, so a title is
            // still produced.
            return $"Unacceptable user signature under {GdsSession.PqName(data?.Gds ?? default)}";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Null data gives a null string. Otherwise the first line joins the allowed signatures
            // with ", ", and each problem quote is shown briefly on its own line, joined by
            // "\r\n".
            return data == null ? default(string) :
                $"List of accepted creators of {GdsSession.PqName(data.Gds)} ({string.Join(", ", data.Allowed)}) does not allow to process this reservation.\n" +
                $"Conflict:\n{string.Join("\r\n", data.ProblemPqs.Select(x => x.Display(GdsPQ.DisplayFlags.Brief, delimiter: " ")))}";
        }
    }
}
