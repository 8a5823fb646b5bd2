/*
 * Defines a workflow step with no properties and a fixed title. It runs a GdsPrintPnrAction
 * through the GDS action base and declares NoChanges as its end use.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Prints the PNR through the GDS session; the PNR itself is not changed.
    /// </summary>
    public class GdsPrintPnrStep : GdsActionStepBase
    {
        public GdsPrintPnrStep()
            : base(GdsActionEndUseEnum.NoChanges, Serilog.Log.ForContext<GdsPrintPnrStep>())
        {
        }

        public override bool HasProperties => false;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Print PNR";
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            // A new action is created on every call, and the instance and context are not used to
            // build it.
            return new GdsPrintPnrAction();
        }
    }
}
