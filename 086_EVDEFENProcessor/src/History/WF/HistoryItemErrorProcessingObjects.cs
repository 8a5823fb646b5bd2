/*
 * An error history item with no payload, written when objects for processing could not be
 * prepared. It derives from HistoryItemBase rather than the step base. Its Data is an empty class
 * outside DataBase, so no step id is stored, and the title is a fixed message.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemErrorProcessingObjects : HistoryItemBase
{
	private const int Id = 1064;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemErrorProcessingObjects() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, CancellationToken ct = default)
	{
		var data = new Data();
		
		return RecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public static HistoryEvent Record(DataContext context)
	{
	    return Record(context, Id, ItemClass, null, new Data());
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Impossible to prepare objects for processing.";
	}

	public class Data
	{
	}
}
