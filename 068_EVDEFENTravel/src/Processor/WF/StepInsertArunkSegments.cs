/*
 * Supplies its GDS base step with an action that inserts ARNK segments. It gives a fixed title, no
 * configurable properties, and a logger scoped to this step type.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepInsertArunkSegments : GdsActionStepBase
    {
        /// <summary>
        /// This step passes the Fixed_ER_IR end-use value to the base step, where the fares step
        /// passes NoChanges.
        /// </summary>
        public StepInsertArunkSegments()
            : base(GdsActionEndUseEnum.Fixed_ER_IR, Serilog.Log.ForContext<StepInsertArunkSegments>())
        {
        }

        public override bool HasProperties => false;

        /// <summary>
        /// The title is always the same literal, whatever context is given.
        /// </summary>
        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Insert ARNK segments";
        }

        /// <summary>
        /// Each call returns a new action instance.
        /// </summary>
        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            return new InsertArunkSegmentsAction();
        }
    }
}
