using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Accepts the booking's schedule changes with <see cref="SmartAcceptScheduleChangesAction"/>
    /// when every automatic change has an alternative in one of <see cref="ReadyToFlightStatuses"/>.
    /// Exits[0]: accepted; Exits[1]: nothing to accept (no route or all segments HK);
    /// Exits[2]: not accepted (a change without alternative, or the GDS refused).
    /// </summary>
    public class StepSmartAcceptScheduleChanges : GdsActionStepBase
    {
        public StepSmartAcceptScheduleChanges()
            : base(GdsActionEndUseEnum.Fixed_ER_IR, Log.ForContext<StepSmartAcceptScheduleChanges>())
        {
        }

        /// <summary>
        /// Segment statuses that count as ready to fly; null means HK, TK and SC.
        /// </summary>
        [Similar, DataMember]
        public string[] ReadyToFlightStatuses { get; set; }

        public override bool HasProperties => true;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Accept Schedule Changes";
        }

        protected override StepLink[] OnBuildExits()
        {
            return new[]
            {
                new StepLink("Accepted", ExitPositionEnum.Forward, true),
                new StepLink("No changes", ExitPositionEnum.Forward, true),
                new StepLink("Not accepted", ExitPositionEnum.Backward, false),
            };
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync
            (SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var action = new SmartAcceptScheduleChangesAction(ReadyToFlightStatuses);
            var answer = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            return answer.State switch
            {
                ActionStateEnum.Ok => Exits[0],
                ActionStateEnum.Skip => Exits[1],
                _ => Exits[2],
            };
        }
    }
}
