/*
 * Runs a scheme action step on a GdsBooking by finding the instance's GdsBookingOptimizationData
 * work item and passing it to a subclass hook. If the data is missing and required, the step
 * records a history event, puts the instance in error and returns no next step.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using Serilog;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
	/// <summary>
	/// Base class of scheme action, performing action with GdsBooking optimization data and create a new StepLink
	/// </summary>
	public abstract class GdsOptimizationActionStepBase : GdsActionStepBase
	{
		protected GdsOptimizationActionStepBase(GdsActionEndUseEnum useActionEnd, ILogger logger) : base(useActionEnd, logger)
		{
		}

		protected override sealed async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// Matches the exact runtime type, so subclasses of GdsBookingOptimizationData are not
			// picked; a null work item list also gives null.
			var queryableGdsBookingOptimizationData = (await instance.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))?.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData));
			GdsBookingOptimizationData data = queryableGdsBookingOptimizationData as GdsBookingOptimizationData;

			if (data == null)
			{
				if (RequireOptimizationData)
				{
					var historyEvent = await HistoryItemGdsActionStepNoOptimizationData.RecordAsync(context, this, ct).ConfigureAwait(false);
					await instance.ErrorAsync(context, historyEvent).ConfigureAwait(false);
					return null;
				}

			}

			// If RequireOptimizationData is false, data may be null here.
			return await OnMakeGdsOptimizationActionStepAsync(instance, data, book, session, context, ct).ConfigureAwait(false);
		}

		protected virtual bool RequireOptimizationData { get => true; }

		protected virtual Task<StepLink> OnMakeGdsOptimizationActionStepAsync(SchemeInstance instance, GdsBookingOptimizationData data, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// Any subclass reaching this path must override it.
			throw new NotSupportedException("You need to implement this method on child class");
		}
	}
}
