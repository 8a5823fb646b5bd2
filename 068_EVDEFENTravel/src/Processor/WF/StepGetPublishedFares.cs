/*
 * Supplies its GDS base step with a published-fares lookup action. It gives a fixed title, no
 * configurable properties, and a logger scoped to this step type.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGetPublishedFares : GdsActionStepBase
    {
        /// <summary>
        /// Unlike the ARNK-insertion step, this one passes the NoChanges end-use value to the base
        /// step.
        /// </summary>
        public StepGetPublishedFares()
            : base(GdsActionEndUseEnum.NoChanges, Serilog.Log.ForContext<StepGetPublishedFares>())
        {
        }

        public override bool HasProperties => false;

        /// <summary>
        /// The title is constant, and the context and scheme type name are ignored.
        /// </summary>
        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Get published fares";
        }

        /// <summary>
        /// Each call builds a new action, so no action object is shared between calls.
        /// </summary>
        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            return new GetPublishedFaresAction();
        }
    }
}
