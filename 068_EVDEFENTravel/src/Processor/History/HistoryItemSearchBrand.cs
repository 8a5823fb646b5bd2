/*
 * Records a history event listing the fare components for which brand use is being checked,
 * together with the session's GDS, and shows the components as an indented list.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemSearchBrand : HistoryItemBase
{
	public class Data
	{
		public GdsEnum             Gds { get; set; }
		public GdsFareComponent[]  FareComponents { get; set; }
	}
	private const int Id = 1045;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

	public HistoryItemSearchBrand()
		: base( Id, ItemClass)
	{ }

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFareComponent[] fareComponents, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, FareComponents = fareComponents}, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Checking the possible use of the brand.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data    = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		
		// The wording is singular only for exactly one component. The first entry is prefixed with
		// "\n\t" and later ones are joined with "\r\n\t", so each component sits on its own
		// tab-indented line. A null entry prints as empty.
		return "Lookup for the " + (data.FareComponents.Length == 1 ? "following case":"following cases") + ":\n\t" + string.Join("\r\n\t", data.FareComponents.Select(x => x?.ToString()));
	}

}
