/*
 * Records a warning that, for one passenger type, the fare re-created before a void grew beyond
 * the step's threshold, and renders it. It works like the total-based threshold entry but keeps
 * the passenger type and compares the ticketed amount with the evaluated one. RecordAsync stores
 * the values as given through FastRecordAsync, and ShowTitle and ShowDetails read them back with
 * GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

/// <summary>
/// Written when the fare re-created before a void rose, for one passenger type, past the step's
/// threshold; the void then does not use the new fare.
/// </summary>
public class HistoryItemVoidTicketThresholdPerPax : HistoryItemBase
{
    private const int Id = 5213;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public GdsPricingPaxType PaxType { get; set; }
        /// <summary>
        /// The amount on the issued ticket for this passenger type; it is the base for both the
        /// exceed value and its percentage.
        /// </summary>
        public MoneyValue TicketedAmount { get; set; }
        /// <summary>
        /// The amount the re-created fare came to for the same passenger type.
        /// </summary>
        public MoneyValue EvaluatedAmount { get; set; }
        public MoneyThreshold Threshold { get; set; }
    }

    public HistoryItemVoidTicketThresholdPerPax() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, GdsPricingPaxType paxType, MoneyValue ticketedAmount,
        MoneyValue evaluatedAmount, MoneyThreshold threshold, CancellationToken ct)
    {
        var data = new Data
        {
            Gds = session.GDSType,
            PaxType = paxType,
            TicketedAmount = ticketedAmount,
            EvaluatedAmount = evaluatedAmount,
            Threshold = threshold
        };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without readable data the title falls back to a fixed sentence that names no amounts.
        if (data is null) return "PAX value of the fare re-created before void exceeds the accepted threshold.";
        return $"PAX value of the fare re-created before void has increased from {data.TicketedAmount?.ToMoneyString()} to {data.EvaluatedAmount?.ToMoneyString()}, which exceeds the accepted threshold.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;
        // The exceed value is evaluated minus ticketed; the percentage is taken against the
        // ticketed amount.
        MoneyValue d = data.EvaluatedAmount - data.TicketedAmount;
        decimal percent = MoneyValue.Percent(d, data.TicketedAmount);
        // The details are three lines joined by \n: passenger type, threshold, and exceed value
        // with its percentage at one decimal. A ticketed 100 and an evaluated 112 show an exceed
        // value of 12.
        return $"PAX: {data.PaxType}\nThreshold: {data.Threshold}\nExceed value: {d?.ToMoneyString()} ({percent:F1}%)";
    }
}
