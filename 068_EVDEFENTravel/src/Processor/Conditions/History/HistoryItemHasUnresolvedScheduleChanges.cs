/*
 * Records and renders the trace entry for the unresolved-schedule-change condition. The async
 * RecordAsync and the synchronous Record store identical data: the condition id and the full array
 * of schedule changes. At display time GetData reads that array back. ShowTitle decides only on
 * whether any changes were recorded, while ShowDetails lists just the ones marked active.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using HistoryEvent = EVDEFEN.Processor.History.HistoryEvent;


namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasUnresolvedScheduleChanges : HistoryItemConditionBase
	{
		private const int Id = 7029;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemHasUnresolvedScheduleChanges() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, HasUnresolvedScheduleChanges condition, GdsScheduleChangeEx[] scheduleChanges, CancellationToken ct)
		{
			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
				null,
				new Data
				{
					ConditionId = condition.Id,
					ScheduleChanges = scheduleChanges,
				}, ct);
		}

		public static void Record(DataContext context, HasUnresolvedScheduleChanges condition, GdsScheduleChangeEx[] scheduleChanges)
		{
		    FastRecord(context, Id, ItemClass, null, new Data
		    {
		        ConditionId = condition.Id,
		        ScheduleChanges = scheduleChanges
		    });
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			// A null item, a null array or an empty array all count as zero changes and give the
			// "no unresolved" title.
			return (item?.ScheduleChanges?.Length ?? 0) == 0 ? "There are no unresolved schedule changes in the reservation." : "Reservation contains unresolved schedule change.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			if ((item?.ScheduleChanges?.Length ?? 0) == 0)
				return null;

			var sb = new StringBuilder();

			// Only active changes are listed. If the array holds only inactive ones, the title
			// still reports an unresolved change, but the details return an empty string rather
			// than null.
			var activeChanges = item.ScheduleChanges.Where(x => x.IsActive).ToArray();

			if (activeChanges.Length > 0)
			{
				sb.AppendLine("Unresolved schedule changes:");

				foreach (var change in activeChanges)
				{
					sb.AppendLine(change.ToHumanString());
				}
			}

			return sb.ToString();
		}
		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
		}
		#endregion
	}
}
