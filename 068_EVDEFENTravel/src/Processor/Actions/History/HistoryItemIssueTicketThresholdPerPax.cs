/*
 * Records a Warning history event when one passenger type's fare rises during ticketing beyond the
 * accepted threshold. Data holds the pax type, the previous and evaluated amounts and the
 * threshold. RecordAsync returns the stored HistoryEvent, and ShowTitle and ShowDetails read the
 * same Data back. Unlike the booking-total item, it carries the pax type and has its own Id and
 * short error text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketThresholdPerPax: HistoryItemBase
{
	public class Data
	{
		public GdsPricingPaxType PaxType { get; set; }
		public MoneyValue ActualAmount { get; set; }
		public MoneyValue EvaluatedAmount { get; set; }
		public MoneyThreshold Threshold { get; set; }
	}


	private const int Id = 5079;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketThresholdPerPax(): base(Id, ItemClass)
	{
	}


	public static Task<HistoryEvent> RecordAsync(DataContext context,
	                                             GdsPricingPaxType paxType,
	                                             MoneyValue actualAmount,
	                                             MoneyValue evaluatedAmount,
	                                             MoneyThreshold threshold,
	                                             CancellationToken ct = default)
	{
		Data data = new()
		{
			PaxType = paxType,
			ActualAmount = actualAmount,
			EvaluatedAmount = evaluatedAmount,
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
		if (data is null) return "PAX total value has increased during ticketing which exceeds the accepted threshold.";
		// A null amount in the stored Data renders as empty text because of the null-conditional
		// calls.
		return $"PAX total value has increased from {data.ActualAmount?.ToMoneyString()} to {data.EvaluatedAmount?.ToMoneyString()} during ticketing which exceeds the accepted threshold.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data is null) return null;
		// The excess is the evaluated amount minus the actual amount, with its percentage taken
		// against the actual amount. The details give the pax type first, then the threshold, then
		// the excess and its one-decimal percentage.
		MoneyValue d = data.EvaluatedAmount - data.ActualAmount;
		decimal percent = MoneyValue.Percent(d, data.ActualAmount);
		return $"PAX: {data.PaxType}\nThreshold: {data.Threshold}\nExceed value: {d.ToMoneyString()} ({percent:F1}%)";
	}
}
