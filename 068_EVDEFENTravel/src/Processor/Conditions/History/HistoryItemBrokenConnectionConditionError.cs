/*
 * Records a Minimum Connecting Time check that ended in error, keeping the error text and,
 * optionally, every flight segment, and renders them as multi-line details. Unlike the Fail,
 * NoWork, Ok and ToCheck events, it records through RecordAsync, whose task yields a HistoryEvent.
 * It is classed as Error.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
///     History event for Minimum Connecting Time condition handling with error.
/// </summary>
public class HistoryItemBrokenConnectionConditionError : HistoryItemConditionBase
{
	private const int Id = 7000 + 34;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemBrokenConnectionConditionError() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionCondition condition, string result,
		GdsFlightSegment[] allFlightSegments = null, CancellationToken ct = default)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Result = result,
			AllFlightSegments = allFlightSegments,
		};

		return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		// The title is fixed and does not read the stored data.
		return "Minimum Connecting Time check completed with error.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);

		if (d == null) return null;

		var sb = new StringBuilder();

		if (!string.IsNullOrWhiteSpace(d.Result))
			sb.AppendLine(d.Result);


		// The property pattern matches only a non-null, non-empty array, so the header is skipped
		// when there are no segments.
		if (d.AllFlightSegments is { Length: not 0 })
		{
			sb.AppendLine("Flight segments:");
			foreach (var _ in d.AllFlightSegments)
			{
				sb.AppendLine(_.ToHumanString(false));
			}
		}


		// If data is present but has blank result text and no segments, this returns an empty
		// string rather than null.
		return sb.ToString();
	}

	public class Data : DataBase
	{
		public string Result { get; set; }
		public GdsFlightSegment[] AllFlightSegments { get; set; }
	}
}
