/*
 * Records and displays an error history event for a GDS action run with no GDS session. For that
 * reason it passes a null session to the base recorder, together with the action's title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemGdsActionNoGdsSession : HistoryItemBase
	{
		public HistoryItemGdsActionNoGdsSession() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsActionBase action) =>
			Record(context, Id, ItemClass, null, new Data { Title = action.Title });

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsActionBase action, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, null, new Data { Title = action.Title }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var actionName = GetData<Data>(historyEvent);
			// If the payload is missing, the quotes around the action title stay empty, giving:
			// when running the "" action.
			return $"No GDS session when running the \"{actionName?.Title}\" action";
		}

		#region Data

		public class Data
		{
			public string Title { get; set; }
		}

		#endregion

		#region Private data

		private const int Id = 5258;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion Private data
	}
}
