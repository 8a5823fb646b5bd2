/*
 * Defines Error-class history entry 4120, which keeps a snapshot of the pricing parameters and the
 * stored quote from the moment the optimization stopped. RecordAsync builds both visualizers and
 * then passes the payload to FastRecord. ShowDetails and ShowHtmlDetails print the same
 * explanation followed by both snapshots, as plain text or through the Line helpers.
 * CleanupPersonalDataAsync has both snapshots scrub the destroyed passengers' data, and it saves
 * the event only when one of them changed.
 */
#region file 'History/HistoryItemFindBetterValueDisabledByNoFareComponents.cs'
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueDisabledByNoFareComponents : HistoryItemBase {
    private const int Id = 4120;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;


    /// <summary>
    /// Payload stored with the event. Pricing and Pq are required, so every object initializer must
    /// set both. Gds falls back to its enum default when it is left out.
    /// </summary>
    public class Data {
        public GdsEnum Gds { get; set; }

        public required PricingVisualizer Pricing { get; set; }

        public required PqVisualizer Pq { get; set; }
    }


    public HistoryItemFindBetterValueDisabledByNoFareComponents()
        : base(Id, ItemClass) {
    }


    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, IGdsPricing pricing, GdsStoredPqBase pq, CancellationToken ct) {
        var sessionDescriptor = gdsSession;

        // The pricing visualizer is awaited first, then the quote visualizer. If either creation
        // throws, FastRecord is never reached and nothing is recorded.
        var data = new Data {
            Gds = book.GdsType,
            Pricing = await PricingVisualizer.CreateAsync(context, book, pricing, ct).ConfigureAwait(false),
            Pq = await PqVisualizer.CreateAsync(context, book, pq, ct).ConfigureAwait(false),
        };

        FastRecord(context, Id, ItemClass, sessionDescriptor, data);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Optimization aborted due to insufficient data.";


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);

        // An event without a readable payload gets no details at all, rather than the explanation
        // without its data.
        if (data == null)
            return null;

        var sb = new StringBuilder();

        _ = sb.AppendLine("Fare rule validation was enabled.")
              .AppendLine("During quote parameter processing, the system detected that the current quote lacks fare components data.")
              .AppendLine("Consequently, fare rule validation cannot proceed and the optimization process has been terminated.");
        _ = sb.AppendLine();

        _ = sb.AppendLine("Quote parameters:");
        data.Pricing.Print(data.Gds, sb, 0);
        _ = sb.AppendLine();

        _ = sb.AppendLine("Current quote:");
        data.Pq.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0);

        return sb.ToString();
    }


    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        var sb = new StringBuilder();

        sb.Line("Fare rule validation was enabled.")
          .Line("During quote parameter processing, the system detected that the current quote lacks fare components data.")
          .Line("Consequently, fare rule validation cannot proceed and the optimization process has been terminated.");
        sb.Line();

        sb.Line("Quote parameters:");
        data.Pricing.PrintHtml(data.Gds, sb, 0);
        sb.Line();

        sb.Line("Current quote:");
        // This is the same call as in ShowDetails, plus a trailing true argument. That argument is
        // the only difference between the two renderings of the quote section.
        data.Pq.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, true);

        return sb.ToString();
    }


    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct) {
        // Unlike the Show methods, this reads historyEvent.Data directly with a type test. An
        // event holding any other payload type reports no change and is not saved.
        if (historyEvent.Data is not Data data)
            return false;

        var isChanged = false;

        // Both cleanups always run because |= does not short-circuit. With || instead, a change in
        // the quote would skip the pricing cleanup.
        isChanged |= await data.Pq.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        isChanged |= await data.Pricing.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);

        // The event is saved only when something changed, and the method then returns what
        // SaveAsync reports rather than a plain true.
        if (isChanged)
            return await historyEvent.SaveAsync(context, ct: ct).ConfigureAwait(false);

        return false;
    }
}
#endregion
