/*
 * Synchronously records a Warning-class history event holding the session's last command error and
 * returns the recorded event; ShowDetails later reads that error back out of the stored payload.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentNoAnswer : HistoryItemBase
{
	private const Int32 Id = 13007;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	#region [Construction]

	public HistoryItemRestoreHxSegmentNoAnswer() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static HistoryEvent Record(DataContext context,
		GdsSession                                 gdsSession)
	{
		// The error string is captured now, so the event keeps the value from call time even if
		// the session's LastCommandError changes later; a null gdsSession throws here.
		var h = Record(context, Id, ItemClass, gdsSession, new Data
		{
			Error = gdsSession.LastCommandError
		});

		return h;
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Error on HX segment status recover";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// An event without Data yields null details through the null-conditional access.
		var data = GetData<Data>(historyEvent);

		return data?.Error;
	}

	#endregion

	#region [Data]

	public class Data
	{
		public String Error { get; set; }
	}

	#endregion
}
