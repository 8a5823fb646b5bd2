/*
 * History entry recording that a task was aborted, keyed by the task's assembly-qualified type
 * name.
 */
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Processor.History;
using BrivoLio.History;

namespace EVDEFEN.Tasks.History
{
	public class HistoryItemTaskCancelled : HistoryItemBase
	{
		private const int Id = 2015;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTaskCancelled(): base(Id, ItemClass)
		{
		}

		public class Data
		{
			public string Task { get; set; }
		}

		/// <summary>
		/// Hides the base Record so callers pass only the task. The stored type name is what
		/// ShowTitle later prints.
		/// </summary>
		public static new HistoryEvent Record(DataContext context, TaskBase task)
		{
			Data data = new Data
					{
						Task = task.GetType().AssemblyQualifiedName,
					};
			return Record(context, Id, ItemClass, null, data);
		}

		/// <summary>
		/// Asynchronous form of Record, with the same data.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(DataContext context, TaskBase task, CancellationToken ct)
		{
			// Stores the same single field as Record, so entries from both forms render the same
			// way.
			return RecordAsync(context, Id, ItemClass, (object)new Data { Task = task.GetType().AssemblyQualifiedName }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With no readable payload, the name inside the quotes comes out empty.
			return "The \"" + data?.Task + "\" task was aborted.";
		}
	}
}
