/*
 * Records and displays an error history event for a GDS action that ran without a GdsBooking. It
 * stores only the action's title and passes a null session to the base recorder.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemGdsActionNoGdsBooking : HistoryItemBase
	{
		public HistoryItemGdsActionNoGdsBooking() : base(Id, ItemClass) { }

		public static HistoryEvent Record(DataContext context, GdsActionBase action) =>
			Record(context, Id, ItemClass, null, new Data { Title = action.Title });

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsActionBase action, CancellationToken ct = default) =>
			RecordAsync(context, Id, ItemClass, null, new Data { Title = action.Title }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var actionName = GetData<Data>(historyEvent);
			// The stored action title is placed inside quotes. For example, an action titled Issue
			// yields a title ending in: when running the "Issue" action.
			return $"There is no \"GdsBooking\" class when running the \"{actionName.Title}\" action";
		}

		#region Data

		public class Data
		{
			public string Title { get; set; }
		}

		#endregion

		#region Private data

		private const int Id = 5257;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#endregion Private data
	}
}
