/*
 * Records and renders the outcome of a route (place) check. Record freezes everything into strings
 * when it is called: segments become human-readable text, and the include and exclude codes are
 * de-duplicated and sorted. ShowTitle renders only pass or fail. ShowDetails rebuilds a report
 * from the stored flags, segment lines and filters, and expands each code into a place name at
 * display time.
 */
using System.Text;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:5462
	public class HistoryItemBookingPlaceConditionResult : Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 5462;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Info;

		public HistoryItemBookingPlaceConditionResult() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, BookingPlaceCondition condition,
			bool result, IFlightSegment[] segments, IEnumerable<string> include, IEnumerable<string> exclude)
		{
			// No session is attached. CheckAll is taken from the condition's SegmentCheck at
			// record time, so later edits to the condition do not change stored entries.
			FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				Ok = result,
				CheckAll = condition.SegmentCheck == SegmentCheckEnum.All,
				Segments = segments?.Select(x => x.ToHumanString(false)).ToArray(),
				Include = include?.Distinct().OrderBy(x => x).ToArray(),
				Exclude = exclude?.Distinct().OrderBy(x => x).ToArray()
			}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			// Returns the stored payload, or null when the entry has none.
			var data = GetData<Data>(historyEvent);
			// A missing payload reads as False.
			return $"Route check is {(data?.Ok == true ? "True" : "False")}";
		}

		public override string ShowDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return null;
			var sb = new StringBuilder();
			// The wording depends on CheckAll. For All, a pass means every segment matched; for
			// any, a pass means at least one did.
			if (data.CheckAll)
			{
				sb.AppendLine(data.Ok ? "All tested segments match the condition." : "One of the tested segments does not match the condition.");
			}
			else
			{
				sb.AppendLine(data.Ok ? "One of the tested segments matches the condition." : "All tested segments do not match the condition.");
			}
			// A single segment stays on one line, and several are listed tab-indented under a
			// heading.
			if (data.Segments?.Length == 1)
			{
				sb.Append("Segment: ").AppendLine(data.Segments[0]);
			}
			else if (data.Segments?.Length > 1)
			{
				sb.AppendLine("Segments:");
				foreach(var segment in data.Segments)
				{
					sb.Append('\t').AppendLine(segment);
				}
			}
			// Each code is expanded into a place name when shown, using the current context rather
			// than anything stored.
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

		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public bool Ok { get; set; }
			public string[] Include { get; set; }
			public string[] Exclude { get; set; }
			public bool CheckAll { get; set; }
			public string[] Segments { get; set; }
		}
	}
}
