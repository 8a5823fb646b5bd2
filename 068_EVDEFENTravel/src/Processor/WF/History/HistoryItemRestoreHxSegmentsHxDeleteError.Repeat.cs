/*
 * Records an error when flight segments could not be deleted. Record stores the error text and
 * turns each segment into a readable string at that moment. ShowDetails lists the error followed
 * by the segments to delete.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemRestoreHxSegmentsHxDeleteError: HistoryItemBase
{
	const int Id = 3165;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemRestoreHxSegmentsHxDeleteError() : base(Id, ItemClass)
    {
    }

	public static void Record(DataContext context, GdsSession gdsSession, string error, IEnumerable<GdsFlightSegment> segments)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Error = error,
			Segments = segments != null ? segments.Select(x => x.ToHumanString(false)).ToArray() : null,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot delete segments.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data?.Segments == null)
			return null;
		// The heading lines end with \n while the segment lines are joined with \r\n.
		return "Error: " + data.Error + "\nTo delete:\n" + string.Join("\r\n", data.Segments);
	}

	public class Data
	{
		public string Error { get; set; }
		public string[] Segments { get; set; }
	}
}
