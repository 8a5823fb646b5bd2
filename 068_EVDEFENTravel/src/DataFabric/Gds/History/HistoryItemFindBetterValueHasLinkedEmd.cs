/*
 * Records and renders a warning that a reservation has EMDs tied to flight segments, which
 * optimization may invalidate. Record turns the segments and each EMD into visualizer objects, so
 * Data holds those rather than the booking or EMD objects. The Show methods print counts, EMD
 * entries and pricing segments in text or HTML form. CleanupPersonalDataAsync passes every stored
 * EMD visualizer through its own cleanup and saves the event only if something changed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueHasLinkedEmd : HistoryItemBase
{
    #region Data members

    private const int Id = 4092;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    #endregion

    #region Constructor

    public HistoryItemFindBetterValueHasLinkedEmd()
        : base(Id, ItemClass)
    {
    }

    #endregion

    #region Recording

    public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsEmd[] emds, IEnumerable<FlightSegmentDescriptor> segments)
    {
        // gdsSession is dereferenced directly here, unlike the other FindBetterValue items. Each
        // EMD is built against the same booking.
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Segments = FlightSegmentDescriptorVisualizer.Create(segments, false, false, true),
            Emds = emds.Select(x => EmdVisualizer.Create(context, x, book, true)).ToArray()
        });
    }

    #endregion

    #region Implementation of HistoryItemBase

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public required FlightSegmentDescriptorVisualizer Segments { get; set; }
        public required EmdVisualizer[] Emds { get; set; }
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return "Reservation has EMDs";

        var sb = new StringBuilder("Reservation has EMD");
        // The plural rule is "not exactly one", so both zero and several EMDs give "EMDs". The
        // segment count follows the same rule.
        if (data.Emds.Length != 1) sb.Append('s');
        
        sb.Append(" associated with flight segment");
        if (data.Segments.Count != 1) sb.Append('s');
        sb.Append('.');
        return sb.ToString();
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        sb.AppendLine("After optimization, EMD may be invalid or not distributed to all segments.");
        sb.AppendLine("Manual restoration will be required.");

        sb.Append("EMD");
        // The details heading uses "more than one" instead, so zero EMDs prints "EMD:".
        if (data.Emds.Length > 1) sb.Append('s');
        sb.AppendLine(":");

        foreach (var x in data.Emds)
            x.Print(sb);

        sb.AppendLine();
        sb.Append("Pricing segment");
        if (data.Segments.Count != 1) sb.Append('s');
        sb.AppendLine(":");

        data.Segments.Print(data.Gds, sb);

        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        HistoryHtmlStringBuilderHelper.Paragraph(sb, "After optimization, EMD may be invalid or not distributed to all segments.");
        // The HTML version states the restoration warning more explicitly and styles it as
        // Attention.
        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Manual restoration of previously ordered services will be required.", style: HistoryHtmlStyleEnum.Attention);

        HistoryHtmlStringBuilderHelper.LineStart(sb);
        sb.Append("EMD");
        if (data.Emds.Length > 1) sb.Append('s');
        HistoryHtmlStringBuilderHelper.LineEnd(sb.Append(':'));

        foreach (var x in data.Emds)
            x.PrintHtml(sb);

        // An empty paragraph holding a non-breaking space separates the EMD list from the segment
        // list.
        HistoryHtmlStringBuilderHelper.Paragraph(sb, "&nbsp;");
        HistoryHtmlStringBuilderHelper.LineStart(sb);
        sb.Append("Pricing segment");
        if (data.Segments.Count != 1) sb.Append('s');
        HistoryHtmlStringBuilderHelper.LineEnd(sb.Append(':'));
        data.Segments.Print(data.Gds, sb, asHtml: true);

        return sb.ToString();
    }

    /// <returns>
    /// <para><see langword="true"/>: Item data was altered and needs to be saved to database.</para>
    /// <para><see langword="false"/>: Item data has no private data and doesn't need saving.</para>
    /// </returns>
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Data is read by pattern matching on historyEvent.Data. Any other payload, or none, is
        // reported as needing no save.
        if (historyEvent.Data is not Data data)
            return false;

        bool hasChanges = false;
        foreach (var x in data.Emds)
        {
            // The right side of |= is always evaluated, so every EMD is cleaned even after an
            // earlier one has already reported a change.
            hasChanges |= await x.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }

        if (hasChanges)
            hasChanges = await historyEvent.SaveAsync(context, false, ct);

        return hasChanges;
    }

    #endregion
}
