/*
 * Records that a Minimum Connecting Time condition was satisfied, storing only the condition id
 * and passing the GDS session along. The title is a fixed sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
///     History event for Minimum Connecting Time condition satisfaction.
/// </summary>
public class HistoryItemBrokenConnectionConditionOk : HistoryItemConditionBase
{
	private const int Id = 7000 + 36;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBrokenConnectionConditionOk() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionCondition condition,
		CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
		};

		return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Minimum Connecting Time condition is satisfied.";
	}

	/// <summary>
	/// This type adds no fields, so the event carries only what DataBase holds, such as the
	/// ConditionId set in RecordAsync.
	/// </summary>
	public class Data : DataBase
	{
	}
}
