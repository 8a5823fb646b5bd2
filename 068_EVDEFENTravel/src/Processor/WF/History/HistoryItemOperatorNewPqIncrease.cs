/*
 * Records a history entry for a reservation total change caused by a new fixed item that the
 * operator created. It keeps the title, the GDS type, the amount and the created items. ShowTitle
 * names the item kind through GdsSession.PqName for the stored GDS type and words the amount by
 * its sign. ShowDetails lists the stored items with GdsPqHelper.Display.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemOperatorNewPqIncrease : HistoryItemBase
{
	private const int Id = 3056;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemOperatorNewPqIncrease()
		: base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string? historyTitle, MoneyValue operatorIncrease, GdsFixedPQ[] pqs, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			HistoryTitle = historyTitle,
			Increase = operatorIncrease,
			Pqs = pqs
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.Increase == null)
		{
			// With no Data, the default GdsEnum value is used to pick the name.
			return "The reservation value changed due to new " + GdsSession.PqName(data?.Gds ?? default(GdsEnum)) + " created by the operator.";
		}
		// A positive amount reads as an increase. A zero or negative amount is negated and reads
		// as a decrease, so -15 shows as "decreased of 15".
		if (data.Increase!.Amount > 0m)
		{
			return $"{data.HistoryTitle}. Reservation total increase of {data.Increase!.ToMoneyString()} due to new {GdsSession.PqName(data?.Gds ?? default(GdsEnum))} created by the operator.";
		}
		return $"{data.HistoryTitle}. Reservation total decreased of {(-data.Increase!).ToMoneyString()} due to new {GdsSession.PqName(data?.Gds ?? default(GdsEnum))} created by the operator.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		GdsFixedPQ[]? pqs = GetData<Data>(historyEvent)?.Pqs;
		// When no items were stored, there is no details section.
		return (pqs == null) ? null : GdsPqHelper.Display(pqs, GdsPQ.DisplayFlags.All, false);
	}

	public class Data
	{
		public string? HistoryTitle { get; set; }

		public GdsEnum Gds { get; set; }

		public MoneyValue? Increase { get; set; }

		public GdsFixedPQ[]? Pqs { get; set; }
	}
}
