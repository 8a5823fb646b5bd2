/*
 * Records the place codes collected from a reservation for a condition, along with its include and
 * exclude filters and the codes left to check, and lists them as text. Record reduces both Place
 * collections to IATA code strings and normalises the filter lists. ShowDetails prints the raw
 * codes as stored, one section per non-empty array.
 */
using System.Text;
using EVDEFEN.Travel.Processor.Conditions.FlightConditions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:5286
	public class HistoryItemBookingPlaceConditionPlaces : Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 5286;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Debug;

		public HistoryItemBookingPlaceConditionPlaces() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, ICondition condition, Place[] collected,
			List<Place> filtered, List<string> include, List<string> exclude)
		{
			// Places that are null or have a null IataCode are dropped, then codes are
			// de-duplicated and sorted. For example, [LED, null, MOW, LED] becomes ["LED","MOW"].
			// Null inputs stay null.
			FastRecord(context, Id, ItemClass, null, new Data
				{
					ConditionId = condition.Id,
					Collected = collected?.Where(x => x?.IataCode != null).Select(x => x.IataCode).Distinct().OrderBy(x => x).ToArray(),
					Include = include?.Distinct().OrderBy(x => x).ToArray(),
					Exclude = exclude?.Distinct().OrderBy(x => x).ToArray(),
					Filtered = filtered?.Where(x => x?.IataCode != null).Select(x => x.IataCode).Distinct().OrderBy(x => x).ToArray()
				}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			// The title is fixed and does not depend on the stored data.
			return "Reservation places:";
		}

		public override string ShowDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			var sb = new StringBuilder();
			if (data.Collected?.Length > 0)
			{
				sb.AppendFormat("Collected place codes from reservation: {0}",
					string.Join(", ", data.Collected));
				sb.AppendLine();
			}
			if (data.Include?.Length > 0)
			{
				sb.AppendFormat("Include filter: {0}",
					string.Join(", ", data.Include));
				sb.AppendLine();
			}
			if (data.Exclude?.Length > 0)
			{
				sb.AppendFormat("Exclude filter: {0}",
					string.Join(", ", data.Exclude));
				sb.AppendLine();
			}
			// This last section has no AppendLine, so the text ends without a newline when
			// Filtered is present.
			if (data.Filtered?.Length > 0)
			{
				sb.AppendFormat("Codes to check: {0}",
					string.Join(", ", data.Filtered));
			}
			return sb.ToString();
		}

		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public string[] Collected { get; set; }
			public string[] Include { get; set; }
			public string[] Exclude { get; set; }
			public string[] Filtered { get; set; }
		}
	}
}
