/*
 * Records and renders a history entry stating that the reservation value is unchanged since it was
 * last processed. RecordAsync stores the title, the session's GDS type and a new-masks flag in
 * Data through FastRecordAsync, and ShowTitle reads that Data back from the event to build the
 * message.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOfflineNoChanges : HistoryItemBase
{
	private const int Id = 3024;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	public HistoryItemOfflineNoChanges()
		: base(Id, WorkHistoryItemClassEnum.Debug, SpecialIndicatorEnum.None)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string? historyTitle, bool newMasks = false, CancellationToken ct = default(CancellationToken))
	{
		// A null title makes this a Debug entry. Any other title, even an empty one, makes it an
		// Info entry.
		return FastRecordAsync(context, Id, (historyTitle == null) ? (WorkHistoryItemClassEnum.Debug) : (WorkHistoryItemClassEnum.Info), gdsSession, new Data
		{
			HistoryTitle = historyTitle,
			Gds = gdsSession.GDSType,
			NewMasks = newMasks
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// This check covers a missing Data object as well as a blank title, so both get the bare
		// sentence.
		if (string.IsNullOrWhiteSpace(data?.HistoryTitle))
		{
			return "The reservation value has not been changed outside of this scheme since it was last processed.";
		}
		if (data.NewMasks)
		{
			// The stored Gds is used only here, to name the created item through PqName.
			return data.HistoryTitle + ". The reservation value has not been changed outside of this scheme since it was last processed. But a new " + GdsSession.PqName(data.Gds) + " was created.";
		}
		return data.HistoryTitle + ". The reservation value has not been changed outside of this scheme since it was last processed.";
	}

	public class Data
	{
		public string? HistoryTitle { get; set; }

		public GdsEnum Gds { get; set; }

		public bool NewMasks { get; set; }
	}
}
