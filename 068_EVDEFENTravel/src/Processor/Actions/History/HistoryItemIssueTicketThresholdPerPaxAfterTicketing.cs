/*
 * Records a Warning history event when a passenger's ticketed fare exceeds the stored price quote
 * amount by more than the accepted threshold. Data keeps the whole ticketed stored PQ rather than
 * only its total, so ShowDetails can append its full display. RecordAsync returns the stored
 * HistoryEvent.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketThresholdPerPaxAfterTicketing: HistoryItemBase
{
	public class Data
	{
		public GdsStoredPqBase Ticketed { get; set; }
		public MoneyValue PqAmount { get; set; }
		public MoneyThreshold Threshold { get; set; }
	}


	private const int Id = 5126;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketThresholdPerPaxAfterTicketing(): base(Id, ItemClass)
	{
	}


	public static Task<HistoryEvent> RecordAsync(DataContext context,
	                                             MoneyValue pqAmount,
	                                             GdsStoredPqBase ticketed,
	                                             MoneyThreshold threshold,
	                                             CancellationToken ct = default)
	{
		Data data = new()
		{
			PqAmount = pqAmount,
			Ticketed = ticketed,
			Threshold = threshold
		};
		return RecordAsync(context, Id, ItemClass, null, data, ct);
	}


	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		return "PAX fare increase exceeds threshold";
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data is null) return "PAX total value has increased after ticketing which exceeds the accepted threshold.";
		// A missing PQ amount is shown as "(missed stored amount)". The new value comes from the
		// ticketed PQ's Total.
		return $"PAX total value has increased from {data.PqAmount?.ToMoneyString() ?? "(missed stored amount)"} to {data.Ticketed.Total?.ToMoneyString()} after ticketing which exceeds the accepted threshold.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data is null) return null;
		// Without a PQ amount there is nothing to subtract from, so the excess line is skipped.
		// Only the threshold and the ticketed PQ display are returned.
		if (data.PqAmount is null) return $"Threshold: {data.Threshold}\n{data.Ticketed.Display(GdsPQ.DisplayFlags.All, 0, " ")}";
		// Otherwise the excess is the ticketed total minus the PQ amount, with the percentage
		// taken against the PQ amount. The full ticketed PQ display follows on its own line.
		MoneyValue d = data.Ticketed.Total - data.PqAmount;
		decimal percent = MoneyValue.Percent(d, data.PqAmount);
		return $"Threshold: {data.Threshold}\nExceed value: {d.ToMoneyString()} ({percent:F1}%)\n{data.Ticketed.Display(GdsPQ.DisplayFlags.All, 0, " ")}";
	}
}
