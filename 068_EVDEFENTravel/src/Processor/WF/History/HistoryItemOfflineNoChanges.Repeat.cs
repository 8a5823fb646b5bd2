/*
 * Records and displays a history entry saying that the reservation value has not changed outside
 * this scheme since it was last processed. Record packs the title, the GDS type and a new-masks
 * flag into Data and passes them to FastRecord. ShowTitle reads the stored Data back to build the
 * displayed sentence.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOfflineNoChanges : HistoryItemBase
{
	const int Id = 3024;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

	public HistoryItemOfflineNoChanges()
		: base(Id, ItemClass)
	{ }

	public static void Record(DataContext context, GdsSession gdsSession, string historyTitle, bool newMasks = false)
	{
		// The entry is classed as ItemClass (Unclassified) only when historyTitle is null. Any
		// title, even an empty one, makes the entry Info.
		FastRecord(context, Id, historyTitle == null ? ItemClass : WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			HistoryTitle = historyTitle,
			Gds = gdsSession.GDSType,
			NewMasks = newMasks,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A blank or missing title returns the plain message whatever NewMasks holds. The note
		// about a newly created entry therefore appears only when there is a title.
		if (string.IsNullOrWhiteSpace(data?.HistoryTitle))
			return "The reservation value has not been changed outside of this scheme since it was last processed.";
		else if (data.NewMasks)
			return data.HistoryTitle + ". The reservation value has not been changed outside of this scheme since it was last processed. But a new " + GdsSession.PqName(data.Gds) + " was created.";
		else
			return data.HistoryTitle + ". The reservation value has not been changed outside of this scheme since it was last processed.";
	}

	public class Data
	{
		public string HistoryTitle { get; set; }
		public GdsEnum Gds { get; set; }
		public bool NewMasks { get; set; }
	}
}
