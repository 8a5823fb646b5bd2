/*
 * Records and renders the history entry for a check on whether special service requests are
 * present. RecordAsync copies the condition id, the CheckNewOnly flag, the SSR array and the
 * condition's own data into a Data object and stores it through FastRecordAsync. ShowTitle and
 * ShowDetails later read that Data back from a HistoryEvent with GetData. A title is saved only
 * when the scheme does not contain the condition, which lets display fall back to the saved text.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using HistoryEvent = EVDEFEN.Processor.History.HistoryEvent;


namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemHasSsrConditionValues : HistoryItemConditionBase
	{
		private const int Id = 7050;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemHasSsrConditionValues() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, HasSSRCondition condition, GdsSsr[] specialServiceRequests, HasSSRCondition.Data data, CancellationToken ct)
		{
			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
				null,
				new Data
				{
					ConditionId = condition.Id,
					Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
					CheckNewOnly = condition.CheckNewOnly,
					Ssrs = specialServiceRequests,
					ConditionData = data
				}, ct);
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);
			// GetTitle is given a limit of 80 and the event's scheme, but its result is only
			// tested for null here; a missing Data item also yields null and so the generic title.
			var title = item?.GetTitle(historyEvent.GetScheme(context), 80);

			if (title == null)
				return "Check for SSRs";

			// Once a title exists, the wording depends only on whether any SSRs were recorded; a
			// null array counts as empty because the null-conditional comparison evaluates to
			// false.
			return item.Ssrs?.Length > 0 ? "SSRs to check:" : "No SSRs to check.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return null;

			var sbDetails = new StringBuilder();

			if (data.Ssrs?.Length > 0)
			{
				foreach (var item in data.Ssrs)
				{
					sbDetails.AppendLine(item.ToString());
				}
			}

			// The new-only note appears only when LastSeen was set past DateTime.MinValue. It
			// follows a blank line and prints the time in the universal sortable "u" format.
			if (data.CheckNewOnly && data.ConditionData != null && data.ConditionData.LastSeen > DateTime.MinValue)
			{
				sbDetails.AppendLine();
				sbDetails.AppendFormat("Checking only for new SSRs received after {0:u}", data.ConditionData.LastSeen);
			}

			return sbDetails.ToString();
		}
		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			public bool CheckNewOnly { get; set; }

			public GdsSsr[] Ssrs { get; set; }

			public HasSSRCondition.Data ConditionData { get; set; }
		}
		#endregion
	}
}
