/*
 * Records that EMDs attached to flight segments limit cost optimization to re-pricing, and renders
 * that explanation with the EMDs and pricing segments. Record turns the segment descriptors and
 * each EMD into visualizer objects right away, so the stored Data holds display-ready snapshots
 * and not the live booking. The text and HTML renderers print the same content in the same order.
 * CleanupPersonalDataAsync lets each stored EMD visualizer scrub personal data and saves the event
 * only if at least one of them changed something.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.API.Internal.History;

public class HistoryItemFindBetterValueRestrictedByEmd : HistoryItemBase
{
    private const int Id = 14117;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueRestrictedByEmd()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        GdsBooking book,
        GdsEmd[] emds,
        IEnumerable<FlightSegmentDescriptor> flightSegmentDescriptors)
    {
        // emds goes through LINQ Select, so a null array would throw. Each EMD is built against
        // the same context and booking.
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType,
            Segments = FlightSegmentDescriptorVisualizer.Create(flightSegmentDescriptors),
            Emds = emds.Select(x => EmdVisualizer.Create(context, x, book, true)).ToArray()
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Optimization is restricted by EMD. Segment changes are not permitted.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder text = new();
        text.AppendLine("Cost optimization is limited to re-pricing, as rebooking is prohibited.");
        text.Append("This is due to the presence of EMD");
        // The plural depends on the count: one EMD prints "EMD", while zero or two print "EMDs".
        if (data.Emds.Length != 1)
            text.Append('s');
        text.AppendLine(" associated with flight segments.");

        foreach (EmdVisualizer v in data.Emds)
            v.Print(text, 1);

        text.AppendLine();
        text.AppendLine("Pricing segments:");
        // The segments snapshot prints itself using the recorded GDS type, indented one level
        // under its heading.
        data.Segments.Print(data.Gds, text, 1);

        return text.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder text = new();
        text.Line("Cost optimization is limited to re-pricing, as rebooking is prohibited.").LineStart().Append("This is due to the presence of EMD");
        if (data.Emds.Length != 1)
            text.Append('s');
        text.Append(" associated with flight segments.").LineEnd();

        foreach (EmdVisualizer v in data.Emds)
            v.PrintHtml(text, 1);

        // A paragraph holding a non-breaking space gives a visible blank gap in HTML, like the
        // AppendLine in the text version.
        text.Paragraph("&nbsp;");

        text.Line("Pricing segments:");
        data.Segments.Print(data.Gds, text, 1, asHtml: true);

        return text.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // The payload is read directly from historyEvent.Data. If it is not this Data type, there
        // is nothing to clean, and false means no change.
        if (historyEvent.Data is not Data data)
            return false;

        bool hasChanges = false;

        foreach (EmdVisualizer v in data.Emds)
            hasChanges |= await v.CleanupPersonalDataAsync(context, destroyed, ct);

        // The event is saved only when something changed. The method then returns the result of
        // that save, not just whether data was altered.
        if (hasChanges)
            hasChanges = await historyEvent.SaveAsync(context, ct: ct);

        return hasChanges;
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Both Segments and Emds are required members, so any object initializer that builds Data
        /// must set them.
        /// </summary>
        public required FlightSegmentDescriptorVisualizer Segments { get; set; }

        /// <summary>
        /// Emds is serialized under the JSON key "S". Renaming that key would stop earlier
        /// serialized payloads from mapping back to this property.
        /// </summary>
        [JsonProperty("S")]
        public required EmdVisualizer[] Emds { get; set; }
    }
}
