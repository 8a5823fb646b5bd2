/*
 * Decides whether a booking counts as optimized by reading the GdsBookingOptimizationData attached
 * to the work item. The condition holds only when that data shows a positive ServiceIncrease. Each
 * outcome records its own history entry through the session before the result is returned. Missing
 * optimization data raises an exception rather than producing false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Fare", Order = 1)]
	public class HasBookingCostChangeCondition : GdsBookingCondition
	{
		public HasBookingCostChangeCondition()
			: base("Fare", false)
		{
		}

		public override string DisplayName => "Booking has been optimized";

		public override string Description => "Allows to check if the reservation has been optimized by the system.\n" +
			"Optimization is considered if the reservation was rebooked to lower price.\n\n" +
			"* using \"Find Lower Fare\" by changing the booking class\n" +
			"* using \"Find Lower Fare\" or \"Start\" step by changing the fare basis without changing the booking class\n" +
			"* using \"Start\" step without changing the booking class and fare basis\n" +
			"* manually by agent after notification of possible optimization was sent.";

		public override bool HasProperties => false;

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// The type comparison is exact, so an object of a subclass of
			// GdsBookingOptimizationData would not be selected.
			GdsBookingOptimizationData optimizationData =
				(await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
				.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

			if (optimizationData == null)
			{
				throw new ApplicationException("No GdsBookingOptimizationData");
			}

			// A null, zero or negative ServiceIncrease makes the condition false; only an amount
			// above zero passes.
			if (optimizationData.ServiceIncrease == null || optimizationData.ServiceIncrease.IsZero || !(optimizationData.ServiceIncrease.Amount > 0))
			{
				await HistoryItemHasBookingCostChangeConditionNoServiceProfit.RecordAsync(context, session, this, ct).ConfigureAwait(false);
				return False;
			}

			// The optimization data is passed to the history record so the profit can be logged
			// with it.
			await HistoryItemHasBookingCostChangeConditionSystemProfit.RecordAsync(context, session, this, optimizationData, ct).ConfigureAwait(false);

			return True;
		}
	}
}
