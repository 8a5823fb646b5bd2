/*
 * Records a Warning history event when the booking total after ticketing exceeds the stored price
 * quote total by more than the accepted threshold. Data keeps the PQ amount, the ticketed amount
 * and the threshold. RecordAsync returns the stored HistoryEvent, and the title and details read
 * the same Data to show the rise and its size.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketThresholdGrandAfterTicketing: HistoryItemBase
{
	public class Data
	{
		public MoneyValue PqAmount { get; set; }
		public MoneyValue TicketedAmount { get; set; }
		public MoneyThreshold Threshold { get; set; }
	}


	private const int Id = 5127;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketThresholdGrandAfterTicketing(): base(Id, ItemClass)
	{
	}


	public static Task<HistoryEvent> RecordAsync(DataContext context,
	                                             MoneyValue pqAmount,
	                                             MoneyValue ticketedAmount,
	                                             MoneyThreshold threshold,
	                                             CancellationToken ct = default)
	{
		Data data = new()
		{
			PqAmount = pqAmount,
			TicketedAmount = ticketedAmount,
			Threshold = threshold
		};
		return RecordAsync(context, Id, ItemClass, null, data, ct);
	}


	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		return "PNR total increase exceeds threshold";
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// Only missing Data gets the generic wording; otherwise both amounts are formatted into
		// the title.
		if (data is null) return "Booking total value has increased after ticketing which exceeds the accepted threshold.";
		return $"Booking total value has increased from {data.PqAmount.ToMoneyString()} to {data.TicketedAmount.ToMoneyString()} after ticketing which exceeds the accepted threshold.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data is null) return null;
		// The excess is the ticketed amount minus the PQ amount, and the percentage is taken
		// against the PQ amount. "F1" keeps one decimal, so 5.06 prints as "5.1".
		MoneyValue d = data.TicketedAmount - data.PqAmount;
		decimal percent = MoneyValue.Percent(d, data.PqAmount);
		return $"Threshold: {data.Threshold}\nExceed value: {d.ToMoneyString()} ({percent:F1}%)";
	}
}
