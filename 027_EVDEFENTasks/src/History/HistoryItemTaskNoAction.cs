/*
 * Warning-class history entry whose title reports that no action was found for a task type. It
 * stores that type's assembly-qualified name.
 */
using System;
using EVDEFEN.Processor;
using BrivoLio;
using EVDEFEN.Processor.History;
using BrivoLio.History;

namespace EVDEFEN.Tasks.History
{
	public class HistoryItemTaskNoAction : HistoryItemBase
	{
		private const int Id = 2013;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTaskNoAction() : base(Id, ItemClass)
		{
		}

		public class Data
		{
			public string Task { get; set; }
		}

		/// <summary>
		/// Hides the base Record. The stored name is what appears inside the quotes of the title,
		/// and it is empty if the payload is missing.
		/// </summary>
		public static new HistoryEvent Record(DataContext context, TaskBase task)
		{
			Data data = new Data
					{
						Task = task.GetType().AssemblyQualifiedName,
					};
			return Record(context, Id, ItemClass, null, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return "Action not found for task type \"" + data?.Task + "\".";
		}
	}
}
