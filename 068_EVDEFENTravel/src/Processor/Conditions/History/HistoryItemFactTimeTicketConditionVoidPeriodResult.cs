/*
 * Saves the outcome of a ticket void-window check as an informational history event and renders it
 * for display. Record copies the relevant fields of a VoidConditions result into a Data payload.
 * ShowTitle and ShowDetails later read that payload back from the stored event, so every field
 * they print must be set when the event is recorded. Times are kept as office-local values, and
 * the window end is also stored in UTC.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Ticket void period.
	/// </summary>
	public class HistoryItemFactTimeTicketConditionVoidPeriodResult : HistoryItemConditionBase
	{
		private const int Id = 5372;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemFactTimeTicketConditionVoidPeriodResult() : base(Id, ItemClass) { }

		/// <summary>
		/// <para>Submits historical information.</para>
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="condition">Process condition.</param>
		public static void Record(DataContext context, ICondition condition, VoidConditions voidConditions)
		{
			// A null condition records nothing, while voidConditions itself is read without a
			// check.
			if (condition == null)
				return;

			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				VoidPeriod = voidConditions.OfficeVoidPeriod,
				VoidDate = voidConditions.VoidWindowEndLocal,
				VoidEndUtc = voidConditions.VoidEndUtc,
				Pcc = voidConditions.OfficeId,
				OfficeDate = voidConditions.OfficeTime,
				Issued = voidConditions.IssueTimeLocal,
				TicketNo = voidConditions.TicketNo,
				Result = voidConditions.VoidPossible,
				UseOfficeCalendar = voidConditions.UsedCalendarType == UsedCalendarTypeEnum.OfficeCalendar,
				UseCountryCalendar = voidConditions.UsedCalendarType == UsedCalendarTypeEnum.CountryCalendar,
				Reason = voidConditions.Reason
			});

		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// Without a ticket number the generic wording is used. The data?.Result == true test
			// means a missing payload reads as expired.
			if (data?.TicketNo == null)
				return data?.Result == true ? "The voiding period for the ticket has not expired." : "The voiding period for the ticket has now expired.";
			return data.Result ? $"The voiding period for the ticket {data.TicketNo} has not expired." : $"The voiding period for the ticket {data.TicketNo} has now expired.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();

			if (data == null)
				return null;

			var s = new StringBuilder();

			if (data.VoidDate != null)
			{
				// A time of exactly 00:00 is treated as date-only and printed as yyyy-MM-dd. In
				// that case the UTC equivalent is not shown.
				if (data.VoidDate.Value.TimeOfDay == TimeSpan.Zero)
				{
					s.Append($"Ticket void window ends: {data.VoidDate:yyyy-MM-dd}").AppendLine();
				}
				else
				{
					s.Append($"Ticket void window ends: {data.VoidDate:yyyy-MM-dd HH:mm}");
					// The UTC end is added only next to a local time that is not midnight.
					if (data.VoidEndUtc != null)
						s.Append($" ({data.VoidEndUtc.Value:yyyy-MM-dd HH:mm} UTC)");
					s.AppendLine();
				}
			}

			// The issue time and office time follow the same midnight rule. The office line also
			// switches its label between "date" and "time".
			if (data.Issued != null)
			{
				if (data.Issued.Value.TimeOfDay == TimeSpan.Zero)
					s.Append($"Ticket was issued:       {data.Issued:yyyy-MM-dd}").AppendLine();
				else
					s.Append($"Ticket was issued:       {data.Issued:yyyy-MM-dd HH:mm}").AppendLine();
			}

			if (data.OfficeDate != null)
			{
				if (data.OfficeDate.Value.TimeOfDay == TimeSpan.Zero)
					s.Append($"Current office date:     {data.OfficeDate:yyyy-MM-dd}").AppendLine();
				else
					s.Append($"Current office time:     {data.OfficeDate:yyyy-MM-dd HH:mm}").AppendLine();
			}

			// This line is printed even when Pcc is null, leaving just the label.
			s.Append("Ticketing office:        ").AppendLine(data.Pcc);

			if (data.VoidPeriod != null)
				s.Append("Office void period:      ").AppendLine(data.VoidPeriod.Value.ToHumanString());

			// The office calendar takes precedence over the country calendar. Null flags count as
			// false, so a payload without them prints no calendar line.
			if (data.UseOfficeCalendar ?? false)
				s.AppendLine("The office calendar is used.");
			else if (data.UseCountryCalendar ?? false)
				s.AppendLine("The country calendar is used.");

			s.AppendLine("All times are local for ticketing office.");

			// The reason why a true void is not possible is added only when the text is not blank.
			if (!string.IsNullOrWhiteSpace(data.Reason))
			{
				s.Append("A true ticket voiding is not possible: ").AppendLine(data.Reason);
			}

			return s.ToString();
		}

		public class Data : DataBase
		{
			public VoidPeriodEnum? VoidPeriod { get; set; }

			public bool Result { get; set; }

			public string Pcc { get; set; }

			public DateTime? VoidDate { get; set; }

			public DateTime? OfficeDate { get; set; }

			public DateTime? Issued { get; set; }

			public string TicketNo { get; set; }

			public bool? UseOfficeCalendar { get; set; }

			public bool? UseCountryCalendar { get; set; }

			public DateTime? VoidEndUtc { get; set; }

			public string Reason { get; set; }
		}
	}
}
