/*
 * Records the profit from voiding tickets and reports it as a change in the reservation total. A
 * positive profit flags the event with HasChargesFlag and is shown as a decrease. Any other stored
 * profit is negated and shown as an increase.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemRebookBeforeVoidProfit : HistoryItemBase
{
	private const int Id = 3152;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemRebookBeforeVoidProfit()
		: base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, MoneyValue profit, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			Profit = profit
		}, ct);
	}

	protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
	{
		// A missing Data or Profit counts as zero, which defers to the base indicator.
		if ((GetData<Data>(historyEvent)?.Profit?.Amount).GetValueOrDefault() > 0m)
		{
			return SpecialIndicatorEnum.HasChargesFlag;
		}
		return base.OnGetSpecialIndicator(historyEvent);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.Profit == null)
		{
			return "The reservation value changed due to voiding of tickets.";
		}
		// The sign is inverted relative to the stored profit: a profit of 30 reads as the total
		// decreasing by 30, and a profit of -30 reads as an increase of 30.
		if (data.Profit!.Amount > 0m)
		{
			return "Reservation total decreased of " + data.Profit!.ToMoneyString() + " due to voiding of tickets.";
		}
		return "Reservation total increase of " + (-data.Profit!).ToMoneyString() + " due to voiding of tickets.";
	}

	public class Data
	{
		public MoneyValue? Profit { get; set; }
	}
}
