using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Adds a retention segment like <see cref="GdsAddRetentionSegmentActionStep"/>, but a failure
    /// leaves through the error exit instead of stopping the instance.
    /// </summary>
    public class GdsAddRetentionSegmentActionWithExitsStep : GdsAddRetentionSegmentActionStep
    {
        public GdsAddRetentionSegmentActionWithExitsStep()
            : base(Serilog.Log.ForContext<GdsAddRetentionSegmentActionWithExitsStep>())
        {
        }

        protected override StepLink[] OnBuildExits()
        {
            return new[]
            {
                new StepLink(GlobalStrings.OK, ExitPositionEnum.Bottom, true),
                new StepLink(GlobalStrings.Error, ExitPositionEnum.Right, false)
            };
        }

        // The action is run here so that its result chooses the exit.
        protected override ActionBase GetAction(SchemeInstance instance, DataContext context) => null;

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var action = CreateAction();
            action.DryRun = instance.DryRun || session.IsDryRun(context);
            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            // The action writes its own history; an error or fatal state takes the error exit.
            return result?.State is ActionStateEnum.Error or ActionStateEnum.Fatal ? Exits[1] : Exits[0];
        }
    }
}
