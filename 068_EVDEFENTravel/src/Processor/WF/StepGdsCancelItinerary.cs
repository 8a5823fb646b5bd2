/*
 * Cancels itinerary segments through GdsCancelItineraryAction, using a mode and an optional list
 * of segment statuses. The step builds its title from a separate instance of the same action, so
 * the title and the run use the same Mode and SegmentStatuses.
 */
using Serilog;
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
	[Obsolete]
	public class StepGdsCancelItinerary : GdsActionStepBase
	{
		public StepGdsCancelItinerary()
			: base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsCancelItinerary>())
		{
		}

		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			// This instance is used only to produce the title and is not run.
			var action = new GdsCancelItineraryAction(Mode, SegmentStatuses);
			action.BuildTitle();
			Title = action.Title;
		}

		[DataMember]
		public GdsCancelItineraryMode Mode { get; set; }

		[DataMember]
		public string SegmentStatuses { get; set; }

		public override bool HasProperties => true;

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			
			// SegmentStatuses is required only in SegmentsByStatus mode. In other modes an empty
			// value passes the check.
			if (Mode == GdsCancelItineraryMode.SegmentsByStatus && string.IsNullOrWhiteSpace(SegmentStatuses))
			{
				Error.AddError(I18n.GlobalStrings.GdsCancelItineraryAction_CheckError_NoSegmentStatus);
			}
		}

		protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
		{
			// Each call creates a new action from the current property values.
			return new GdsCancelItineraryAction(Mode, SegmentStatuses);
		}
	}
}
