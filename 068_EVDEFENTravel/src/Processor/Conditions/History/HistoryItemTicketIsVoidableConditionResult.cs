/*
 * Records whether a ticket can be voided and renders the stored VoidConditions as a reason line
 * followed by a two-column table. Record keeps the whole VoidConditions object in Data.
 * ShowDetails adds a table row only for each value that was set, so the output shrinks to what the
 * void check produced.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// This one item for TicketIsVoidableCondition
	/// </summary>
	public class HistoryItemTicketIsVoidableConditionResult : HistoryItemConditionBase
	{
		private const int Id = 5376;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTicketIsVoidableConditionResult() : base(Id, ItemClass) { }

		public static void Record(DataContext context, ICondition condition, VoidConditions voidConditions)
		{
			// A null condition records nothing, since its Id is needed for the entry.
			if (condition == null)
				return;

			FastRecord(context, Id, ItemClass, null,
			           new Data
			           {
				           ConditionId = condition.Id,
				           Result = voidConditions
			           });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Only a stored VoidPossible of true gives the can-be-voided title; missing data falls
			// to the cannot text, where a null ticket number concatenates as an empty string.
			return data?.Result?.VoidPossible == true ? "The ticket " + data.Result.TicketNo + " can be voided at this time." : "The ticket " + data?.Result?.TicketNo + " cannot be voided at this time.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			if (data?.Result == null)
				return null;

			var text = new StringBuilder();

			if (data.Result.Reason != null)
				text.AppendLine(data.Result.Reason);

			TextTable table = new TextTable(null, 4, 2, new string[2]);

			if (data.Result.CheckTimeUtc.HasValue)
				table.Add("Calculations for time:", data.Result.CheckTimeUtc.Value.ToString("yyyy-MM-dd HH:mm UTC"));

			// The note on local times is added once, before the first of the three local-time
			// rows, and only if at least one of them will appear.
			if (data.Result.VoidWindowEndLocal.HasValue || data.Result.IssueTimeLocal.HasValue || data.Result.OfficeTime.HasValue)
				table.Add(null, "All times below are local for ticketing office.");

			if (data.Result.VoidWindowEndLocal.HasValue)
			{
				// A value whose time of day is exactly midnight prints as date only.
				table.Add("Ticket void window ends:", data.Result.VoidWindowEndLocal.Value.TimeOfDay == TimeSpan.Zero ?
					                                data.Result.VoidWindowEndLocal.Value.ToString("yyyy-MM-dd") :
					                                data.Result.VoidWindowEndLocal.Value.ToString("yyyy-MM-dd HH:mm"));
			}

			if (data.Result.IssueTimeLocal.HasValue)
			{
				table.Add("Ticket was issued:", data.Result.IssueTimeLocal.Value.TimeOfDay == TimeSpan.Zero ?
					                                data.Result.IssueTimeLocal.Value.ToString("yyyy-MM-dd") :
					                                data.Result.IssueTimeLocal.Value.ToString("yyyy-MM-dd HH:mm"));
			}

			if (data.Result.OfficeTime.HasValue)
			{
				// The same midnight rule applies here, but the label also switches between Office
				// date and Office time.
				if (data.Result.OfficeTime.Value.TimeOfDay == TimeSpan.Zero)
					table.Add("Office date:", data.Result.OfficeTime.Value.ToString("yyyy-MM-dd"));
				else
					table.Add("Office time:", data.Result.OfficeTime.Value.ToString("yyyy-MM-dd HH:mm"));
			}

			// The office row is always added, even when OfficeId is null.
			table.Add("Ticketing office:", data.Result.OfficeId);

			if (data.Result.OfficeVoidPeriod.HasValue)
				table.Add("Office void period:", data.Result.OfficeVoidPeriod.Value.ToHumanString());

			// Calendar types other than the three listed add no row.
			switch (data.Result.UsedCalendarType)
			{
				case UsedCalendarTypeEnum.OfficeCalendar:
					table.Add(null, "The office calendar is used.");
					break;
				case UsedCalendarTypeEnum.CountryCalendar:
					table.Add(null, "The country calendar is used.");
					break;
				case UsedCalendarTypeEnum.Main:
					table.Add(null, "The main calendar is used.");
					break;
			}

			table.Print(text, false, false, false);

			return text.ToString();
		}

		public class Data : DataBase
		{
			public VoidConditions Result { get; set; }
		}
	}
}
