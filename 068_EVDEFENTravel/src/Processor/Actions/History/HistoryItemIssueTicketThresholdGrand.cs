/*
 * Records a Warning history event when the booking total rises during ticketing beyond the
 * accepted threshold. It stores the previous amount, the newly evaluated amount and the threshold.
 * RecordAsync returns the stored HistoryEvent from the base RecordAsync; the title shows both
 * amounts, and the details show the difference and its percentage.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketThresholdGrand: HistoryItemBase
{
	public class Data
	{
		public MoneyValue ActualAmount { get; set; }
		public MoneyValue EvaluatedAmount { get; set; }
		public MoneyThreshold Threshold { get; set; }
	}


	private const int Id = 5080;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketThresholdGrand(): base(Id, ItemClass)
	{
	}


	public static Task<HistoryEvent> RecordAsync(DataContext context,
	                                             MoneyValue actualAmount,
	                                             MoneyValue evaluatedAmount,
	                                             MoneyThreshold threshold,
	                                             CancellationToken ct = default)
	{
		Data data = new()
		{
			ActualAmount = actualAmount,
			EvaluatedAmount = evaluatedAmount,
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
		// Without readable Data the title leaves out the amounts. With Data, a null amount renders
		// as empty text because of the null-conditional calls.
		if (data is null) return "Booking total value has increased during ticketing which exceeds the accepted threshold.";
		return $"Booking total value has increased from {data.ActualAmount?.ToMoneyString()} to {data.EvaluatedAmount?.ToMoneyString()} during ticketing which exceeds the accepted threshold.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data is null) return null;
		// The excess is the evaluated amount minus the actual amount, and the percentage is
		// computed against the actual amount. It is printed with one decimal place, so a Percent
		// result of 12.34 shows as "12.3".
		MoneyValue d = data.EvaluatedAmount - data.ActualAmount;
		decimal percent = MoneyValue.Percent(d, data.ActualAmount);
		return $"Threshold: {data.Threshold}\nExceed value: {d.ToMoneyString()} ({percent:F1}%)";
	}
}
