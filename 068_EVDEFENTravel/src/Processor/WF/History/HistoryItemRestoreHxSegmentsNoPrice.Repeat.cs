/*
 * Records an informational history event that carries one error string, and shows that string as
 * the event details. Unlike the other restore items, Record returns the HistoryEvent produced by
 * the base Record call.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemRestoreHxSegmentsNoPrice : HistoryItemBase
{
	private const int Id = 3166;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;



	public HistoryItemRestoreHxSegmentsNoPrice() : base(Id, ItemClass, 0) { }



	public class Data
	{
		public string Error { get; set; }
	}



	public static HistoryEvent Record(DataContext context,
		GdsSession gdsSession, string error)
	{
		return Record(context, Id, ItemClass, gdsSession, new Data
		{
			Error = error
		});
	}



	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "No current value for reservation after segments restore.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Returns null when the event has no Data, and otherwise the stored error, which may
		// itself be null.
		return data?.Error;
	}
}
