/*
 * Records a Debug history event, id 3175, that captures the inputs and outcome of one money
 * threshold check in a ThresholdVisualizer. RecordAsync flattens the optional flight segments into
 * one route string before it builds the visualizer. The three Show methods read the stored
 * visualizer back and hand naming and printing to it, as a title, plain text details or HTML
 * details.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemThresholdCheck : HistoryItemBase
{
    private const int Id = 3175;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public class Data
    {
        public required ThresholdVisualizer Threshold { get; set; }
    }

    public HistoryItemThresholdCheck() : base(Id, ItemClass) {
    }

    /// <summary>
    /// Calls the base RecordAsync rather than FastRecordAsync and passes its HistoryEvent result
    /// back to the caller.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
        bool? hasActualTodayPq, AmountChangeTypeEnum amountChangeType,
        MoneyThreshold usedThreshold,  AmountTypeEnum comparedAmounts, PreviousAmountTypeEnum previousAmountType, bool isAltToReferenceUsed,
        MoneyValue previousValue, MoneyValue currentValue, MoneyValue increaseAbsolute, decimal increasePercentage,
        GdsStartActionEnum action, string currency, bool triggered, 
        string paxType = null, FlightSegmentValuedDescriptor[] segmentValuedDescriptors = null,
        string message = null,
        CancellationToken ct = default)
    {
        // Each segment becomes its departure and arrival codes joined together, with segments
        // separated by spaces. Segments AB to CD and CD to EF give "ABCD CDEF", and a null or
        // empty array gives null.
        var flightSegmentString = segmentValuedDescriptors == null || !segmentValuedDescriptors.Any()
            ? null : string.Join(" ", segmentValuedDescriptors.Select(x => x.DepartureCode + x.ArrivalCode));

        return RecordAsync(context, Id, ItemClass, gdsSession, new Data {
            Threshold = new ThresholdVisualizer(hasActualTodayPq, amountChangeType, usedThreshold, comparedAmounts, previousAmountType, isAltToReferenceUsed, previousValue, currentValue, increaseAbsolute, increasePercentage, action, currency, triggered, paxType, flightSegmentString, message)
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        if (data?.Threshold != null)
            return $"Checking the \"{data.Threshold.GetName()}\" threshold.";
        return "Threshold check.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var errorMDetails = GetData<Data>(historyEvent);
        // Both details methods return null when no visualizer was stored, so no empty builder text
        // is produced.
        if (errorMDetails?.Threshold == null)
            return null;

        var builder = new StringBuilder();
        errorMDetails.Threshold.Print(builder);

        return builder.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        if (data?.Threshold == null)
            return null;

        var builder = new StringBuilder();
        data.Threshold.PrintHtml(builder);

        return builder.ToString();
    }
}
