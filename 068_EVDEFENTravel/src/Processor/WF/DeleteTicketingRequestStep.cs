/*
 * A workflow step that deletes ticketing requests by origin: set manually, set by the evaluation
 * threshold, or set by a scheme action. The constructor turns all three on. The `Include` handling
 * makes false values get written to JSON, so a deliberately cleared flag is preserved rather than
 * dropped. `BuildTitle` and `OnCheckAsync` read the flags, and `GetAction` passes them to
 * `DeleteTicketingRequestAction`.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;
using Newtonsoft.Json;
using Serilog;

namespace EVDEFEN.Travel.Processor.WF
{
	public class DeleteTicketingRequestStep : ActionStep
	{
		public override bool HasProperties => true;

		public DeleteTicketingRequestStep() : base(Log.ForContext<DeleteTicketingRequestStep>())
		{
			ClearManualRequest = true;
			ClearThresholdRequest = true;
			ClearActionRequest = true;
		}

		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool ClearManualRequest { get; set; }

		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool ClearThresholdRequest { get; set; }

		[DataMember]
		[Similar]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
		public bool ClearActionRequest { get; set; }

		public override void BuildTitle(DataContext context, string schemeTypeName=null)
		{
			// If no flags are set, the title is the generic one, and if all three are set, it is
			// the "all" wording. Otherwise the chosen kinds are listed. For example, manual plus
			// action gives "Delete ticketing requests set manually, by the action of the scheme".
			if (!ClearActionRequest && !ClearManualRequest && !ClearThresholdRequest)
				Title = "Delete ticketing request";
			else if (ClearActionRequest && ClearManualRequest && ClearThresholdRequest)
				Title = "Delete all ticketing requests";
			else
			{
				List<string> types = new();
				if (ClearManualRequest)
					types.Add("manually");
				if (ClearThresholdRequest)
					types.Add("by the evaluation threshold");
				if (ClearActionRequest)
					types.Add("by the action of the scheme");
				Title = "Delete ticketing requests set " + string.Join(", ", types);
			}
		}

		protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			// The error is recorded before the base check, which still runs.
			if (!ClearActionRequest && !ClearManualRequest && !ClearThresholdRequest)
				Error.AddError("Please select at least one of the ticket request types.");
			return base.OnCheckAsync(context, checkData, ct);
		}

		protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
		{
			// The constructor arguments are in the order manual, action, threshold, which differs
			// from the order the properties are declared in.
			return new DeleteTicketingRequestAction(ClearManualRequest, ClearActionRequest, ClearThresholdRequest);
		}
	}
}
