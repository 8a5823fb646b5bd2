/*
 * Records that the validating carrier was switched when pricing parameters were created, storing
 * the previous carrier and a visualizer snapshot of the created pricing tied to the booking. The
 * title and both detail views set the enforced carrier from that snapshot against the previous
 * one, and fall back to generic text or null when the snapshot is missing.
 * CleanupPersonalDataAsync strips destroyed passenger data from the snapshot and saves the event
 * only when something changed.
 */
using System.Text;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.History;

public class HistoryItemValidatingCarrierChange : EVDEFEN.Processor.History.HistoryItemBase
{
    private const Int32 Id = 3200;

    private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Revenues;

    public HistoryItemValidatingCarrierChange()
        : base(id: Id,
               itemClass: ItemClass,
               specialIndicators: 0)
    {
    }

    public static async Task RecordAsync(BrivoLio.DataContext context, GdsBooking book, String previousCarrier, GdsPricing pricing, CancellationToken ct)
    {
        var data = new Data
        {
            PreviousCarrier = previousCarrier,
            Pricing = await PricingVisualizer.CreateAsync(context, book, pricing, ct),
        };

        // A null session descriptor is passed, so no GDS session is linked to this event.
        EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, sessionDescriptor: null, data);
    }

    #region UI

    public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Pricing == null)
            return "Enforce the validating carrier when creating pricing parameters.";

        // The new carrier is read from the snapshot's EnforcedCarrier and is not stored separately
        // in Data.
        return $"Enforce the validating carrier {data.Pricing.EnforcedCarrier} instead of {data.PreviousCarrier} when creating pricing parameters.";
    }

    public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Pricing == null)
            return null;

        var sb = new StringBuilder();
        sb.Append("The validating carrier was changed from ").Append(data.PreviousCarrier).AppendLine(" according to global carrier settings.");
        sb.AppendLine("Created pricing parameters:");
        data.Pricing.Print(sb, 0);

        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Pricing == null)
            return null;

        var sb = new StringBuilder();
        // The previous carrier is rendered in the WrongValue style to mark it as the value that
        // was replaced.
        sb.ParagraphStart(0).Append("The validating carrier was changed from ").Text(HistoryHtmlStyleEnum.WrongValue, data.PreviousCarrier).Append(" according to global carrier settings.").ParagraphEnd();

        sb.Line("Created pricing parameters:");
        data.Pricing.PrintHtml(sb, 0);

        return sb.ToString();
    }

    #endregion UI

    #region Data Cleanup

    public override async Task<Boolean> CleanupPersonalDataAsync(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent, List<EVDEFEN.Processor.DestroyedPaxData> destroyed, CancellationToken ct)
    {
        if (historyEvent.Data is not Data data)
            return false;

        // Cleanup is attempted only when a snapshot exists, and the event is saved only when that
        // cleanup reports a change; the save result is returned.
        Boolean saveEvent = data.Pricing != null;
        if (saveEvent)
            saveEvent = await data.Pricing.CleanupPersonalDataAsync(context, destroyed, ct);

        if (saveEvent)
            return await historyEvent.SaveAsync(context, false, ct);

        return false;
    }

    #endregion Data Cleanup

    /// <summary>
    /// Unlike the condition events, this Data has no base type and carries only the snapshot and
    /// the carrier it replaced.
    /// </summary>
    public class Data
    {
        public PricingVisualizer Pricing { get; set; }

        public String PreviousCarrier { get; set; } = "";
    }
}
