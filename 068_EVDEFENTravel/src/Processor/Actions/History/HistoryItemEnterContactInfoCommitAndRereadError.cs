/*
 * Records a warning history event when contact info cannot be committed to the GDS and the PNR
 * reread, keeping the session's last command error. Unlike the fast path, Record returns the
 * created event. The details view shows only that stored error text, or null if the payload cannot
 * be read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEnterContactInfoCommitAndRereadError : HistoryItemBase
{
	public class Data
	{
		public string Error { get; set; }
	}

	private const int Id = 5166;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemEnterContactInfoCommitAndRereadError()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.Standard)
	{
	}

	public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
	{
		return HistoryItemBase.Record(context, Id, WorkHistoryItemClassEnum.Warning, gdsSession, new Data
		{
			Error = gdsSession.LastCommandError
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot commit changes to GDS and reread PNR.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return HistoryItemBase.GetData<Data>(historyEvent)?.Error;
	}
}
