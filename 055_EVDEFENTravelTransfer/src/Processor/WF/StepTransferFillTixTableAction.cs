/*
 * Workflow step that runs a TransferFillTixTableAction and titles itself "Update TIX table". It
 * has no editable properties, and each GetAction call returns a new action that takes no input
 * from the scheme instance or context. Its check passes straight to the base ActionStep.
 */
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Transfer.Processor.Actions;

namespace EVDEFEN.Travel.Transfer.Processor.WF
{
  public class StepTransferFillTixTableAction : ActionStep
  {
    public StepTransferFillTixTableAction() : base(Log.ForContext<StepTransferFillTixTableAction>())
    {
    }

    public override bool HasProperties => false;

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
      Title = "Update TIX table";
    }

    protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
    {
      return new TransferFillTixTableAction();
    }

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      return base.OnCheckAsync(context, checkData, ct);
    }
    
  }

}
