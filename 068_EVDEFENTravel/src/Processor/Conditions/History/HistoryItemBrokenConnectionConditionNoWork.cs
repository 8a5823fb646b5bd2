/*
 * Records that a Minimum Connecting Time check took its result from the configured ambiguous
 * behaviour, and renders that choice with the segment list. RecordAsync stores the behaviour and
 * all segments. ShowDetails rebuilds a sentence naming the outcome, then lists the segments.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Text;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
///     History event for Minimum Connecting Time is completed with default result .
/// </summary>
public class HistoryItemBrokenConnectionConditionNoWork : HistoryItemConditionBase
{
	private const int Id = 7000 + 68;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBrokenConnectionConditionNoWork() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionCondition condition,
		GdsFlightSegment[] allFlightSegments, AmbiguousBehaviourEnum ambiguousBehaviour, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Behaviour = ambiguousBehaviour,
			AllFlightSegments = allFlightSegments,
		};

		return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Minimum Connecting Time check completed with predefined result.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);

		// Without stored data there are no details at all, not even the fixed sentence.
		if (d == null) return null;

		var sb = new StringBuilder();

		sb.Append("No flight segments to check. The check result is set according to the setting: ");

		// Maps the setting to the displayed outcome: Ok to True, Fail to False and Fatal to Error.
		// Any other value adds nothing after the colon.
		switch (d.Behaviour)
		{
			case AmbiguousBehaviourEnum.Ok:
				sb.AppendLine("True");
				break;
			case AmbiguousBehaviourEnum.Fail:
				sb.AppendLine("False");
				break;
			case AmbiguousBehaviourEnum.Fatal:
				sb.AppendLine("Error");
				break;
		}

		// The list appears only for a non-null, non-empty array, one segment per line via
		// ToHumanString(false).
		if (d.AllFlightSegments is { Length: not 0 })
		{
			sb.AppendLine("Flight segments:");

			foreach (var _ in d.AllFlightSegments)
			{
				sb.AppendLine(_.ToHumanString(false));
			}
		}


		return sb.ToString();
	}

	public class Data : DataBase
	{
		public GdsFlightSegment[] AllFlightSegments { get; set; }
		public AmbiguousBehaviourEnum Behaviour { get; set; }
	}
}
