/*
 * Sends an IMR file as a GDS workflow step. Checking warns for every system except Apollo, then
 * defers to the base check. Running builds the send action, makes it a dry run if the scheme
 * instance or the GDS session asks for one, and executes it. A fatal result is recorded in history
 * and fails the instance. Any other result continues through the first exit.
 */
using System.Threading.Tasks;
using System.Threading;
using BrivoLio;
using System;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Processor.Actions;
using Serilog;

namespace EVDEFEN.Travel.Processor.WF;

public class GdsSendInformationManagementRecordsActionStep : GdsActionStepBase
{
	public GdsSendInformationManagementRecordsActionStep() : base(EVDEFEN.Travel.DataFabric.Gds.GdsActionEndUseEnum.ER, Log.ForContext(typeof(GdsSendInformationManagementRecordsActionStep)))
	{
	}

	public override void BuildTitle(DataContext context, string schemeTypeName = null)
	{
		Title = "Send IMR file";
	}

	public override bool HasProperties => false;

	protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		// If no Gds value was supplied, the enum's default value is used and checked like any
		// other.
		GdsEnum gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.Gds, default);
		switch (gds)
		{
			case GdsEnum.Apollo:
				break;
			default:
				// Every system except Apollo only warns here, and the base check still runs.
				Error.AddWarning($"Sending IMR file not implemented for {gds}");
				break;
		}
		return base.OnCheckAsync(context, checkData, ct);
	}

	protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
	{
		var action = new GdsSendInformationManagementRecordsAction
		{
			DryRun = instance.DryRun || session.IsDryRun(context)
		};

		var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
		if (result.State == ActionStateEnum.Fatal)
		{
			// The history event is recorded first so that it can be attached when the instance is
			// failed.
			var messageEvent = await HistoryItemActionFatal.RecordAsync(context, action, result.ErrorInfo, ct).ConfigureAwait(false);
			await instance.FatalAsync(context, Title, result.ErrorInfo, messageEvent).ConfigureAwait(false);
			return null;
		}

		// Every non-fatal state, warnings included, takes this first exit.
		return Exits[0];
	}
}
