/*
 * Records that a Minimum Connecting Time check on a ticket condition was not satisfied. It stores
 * the GDS result text and a flag that, when set, marks the response as matching neither the
 * positive nor the explicit error lists.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
///     History event for Minimum Connecting Time condition rejection.
/// </summary>
public class HistoryItemBrokenConnectionTicketConditionFail : HistoryItemConditionBase
{
	/// <summary>
	/// This evaluates to 7102. The event is classed as Info even though it reports a rejection.
	/// </summary>
	private const int Id = 7000 + 102;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemBrokenConnectionTicketConditionFail() : base(Id, ItemClass)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionTicketCondition condition,
		string result, bool unknownError, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Result = result,
			UnknownError = unknownError,
		};

		// The GDS session is passed along with the data.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Minimum Connecting Time condition is not satisfied.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var d = GetData<Data>(historyEvent);
		if (d == null) return null;
		// When UnknownError is unset, the raw result is shown and may be null. When it is set, an
		// explanatory line comes first.
		return d.UnknownError ? $"The GDS response is not in either the list of positive responses or the list of explicit errors:\n{d.Result}" : d.Result;
	}

	public class Data : DataBase
	{
		public string Result { get; set; }
		public bool UnknownError { get; set; }
	}
}
