/*
 * Records the optional services that still have no EMD number as an "Unable to issue EMD" history
 * entry. Each service is turned into a display string using the booking's passengers, duplicates
 * are removed, and ShowDetails prints one service per line.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	/// <summary>
	/// Unable to issue EMD.
	/// </summary>
	public class HistoryItemIssueEmdNotIssued : HistoryItemBase
	{
		private const int Id = 5268;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemIssueEmdNotIssued() : base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public class Data
		{
			public string[] Services { get; set; }
		}

		public static HistoryEvent Record(DataContext context, GdsOptionalService[] services, GdsBooking book)
		{
			// Passengers are loaded once and handed to each service's ToString.
			var allPaxes = book.GetPassengers(context, false);
			return Record(context, Id, ItemClass, null, new Data
			{
				Services = services != null ? services.Where(x => string.IsNullOrWhiteSpace(x.EmdNumbersString)).Select(x => x.ToString(true, allPaxes)).Distinct().ToArray() : null
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Unable to issue EMD:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Services == null)
				return null;
			// Lines are joined with a bare "\n", not the platform newline.
			return string.Join("\n", data.Services);
		}
	}
}
