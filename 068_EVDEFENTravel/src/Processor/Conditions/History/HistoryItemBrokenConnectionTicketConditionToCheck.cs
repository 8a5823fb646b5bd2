/*
 * Records and renders the history entry listing which part of an itinerary the Minimum Connecting
 * Time check is about to examine. RecordAsync converts each given segment to a
 * GdsTinyFlightSegment and stores the result with the condition id and ticket number through
 * FastRecordAsync. ShowDetails reads that Data back and prints a ticket line and one tab-indented
 * line per segment.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemBrokenConnectionTicketConditionToCheck :
		HistoryItemConditionBase
	{
		private const int Id = 7101;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // worth to see

		public HistoryItemBrokenConnectionTicketConditionToCheck() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionTicketCondition condition, GdsFlightSegment[]? segments, string? tktDisplayTicketNo, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data()
			{
				ConditionId = condition.Id,
				Segments = segments?.Select(x => new GdsTinyFlightSegment(x)).ToArray(),
				TicketNo = tktDisplayTicketNo
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Minimum Connecting Time will be checked for part of itinerary.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data is null) return null;

			var res = new StringBuilder();

			// A blank or whitespace ticket number is left out, so an entry may show only segments.
			// With neither a ticket nor segments it returns an empty string.
			if (!string.IsNullOrWhiteSpace(data.TicketNo)) res.Append("Processing ticket: ").AppendLine(data.TicketNo);
			if (data.Segments?.Length > 0)
			{
				res.AppendLine("Segments to check:");
				foreach (var fs in data.Segments)
				{
					res.Append('\t').AppendLine(fs.ToHumanString(false));
				}
			}

			return res.ToString();
		}

		public class Data : HistoryItemConditionBase.DataBase
		{
			public GdsTinyFlightSegment[]? Segments { get; set; }
			public string? TicketNo { get; set; }
		}
	}
}
