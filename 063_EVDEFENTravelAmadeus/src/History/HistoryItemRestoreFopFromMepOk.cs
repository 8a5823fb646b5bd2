/*
 * Synchronously records a Trace-class history event with an empty payload and returns a fixed
 * success title when the event is shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreFopFromMepOk : HistoryItemBase
{
	private const Int32 Id = 13003;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	#region [Construction]

	public HistoryItemRestoreFopFromMepOk() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static void Record(DataContext context,
		AmadeusSession                          session)
	{
		// Data has no fields, so the stored event carries no detail, and ShowTitle does not read
		// any.
		FastRecord(context, Id, ItemClass, session, new Data());
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "FOP restored from MEP";
	}

	#endregion

	#region [Data]

	public class Data
	{
	}

	#endregion
}
