/*
 * Carries a GDS evaluation result alongside the standard action result answer, through the
 * settable EvaluationResult property.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class EvaluatingActionAnswer : ActionResultAnswer
    {
        public GdsEvaluationResult EvaluationResult { get; set; }

        public EvaluatingActionAnswer()
        {
        }
    }
}
