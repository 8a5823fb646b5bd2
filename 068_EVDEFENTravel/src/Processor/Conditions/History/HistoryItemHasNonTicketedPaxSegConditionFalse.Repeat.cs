/*
 * Records and renders the history entry for a passing ticketing check. Record stores each ticket's
 * passenger name and status, keyed by display number, and ShowDetails later reads that stored map
 * back to print one line per ticket.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasNonTicketedPaxSegConditionFalse : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
{
	private const int Id = 7018;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemHasNonTicketedPaxSegConditionFalse() : base(Id, ItemClass)
	{ }

	public static void Record(DataContext context, HasNonTicketedPaxSegCondition condition,
		Travel.DataFabric.GdsBooking book, Travel.DataFabric.GdsTicketTiny[] tkts)
	{
		EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null
			, new Data
			{
				ConditionId = condition.Id,
				Tickets = tkts?.ToDictionary(x => x.DisplayTicketNo, y =>
				{
					var pax = y.GetPassenger(context, book);
					return (pax?.FullName?.Capitalize(), y.StatusString);
				})
			});
	}

	public override string? ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		return $"All passengers and segments are ticketed.";
	}

	public override string? ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = historyEvent.GetData<Data>();
		if (data?.Tickets?.Any() != true) return null;
		// Each line is name, ticket number and StatusString, separated by tabs; a missing
		// passenger name leaves the first column empty.
		return string.Join("\n", data.Tickets.Select(x => $"{x.Value.Item1}\t{x.Key}\t{x.Value.Item2}"));
	}

	public class Data : DataBase
	{
		public Dictionary<string, (string? fullPaxName, string segments)>? Tickets { get; set; }
	}
}
