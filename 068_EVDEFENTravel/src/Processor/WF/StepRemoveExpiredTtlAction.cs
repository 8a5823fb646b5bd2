using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Removes an expired ticketing time limit: expired TTL SSRs are excluded from the limit
    /// calculation and the limit is re-read; nothing is written to the PNR.
    /// </summary>
    public class StepRemoveExpiredTtlAction : GdsActionStepBase
    {
        public StepRemoveExpiredTtlAction()
            : base(GdsActionEndUseEnum.NoChanges, Serilog.Log.ForContext<StepRemoveExpiredTtlAction>())
        {
        }

        public override bool HasProperties => false;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Remove expired TTL";
        }

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            return new RemoveExpiredTtlAction();
        }
    }
}
