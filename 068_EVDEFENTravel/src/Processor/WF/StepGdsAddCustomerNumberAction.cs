/*
 * Adds or replaces the traveller's customer number in a PNR by passing the configured value and
 * commit mode to GdsAddCustomerNumberAction. The check runs the base validation first and then
 * adds its own errors for the customer number.
 */
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Step for adding or replacing Customer Number in PNR
	/// </summary>
	public class StepGdsAddCustomerNumberAction : GdsActionStepBase
	{
		public StepGdsAddCustomerNumberAction()
			: base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsAddCustomerNumberAction>())
		{
			
		}

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			Title = GlobalStrings.GdsAddCustomerNumberAction_DisplayName;
		}
		
		public override bool HasProperties => true;
		
		/// <summary>
		/// Traveller's Customer Number to be added or replaced in PNR
		/// </summary>
		[DataMember]
		[Similar]
		public string CustomerNumber { get; set; }

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			
			// Whitespace-only values are rejected. The length limit is measured on the raw string,
			// so surrounding spaces count: "12345678901" has 11 characters and fails.
			if (string.IsNullOrWhiteSpace(CustomerNumber))
				Error.AddError(GlobalStrings.StepGdsAddCustomerNumberAction_CheckError_CustomerNumber);
			else if (CustomerNumber.Length > 10)
				Error.AddError(GlobalStrings.StepGdsAddCustomerNumberAction_CheckError_CustomerNumberLength);
		}

		protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
		{
			// The number is passed exactly as configured, without trimming.
			return new GdsAddCustomerNumberAction(CustomerNumber, ActionEnd);
		}
	}
}
