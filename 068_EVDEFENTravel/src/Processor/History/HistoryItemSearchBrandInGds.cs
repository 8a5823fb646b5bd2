/*
 * Records a history event for checking brand use on a single fare component in the session's GDS.
 * The title shows the GDS and the details show the component.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemSearchBrandInGds : HistoryItemBase
{
	public class Data
	{
		public GdsEnum             Gds { get; set; }
		public GdsFareComponent    FareComponent { get; set; }
	}
	private const int Id = 1047;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

	public HistoryItemSearchBrandInGds()
		: base( Id, ItemClass)
	{ }

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFareComponent fareComponent, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, FareComponent = fareComponent}, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// When the payload cannot be read, the title falls back to GdsEnum.Unknown instead of
		// failing.
		return $"Checking the possible use of the brand in the {data?.Gds ?? GdsEnum.Unknown}.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data    = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		
		// A null fare component is interpolated as an empty string after the tab.
		return $"Lookup for fare component:\n\t{data.FareComponent}";
	}
}
