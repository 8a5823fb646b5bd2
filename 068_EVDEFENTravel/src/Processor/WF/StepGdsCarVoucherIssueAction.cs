/*
 * Issues a car voucher through GdsCarVoucherIssueAction and routes the workflow according to the
 * action's result state. The check allows only the Amadeus GDS. The step defines its own two
 * exits, OK and Error, and the run method picks one of them by index.
 */
using Serilog;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
	public class StepGdsCarVoucherIssueAction : GdsActionStepBase
	{
		public StepGdsCarVoucherIssueAction()
			: base(GdsActionEndUseEnum.ER, Log.Logger.ForContext<StepGdsCarVoucherIssueAction>())
		{
		}

		public override bool HasProperties => false;

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			Title = "Issue Car Voucher";
		}

		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			GdsEnum gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.GdsType, default(GdsEnum));
			// If GdsType is missing from checkData, the default GdsEnum is used. Any value other
			// than Amadeus, including that default, adds an error.
			if (gds != GdsEnum.Amadeus)
				Error.AddError("This operation is implemented for Amadeus GDS only.");

			return base.OnCheckAsync(context, checkData, ct);
		}

		/// <summary>
		/// The order of this array matters, because the run method treats index 0 as OK and index 1
		/// as Error.
		/// </summary>
		protected override StepLink[] OnBuildExits()
		{
			return new[]
			{
				new StepLink("OK", ExitPositionEnum.Right, true),
				new StepLink("Error", ExitPositionEnum.Bottom, false)
			};
		}

		protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, 
			CancellationToken ct)
		{
			var action = new GdsCarVoucherIssueAction();
			var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
			// A null result gives a null link, so no exit is taken.
			if (result is null)
				return null;

			// Both Warning and Milestone lead to the Error exit. Fatal is reported through
			// FatalAsync and then returns null, as does any state not listed here.
			switch (result.State)
			{
				case ActionStateEnum.Success:
					return Exits[0];
				case ActionStateEnum.Warning:
					return Exits[1];
				case ActionStateEnum.Milestone:
					return Exits[1];
				case ActionStateEnum.Fatal:
					await instance.FatalAsync(context, Title, "EMD issue error.", result.HistoryEvent).ConfigureAwait(false);
					break;
			}

			return null;
		}
	}
}
