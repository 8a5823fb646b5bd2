/*
 * Defines a workflow step that sends an IMR file by running a GDS send action. The check phase
 * only warns when the GDS is not Apollo. At run time the action's result decides the next step: a
 * fatal result is recorded in history and fails the scheme instance, and any other result
 * continues through the first exit.
 */
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF;

public class GdsSendInformationManagementRecordsActionStep : GdsActionStepBase
{
    public GdsSendInformationManagementRecordsActionStep() : base(GdsActionEndUseEnum.ER,
        Log.ForContext<GdsSendInformationManagementRecordsActionStep>())
    {
    }
    
    public override void BuildTitle(DataContext context, string? schemeTypeName = null)
    {
        Title = "Send IMR file";
    }

    public override bool HasProperties => false;

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        var gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
        // A non-Apollo GDS only adds a warning, so the base check still runs.
        if (gds != GdsEnum.Apollo)
            Error.AddWarning($"Sending IMR file not implemented for {gds}");
        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override async Task<StepLink?> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session,
        DataContext context,
        CancellationToken ct)
    {
        var action = new GdsSendInformationManagementRecordsAction()
        {
            DryRun = instance.DryRun || session.IsDryRun(context)
        };
        ActionResultAnswer result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
        
        if (result.State == ActionStateEnum.Fatal)
        {
            HistoryEvent historyEvent = HistoryItemActionFatal.Record(context, action, result.ErrorInfo);
            await instance.FatalAsync(context, Title, result.ErrorInfo, historyEvent).ConfigureAwait(false);
            // Returning null ends this path after the instance has been failed.
            return null;
        }            
        
        // Every non-fatal state leads here, so Exits must hold at least one link.
        return Exits[0];
    }
}
