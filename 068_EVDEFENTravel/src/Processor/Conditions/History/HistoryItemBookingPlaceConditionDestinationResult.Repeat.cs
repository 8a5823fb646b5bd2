/*
 * Records the result of a booking-place condition's destination check, with the destination's IATA
 * code and the include and exclude code lists, and renders them as plain text or HTML. Record
 * normalises both lists, while a null list stays null. Both renderers emit a section only when its
 * value is present. Filter codes pass through Place.IataCodeToHumanString, but Destination is
 * shown as the raw code.
 */
using System.Text;
using EVDEFEN.Travel.DataFabric;
using BelbeRix.Html;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:5288
	public class HistoryItemBookingPlaceConditionDestinationResult : Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 5288;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Info;

		public HistoryItemBookingPlaceConditionDestinationResult() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, BookingPlaceCondition condition, Place destination,
			bool result, IEnumerable<string> include, IEnumerable<string> exclude)
		{
			// Lists are de-duplicated and sorted with the default string comparer, so include
			// ["MOW","LED","MOW"] is stored as ["LED","MOW"]. A null destination stores a null
			// code.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Ok = result,
				Destination = destination?.IataCode,
				Include = include?.Distinct().OrderBy(x => x).ToArray(),
				Exclude = exclude?.Distinct().OrderBy(x => x).ToArray()
			}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Missing data reports "False", the same as a failed check.
			return $"Destination check is {(data?.Ok == true ? "True" : "False")}";
		}

		public override string ShowDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			var sb = new StringBuilder();
			// Each section ends with AppendLine, so the output has a trailing newline. If nothing
			// is set, the result is an empty string, not null.
			if (data.Destination != null)
			{
				sb.Append($"Destination code: ").AppendLine(data.Destination);
			}
			if (data.Include?.Length > 0)
			{
				sb.AppendFormat("Include filter: {0}",
					string.Join(", ", data.Include.Select(x => Place.IataCodeToHumanString(context, x))));
				sb.AppendLine();
			}
			if (data.Exclude?.Length > 0)
			{
				sb.AppendFormat("Exclude filter: {0}",
					string.Join(", ", data.Exclude.Select(x => Place.IataCodeToHumanString(context, x))));
				sb.AppendLine();
			}
			return sb.ToString();
		}
		/// <summary>
		/// Builds the same three sections as ShowDetails, but frames each one with DivStart and
		/// DivEnd instead of line breaks.
		/// </summary>
		public override string ShowHtmlDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			var sb = new StringBuilder();
			if (data.Destination != null)
			{
				sb.DivStart().Append("Destination code: ").Append(data.Destination).DivEnd();
			}
			if (data.Include?.Length > 0)
			{
				sb.DivStart().Append("Include filter: ");
				// The first flag places ", " only between items, and the list then ends with a
				// period. For example, two codes give "A, B.".
				bool first = true;
				foreach (var place in data.Include)
				{
					if (first) first = false;
					else sb.Append(", ");
					sb.Append(Place.IataCodeToHumanString(context, place));
				}
				sb.Append('.').DivEnd();
			}
			if (data.Exclude?.Length > 0)
			{
				sb.DivStart().Append("Exclude filter: ");
				bool first = true;
				foreach (var place in data.Exclude)
				{
					if (first) first = false;
					else sb.Append(", ");
					sb.Append(Place.IataCodeToHumanString(context, place));
				}
				sb.Append('.').DivEnd();
			}
			return sb.ToString();
		}

		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public bool Ok { get; set; }
			public string[] Include { get; set; }
			public string[] Exclude { get; set; }
			public string Destination { get; set; }
		}
	}
}
