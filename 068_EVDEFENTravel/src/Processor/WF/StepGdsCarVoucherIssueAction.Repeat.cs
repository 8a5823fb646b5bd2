/*
 * Defines an Amadeus-only step that issues a car voucher by running GdsCarVoucherIssueAction and
 * mapping its result state to an OK or Error exit. The scheme check adds an error for any other
 * GDS, and the step is configured with ER as its end action.
 */
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.DMC.Message;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGdsCarVoucherIssueAction : GdsActionStepBase
    {
        public StepGdsCarVoucherIssueAction() : base(GdsActionEndUseEnum.ER, Log.Logger.ForContext<StepGdsCarVoucherIssueAction>())
        {
        }

        public override bool HasProperties => false;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Issue Car Voucher";
        }

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            var gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, default(GdsEnum));
            if (gds != GdsEnum.Amadeus)
                Error.AddError("This operation is implemented for Amadeus GDS only.");

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override StepLink[] OnBuildExits()
        {
            // Exit order matters: OK is index 0 and Error is index 1, the indexes used when the
            // action result is mapped below.
            return new[]
            {
                new StepLink("OK", ExitPositionEnum.Ok, true),
                new StepLink("Error", ExitPositionEnum.Error, false),
            };
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, 
            GdsSession session, DataContext context, CancellationToken ct)
        {
            var action = new GdsCarVoucherIssueAction();
            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            // A null result yields no exit.
            if (result == null)
                return null;

            // Skip is treated the same as an error. Fatal reports through FatalAsync and then
            // falls through to return null, as does any state not listed here.
            switch (result.State)
            {
                case ActionStateEnum.BecomeOk:
                    return Exits[0];

                case ActionStateEnum.Skip:
                case ActionStateEnum.BecomeError:
                    return Exits[1];

                case ActionStateEnum.Fatal:
                    await instance.FatalAsync(context, Title, "EMD issue error.", result.HistoryEvent).ConfigureAwait(false);
                    break;
            }

            return null;
        }
    }
}
