/*
 * Synchronously records a Debug-class event for the outcome of loading restricted remarks, storing
 * the office code and the count of updated remarks, and builds its title from them, with a generic
 * title when no Data is found.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestrictedRemarkLoaded : HistoryItemBase
{
	private const Int32 Id = 13001;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	#region [Construction]

	public HistoryItemRestrictedRemarkLoaded() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static void Record(DataContext context,
		AmadeusSession                          session,
		String                                  pcc,
		Int32                                   updatedRemarksCount)
	{
		// The count is stored exactly as passed; nothing here rejects negative values.
		FastRecord(context, Id, ItemClass, session, new Data
		{
			Pcc   = pcc,
			Count = updatedRemarksCount
		});
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Missing Data gives a fixed generic title instead of a null dereference.
		if (data == null)
			return "Restricted remarks load result";

		// Only Count greater than zero reports loaded remarks, for example "2 restricted remarks
		// loaded via OfficeId X1."; a count of 0 gives "Restricted remarks not loaded via OfficeId
		// X1. PNR has been read."
		return data.Count > 0
			? $"{data.Count} restricted remarks loaded via OfficeId {data.Pcc}."
			: "Restricted remarks not loaded via OfficeId " + data.Pcc + ". PNR has been read.";
	}

	#endregion

	#region [Data]

	public class Data
	{
		public String Pcc   { get; set; }
		public Int32  Count { get; set; }
	}

	#endregion
}
