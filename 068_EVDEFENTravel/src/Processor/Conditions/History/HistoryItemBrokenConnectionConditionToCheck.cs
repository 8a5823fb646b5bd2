/*
 * Records which part of an itinerary a Minimum Connecting Time check will cover, and lists those
 * segments in the details.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemBrokenConnectionConditionToCheck : HistoryItemConditionBase
{
	private const int Id = 7000 + 66;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBrokenConnectionConditionToCheck() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionCondition condition, GdsFlightSegment[] segments, 
		CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Segments = segments?.Select(x => new GdsTinyFlightSegment(x)).ToArray(),
		};

		return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Minimum Connecting Time will be checked for part of itinerary.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);
		
		// Missing data and a null or empty list give null. Otherwise the result is a header line
		// followed by one segment per line.
		return d?.Segments?.Length > 0 ? $"Segments to check:\n{string.Join("\n", d.Segments.Select(x=>x.ToHumanString(false)))}" : null;
	}


	public class Data : DataBase
	{
		public GdsTinyFlightSegment[] Segments { get; set; }
	}
}
