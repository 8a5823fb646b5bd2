/*
 * Records and renders an error history event raised when changing a ticketing element fails.
 * Record copies the session's last command error and the step settings from the action into a Data
 * payload and stores it through FastRecord. ShowTitle and ShowDetails later read that payload back
 * with GetData to build the displayed text.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// unexpected problems with modification of ticketing element.
	/// </summary>
	public class HistoryItemTkElementModificationProblem : HistoryItemBase
	{
		private const Int32 Id = 5363;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Data.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// Error (if any)
			/// </summary>
			public string Error { get; set; }

			/// <summary>
			/// Action specification.
			/// </summary>
			public UpdateTkDateTypeEnum UpdateTkDateType { get; set; }

			/// <summary>
			/// Action specification.
			/// </summary>
			public int Days { get; set; }

			/// <summary>
			/// Action specification.
			/// </summary>
			public DateTime? DateTime { get; set; }

			/// <summary>
			/// Action specification.
			/// </summary>
			public TimeSpan? Time { get; set; }
		}

		/// <summary>
		/// Ctor.
		/// </summary>
		public HistoryItemTkElementModificationProblem()
			: base(Id, ItemClass)
		{
		}

		/// <summary>Problem during ticketing element modification.</summary>
		public static void Record(DataContext context, EVDEFEN.Travel.DataFabric.Gds.GdsSession gdsSession, GdsUpdateTkElementAction action)
		{
			// A null session leaves Error null, but action is read directly, so it must not be
			// null.
			FastRecord(context, Id, ItemClass, session: gdsSession, data: new Data()
			{
				Error = gdsSession?.LastCommandError,
				UpdateTkDateType = action.UpdateTkDateType,
				Days = action.Days,
				DateTime = action.DateTime,
				Time = action.Time,
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return "Problems during Tk element modification";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			var s = new StringBuilder();
			// A missing or whitespace-only error is left out, so the text may start directly with
			// the step settings.
			if (!string.IsNullOrWhiteSpace(data.Error))
				s.Append("Error: ").AppendLine(data.Error);
			s.AppendLine("Step settings:");
			s.Append("Date calc type: ").AppendLine(data.UpdateTkDateType.ToHumanString());
			// Days is shown for every date type except Absolute, which uses a fixed date instead.
			if (data.UpdateTkDateType != UpdateTkDateTypeEnum.Absolute)
				s.Append("Days: ").AppendLine(data.Days.ToString());
			// The time of day is added only when it is not midnight; at midnight the line holds
			// the short date followed by a trailing space.
			if (data.UpdateTkDateType == UpdateTkDateTypeEnum.Absolute && data.DateTime.HasValue)
				s.Append("Date (time): ").AppendLine($"{data.DateTime.Value.ToCCShortDateString()} {(data.DateTime.Value.TimeOfDay != TimeSpan.Zero ? data.DateTime.Value.ToCCShortTimeString() : "")}");
			// Time is printed whatever the date type, in the default TimeSpan format such as
			// 14:30:00.
			if (data.Time.HasValue)
				s.Append("Time: ").AppendLine(data.Time.Value.ToString());
			return s.ToString();
		}
	}
}
