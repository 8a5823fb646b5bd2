/*
 * Synchronously records a Trace-class history event with an empty payload and returns a fixed
 * title whenever that event is displayed.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreFopFromMepNo : HistoryItemBase
{
	private const Int32 Id = 13005;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	#region [Construction]

	public HistoryItemRestoreFopFromMepNo() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	/// <summary>
	/// Returns nothing, so callers cannot inspect the recorded event; an empty Data instance is
	/// still passed as the payload.
	/// </summary>
	public static void Record(DataContext context,
		AmadeusSession                          session)
	{
		FastRecord(context, Id, ItemClass, session, new Data());
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "No MEP to restore FOP.";
	}

	#endregion

	#region [Data]

	public class Data
	{
	}

	#endregion
}
