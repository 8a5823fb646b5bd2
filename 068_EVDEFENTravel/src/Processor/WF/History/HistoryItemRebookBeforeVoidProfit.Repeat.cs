/*
 * Records and renders an informational event about a change in reservation value caused by voiding
 * tickets. Record stores only the profit amount. The special indicator and the title both branch
 * on whether that amount is positive.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemRebookBeforeVoidProfit : HistoryItemBase
{
	const int Id = 3152;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemRebookBeforeVoidProfit()
		: base(Id, ItemClass)
	{ }

	public static void Record(DataContext context, GdsSession gdsSession, MoneyValue profit)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Profit = profit,
		});
	}

	protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
	{
		// A positive profit flags the event as a warning; otherwise the base indicator applies.
		return (GetData<Data>(historyEvent)?.Profit?.Amount > 0M) ? SpecialIndicatorEnum.Warning : base.OnGetSpecialIndicator(historyEvent);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The sign reads the opposite way to the operator entries. A positive profit is a decrease
		// of the reservation total, and zero or a negative profit is negated and shown as an
		// increase; for example, a profit of -10 prints an increase of 10.
		if (data?.Profit == null)
			return "The reservation value changed due to voiding of tickets.";
		else
			return data?.Profit?.Amount > 0M
			? "Reservation total decreased of " + data.Profit.ToMoneyString(MoneyStyles.Amount, 0, null) + " due to voiding of tickets."
			: "Reservation total increase of " + (-data.Profit).ToMoneyString(MoneyStyles.Amount, 0, null) + " due to voiding of tickets.";
	}

	public class Data
	{
		public MoneyValue Profit { get; set; }
	}
}
