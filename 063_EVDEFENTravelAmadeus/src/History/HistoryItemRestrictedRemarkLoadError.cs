/*
 * Synchronously records a Debug-class event for a failed PNR read while loading restricted
 * remarks, storing the office code and exception message; ShowTitle names the office when one was
 * stored, and ShowDetails returns the message.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestrictedRemarkLoadError : HistoryItemBase
{
	private const Int32 Id = 13002;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	#region [Construction]

	public HistoryItemRestrictedRemarkLoadError() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static void Record(DataContext context,
		AmadeusSession                          session,
		String                                  pcc,
		String                                  exceptionMessage)
	{
		// Only the message text is stored, so the event holds no stack trace or exception type.
		FastRecord(context, Id, ItemClass, session, new Data
		{
			Pcc   = pcc,
			Error = exceptionMessage
		});
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// The property pattern matches only a non-null Data whose Pcc is not null; an empty Pcc
		// still matches and yields a title with a blank office.
		return data is { Pcc: not null }
			? "Error reading PNR using office " + data.Pcc + " when trying to read restricted remarks."
			: "Error reading PNR when trying to read restricted remarks.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// The stored message is returned, or null when no Data was read.
		return data?.Error;
	}

	#endregion

	#region [Data]

	public class Data
	{
		public String Pcc   { get; set; }
		public String Error { get; set; }
	}

	#endregion
}
