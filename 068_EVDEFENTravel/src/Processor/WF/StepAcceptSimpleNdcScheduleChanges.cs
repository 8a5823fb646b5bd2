/*
 * Configures a workflow step with no properties that accepts an NDC order's schedule change
 * notification by running AcceptSimpleNdcScheduleChangesAction. It routes the scheme by the
 * action's outcome. The step builds a fresh action on each run and turns its answer into one of
 * the two exits built by OnBuildExits.
 */
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Accepts the NDC order's schedule change notification (OCN) without checks, with
    /// <see cref="AcceptSimpleNdcScheduleChangesAction"/>. Exits[0] is OK and Exits[1] is Fail.
    /// </summary>
    public class StepAcceptSimpleNdcScheduleChanges : GdsActionStepBase
    {
        public StepAcceptSimpleNdcScheduleChanges()
            : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepAcceptSimpleNdcScheduleChanges>())
        {
        }

        public override bool HasProperties => false;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Accept OCN (without checks)";
        }

        protected override StepLink[] OnBuildExits()
        {
            // The order of the links matters, because the method below returns Exits[0] and
            // Exits[1] by position.
            return new[]
            {
                new StepLink("OK", ExitPositionEnum.Forward, true),
                new StepLink("Fail", ExitPositionEnum.Backward, false),
            };
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync
            (SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var answer = await new AcceptSimpleNdcScheduleChangesAction().DoActionAsync(instance, context, ct).ConfigureAwait(false);
            // Only a Done state leads to OK; every other state of the answer takes the Fail exit.
            return answer.State == ActionStateEnum.Done ? Exits[0] : Exits[1];
        }
    }
}
