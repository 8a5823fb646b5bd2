/*
 * Warning-class history entry noting that a task requested a postpone. It stores the task's type
 * name and its Postpone time.
 */
using System;
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Processor.History;
using BrivoLio.History;

namespace EVDEFEN.Tasks.History
{
	public class HistoryItemTaskPostponeRequest : HistoryItemBase
	{
		private const int Id = 2014;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTaskPostponeRequest() : base(Id, ItemClass)
		{
		}

		public class Data
		{
			public string Task { get; set; }
			public DateTime? Postpone { get; set; }
		}

		public static new HistoryEvent Record(DataContext context, TaskBase task)
		{
			// Postpone is read from the task at record time, and a null value is kept as null.
			Data data = new Data
					{
						Task = task.GetType().AssemblyQualifiedName,
						Postpone = task.Postpone,
					};
			return Record(context, Id, ItemClass, null, data);
		}

		/// <summary>
		/// Asynchronous form of Record, with the same data.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(DataContext context, TaskBase task, CancellationToken ct)
		{
			return RecordAsync(context, Id, ItemClass, (object)new Data { Task = task.GetType().AssemblyQualifiedName, Postpone = task.Postpone }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The u format prints a sortable form ending in Z without converting time zones; a
			// null Postpone prints nothing.
			return $@"Postpone requested by task ""{data?.Task}"" till {data.Postpone:u}.";
		}
	}
}
