/*
 * Base for history items that attach an event to the parent work item of a task instance.
 * RecordAsync returns null when the instance's task has no TaskActionBase action or when no parent
 * is found.
 */
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Tasks.History;

public abstract class HistoryItemWriteToParentInstanceBase : HistoryItemBase
{
	public HistoryItemWriteToParentInstanceBase(int number, WorkHistoryItemClassEnum eventClass)
		: base(number, eventClass)
	{
	}

	protected static async Task<HistoryEvent> RecordAsync(DataContext context, int id, WorkHistoryItemClassEnum itemClass, TaskInstance instance, dynamic data)
	{
		// Get instance owner
		if (instance.ProcessTask?.Action is not TaskActionBase action)
			return null;

		var parentWorkItem = await TaskActionBase.GetParentWorkItemAsync(context, instance, CancellationToken.None).ConfigureAwait(false);
		if (parentWorkItem == null)
			return null;

		// With an active history session, the event is also recorded against the instance itself
		// before the parent-level event is built.
		if (context.HistorySession != null)
			Record(context, id, itemClass, null, instance, data);

		return Event(
			context, id, itemClass, parentWorkItem, instance.ProcessTask?.GetType(), instance.Id, instance.ProcessTask?.Description, null, data);
	}
}
