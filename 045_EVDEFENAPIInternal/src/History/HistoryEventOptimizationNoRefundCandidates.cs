/*
 * Records and shows an informational history entry for an optimization run stopped because refund
 * eligibility could not be determined. Record stores the event with the session and an empty
 * payload, and both Show methods return fixed text without reading it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.API.Internal.History;

public class HistoryEventOptimizationNoRefundCandidates : HistoryItemBase
{
	private const int Id = 14101;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryEventOptimizationNoRefundCandidates() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, GdsSessionOptimization gdsSession)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data());
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "An error occurred while determining ticket refund eligibility.";
	}
	
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return "The optimization attempt was canceled because a refund assessment is unavailable.";
	}

	/// <summary>
	/// Empty payload type, marked so both JSON libraries can rebuild it when the event is read
	/// back.
	/// </summary>
	[method: Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
	public class Data();
}
