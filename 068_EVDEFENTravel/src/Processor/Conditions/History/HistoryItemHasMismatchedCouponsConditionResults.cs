/*
 * Turns the outcome of the mismatched-coupon conditions into work-history entries and renders them
 * back as plain text and HTML. Each class pairs a nested Data payload with an Id and an item
 * class. Its static RecordAsync, where present, wraps GDS segments, tickets and comparison results
 * in visualizer objects and hands them to FastRecordAsync. Its ShowTitle, ShowDetails and, in most
 * classes, ShowHtmlDetails later read the same payload back through GetData. Every detail renderer
 * first lists the compared parameters by testing each enum member against the stored flag mask,
 * then prints the results. The two Result classes also print segments and tickets and override
 * CleanupPersonalDataAsync, which asks the stored ticket visualizers to clean themselves and saves
 * the event only when one reports a change.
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
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Records the whole-reservation comparison: the compared parameters, all flight segments, every
/// ticket and the result entries passed as awaitedFails, so the details view can show the inputs
/// next to the outcome.
/// </summary>
public class HistoryItemHasMismatchedCouponsConditionResultV2 : HistoryItemConditionBase
{
    /// <summary>
    /// Payload stored with the event; GetData hands it back to the renderers, and historyEvent.Data
    /// hands it to cleanup.
    /// </summary>
    public class Data : DataBase
    {
        /// <summary>
        /// The short JSON names are the keys Newtonsoft.Json reads and writes for these properties;
        /// renaming one changes which key an existing payload maps from, and an unmatched key
        /// leaves the property at its default.
        /// </summary>
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        [JsonProperty("Segs")]
        public required FlightSegmentVisualizer Segments { get; set; }

        [JsonProperty("Tkts")]
        public required TicketVisualizer[] AllTickets { get; set; }

        [JsonProperty("R")]
        public required CouponSegmentCompareResultVisualizer Results { get; set; }
    }

    /// <summary>
    /// The same Id and item class go to the base constructor and to FastRecordAsync, so entries
    /// written by RecordAsync are the ones this class renders.
    /// </summary>
    private const int Id = 7114;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info | WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMismatchedCouponsConditionResultV2() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Builds the payload before recording by wrapping each segment and ticket in a visualizer, so
    /// rendering reads only these visualizers and never the GDS objects. allTickets.Select gives
    /// one TicketVisualizer per ticket; an empty array gives an empty AllTickets, which the
    /// renderers show as No tickets.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition,
        GdsFlightSegment[] allSegments, GdsTicket[] allTickets, HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            ComparedParameters = condition.ComparedParameters,
            Segments = FlightSegmentVisualizer.Create(allSegments, false, false),
            AllTickets = [.. allTickets.Select(x => TicketVisualizer.Create(x, false, false))],
            Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, false, false)
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Comparing ticket coupons to reservation flight segments.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload yields null details rather than an empty string.
        if (data is null) return null;

        // Plain-text layout: checked parameters, then results at indent 0, then segments and
        // tickets at indent 1, with a blank line after the results, after the segments and after
        // each ticket.
        var sb = new StringBuilder();

        sb.AppendLine("Checked parameters:");
        // A mask of 0 has no bits set, so it is reported as undefined instead of running the loop
        // below.
        if (data.ComparedParameters == 0)
            sb.AppendLine("\tundefined.");
        else
        {
            // Walks every defined enum member and lists only those whose bits are all present in
            // the mask. For example, with a stored mask of A | C, members A and C pass because
            // param & mask equals param, while B fails because B & mask is 0, not B. All and
            // Undefined are skipped, so neither is printed as if it were a single parameter.
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                sb.Append("\t- ");
                sb.AppendLine(param.DifferencesToHumanString());
            }
        }

        sb.AppendLine("Comparison results:");
        // Results print at indent 0 here but at indent 1 in the HTML view.
        data.Results.Print(sb, 0, false);
        sb.AppendLine();

        sb.AppendLine("Reservation flights segments:");
        {
            // Data.Length is read without a null check, so Segments and its Data must be present
            // in the payload; the ticket-level class checks both with ?.
            if (data.Segments.Data.Length > 0)
                data.Segments.Print(sb, 1, false);
            else
                sb.AppendLine("No segments.");
        }
        sb.AppendLine();

        sb.AppendLine("Reservation tickets:");
        if (data.AllTickets.Length > 0)
        {
            // Each ticket is followed by a blank line so consecutive tickets stay apart in plain
            // text.
            foreach (var ticket in data.AllTickets)
            {
                ticket.Print(sb, 1);
                sb.AppendLine();
            }
        }
        else
        {
            sb.AppendLine("No tickets.");
        }

        return sb.ToString();
    }

    /// <summary>
    /// The HTML layout follows ShowDetails through HistoryHtmlStringBuilderHelper: section headings
    /// become paragraphs, list items become indented lines, and tickets go through PrintHtml with
    /// no extra blank lines between them.
    /// </summary>
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var sb = new StringBuilder();

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Checked parameters:");
        if (data.ComparedParameters == 0)
            HistoryHtmlStringBuilderHelper.Line(sb, "undefined.", 1);
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                // LineStart opens a line at indent level 1 and LineEnd closes it, matching the
                // tab-and-dash item of the text view.
                HistoryHtmlStringBuilderHelper.LineStart(sb, 1).Append("- ").Append(param.DifferencesToHumanString()).LineEnd();
            }
        }

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Comparison results:");
        data.Results.Print(sb, 1, true);

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Reservation flights segments:");
        {
            if (data.Segments.Data.Length > 0)
                data.Segments.Print(sb, 1, true);
            else
                HistoryHtmlStringBuilderHelper.Line(sb, "No segments.", 1);
        }

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Reservation tickets:");
        if (data.AllTickets.Length > 0)
        {
            foreach (var ticket in data.AllTickets)
            {
                ticket.PrintHtml(sb, 1);
            }
        }
        else
        {
            HistoryHtmlStringBuilderHelper.Line(sb, "No tickets.", 1);
        }

        return sb.ToString();
    }
    
    /// <summary>
    /// Clears personal data from each stored ticket visualizer. Every ticket is visited, because |=
    /// still evaluates the awaited call after result has become true.
    /// </summary>
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var data = historyEvent.Data as Data;
        if (data is null) return false;
        var result = false;
        foreach (var visualizer in data.AllTickets)
        {
            result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }
        // The event is saved only when at least one visualizer reported a change, and true is
        // returned only if that save also returns true. A missing payload, or no change at all,
        // returns false without saving.
        return result && await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
    }
}

/// <summary>
/// Has no RecordAsync, so it only renders events that already hold its Data shape. Its payload uses
/// the TicketResult type rather than TicketResultV2, and the class has no HTML override.
/// </summary>
[Obsolete("Obsolete")]
public class HistoryItemHasMismatchedCouponsConditionTrue : HistoryItemConditionBase
{
    /// <summary>
    /// These properties carry no JsonProperty attributes, so Newtonsoft.Json maps them by their own
    /// names.
    /// </summary>
    public class Data : DataBase
    {
        public ComparedCouponParametersEnum ComparedParameters { get; set; }
        public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
    }

    private const int Id = 7001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMismatchedCouponsConditionTrue() : base(Id, ItemClass)
    {
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Reservation has ticket coupons that do not correspond to segments by check parameters.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        StringBuilder text = new();

        text.AppendLine("Checked parameters:");
        if (data.ComparedParameters == 0)
            text.AppendLine("\tundefined.");
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                text.Append("\t- ");
                text.AppendLine(param.DifferencesToHumanString());
            }
        }

        // Result printing goes to the static AppendTicketResults of
        // HistoryItemHasMismatchedCouponsConditionResult, which writes into the same builder after
        // the parameter list.
        HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, text);

        return text.ToString();
    }
}

/// <summary>
/// Stores only the compared parameters and the result entries, with no segments or tickets, and has
/// no CleanupPersonalDataAsync override.
/// </summary>
public class HistoryItemHasMismatchedCouponsConditionTrueV2 : HistoryItemConditionBase
{
    public class Data : DataBase
    {
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        [JsonProperty("R")]
        public required CouponSegmentCompareResultVisualizer Results { get; set; }
    }

    private const int Id = 7115;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMismatchedCouponsConditionTrueV2() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Passes true as the first flag to CouponSegmentCompareResultVisualizer.Create, while the
    /// other recorders in this file pass false, false.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition,
        HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails, CancellationToken ct) => FastRecordAsync(context,
        Id, ItemClass, gdsSession,
        new Data
        {
            ConditionId = condition.Id,
            ComparedParameters = condition.ComparedParameters,
            Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, true, false)
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Reservation has ticket coupons that do not correspond to segments by check parameters.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var sb = new StringBuilder();

        sb.AppendLine("Checked parameters:");
        if (data.ComparedParameters == 0)
            sb.AppendLine("\tundefined.");
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                sb.Append("\t- ");
                sb.AppendLine(param.DifferencesToHumanString());
            }
        }

        // No Comparison results heading is written here, so the result lines follow the parameter
        // list directly.
        data.Results.Print(sb, 0, false);

        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var sb = new StringBuilder();

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Checked parameters:");
        if (data.ComparedParameters == 0)
            HistoryHtmlStringBuilderHelper.Line(sb, "undefined.", 1);
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                HistoryHtmlStringBuilderHelper.LineStart(sb, 1).Append("- ").Append(param.DifferencesToHumanString()).LineEnd();
            }
        }

        // No heading text is passed, and results print at indent 0, unlike the Result classes,
        // which add a Comparison results heading and indent 1.
        HistoryHtmlStringBuilderHelper.Paragraph(sb);
        data.Results.Print(sb, 0, true);

        return sb.ToString();
    }
}

/// <summary>
/// Per-ticket entry recorded from HasMismatchedCouponsTicketCondition. It stores the parameters and
/// results in the same shape as TrueV2, but builds the results with both Create flags false.
/// </summary>
public class HistoryItemHasMismatchedCouponsTicketConditionFalseV2 : HistoryItemConditionBase
{
    public class Data : DataBase
    {
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        /// <summary>
        /// Results is not marked required, so nothing at construction forces it to be set; both
        /// renderers call Print on it directly, so it must be present.
        /// </summary>
        [JsonProperty("R")]
        public CouponSegmentCompareResultVisualizer Results { get; set; }
    }

    private const int Id = 7119;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMismatchedCouponsTicketConditionFalseV2() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, Conditions.TicketConditions.HasMismatchedCouponsTicketCondition condition,
        HasMismatchedCouponsCondition.TicketResultV2[] results, CancellationToken ct) => FastRecordAsync(context,
        Id, ItemClass, gdsSession,
        new Data
        {
            ConditionId = condition.Id,
            ComparedParameters = condition.ComparedParameters,
            Results = CouponSegmentCompareResultVisualizer.Create(results, false, false)
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Coupons that do not correspond to segments could not be detected by specified parameters.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var sb = new StringBuilder();

        sb.AppendLine("Checked parameters:");
        if (data.ComparedParameters == 0)
            sb.AppendLine("\tundefined.");
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                sb.Append("\t- ");
                sb.AppendLine(param.DifferencesToHumanString());
            }
        }

        data.Results.Print(sb, 0, false);

        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var sb = new StringBuilder();

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Checked parameters:");
        if (data.ComparedParameters == 0)
            HistoryHtmlStringBuilderHelper.Line(sb, "undefined.", 1);
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                HistoryHtmlStringBuilderHelper.LineStart(sb, 1).Append("- ").Append(param.DifferencesToHumanString()).LineEnd();
            }
        }

        HistoryHtmlStringBuilderHelper.Paragraph(sb);
        data.Results.Print(sb, 0, true);

        return sb.ToString();
    }
}

/// <summary>
/// Per-ticket counterpart of the reservation-level Result class: it stores one Ticket instead of
/// the ticket array, and none of its Data properties is marked required.
/// </summary>
public class HistoryItemHasMismatchedCouponsTicketConditionResultV2 : HistoryItemConditionBase
{
    public class Data : DataBase
    {
        [JsonProperty("Params")]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        [JsonProperty("Segs")]
        public FlightSegmentVisualizer Segments { get; set; }

        [JsonProperty("Tkt")]
        public TicketVisualizer Ticket { get; set; }

        [JsonProperty("R")]
        public CouponSegmentCompareResultVisualizer Results { get; set; }
    }

    private const int Id = 7117;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info | WorkHistoryItemClassEnum.Info;

    public HistoryItemHasMismatchedCouponsTicketConditionResultV2() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Builds the payload the same way as the reservation-level RecordAsync, with the single ticket
    /// wrapped by TicketVisualizer.Create.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, Conditions.TicketConditions.HasMismatchedCouponsTicketCondition condition,
        GdsFlightSegment[] allSegments, GdsTicket ticket, HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            ConditionId = condition.Id,
            ComparedParameters = condition.ComparedParameters,
            Segments = FlightSegmentVisualizer.Create(allSegments, false, false),
            Ticket = TicketVisualizer.Create(ticket, false, false),
            Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, false, false)
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Comparing ticket coupons to reservation flight segments.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var sb = new StringBuilder();

        sb.AppendLine("Checked parameters:");
        if (data.ComparedParameters == 0)
            sb.AppendLine("\tundefined.");
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                sb.Append("\t- ");
                sb.AppendLine(param.DifferencesToHumanString());
            }
        }

        sb.AppendLine("Comparison results:");
        data.Results.Print(sb, 0, false);
        sb.AppendLine();

        sb.AppendLine("Reservation flights segments:");
        {
            // Both Segments and its Data are checked with ?., so a missing one falls through to No
            // segments: null?.Length gives null, and null > 0 is false.
            if (data.Segments?.Data?.Length > 0)
                data.Segments.Print(sb, 1, false);
            else
                sb.AppendLine("No segments.");
        }
        sb.AppendLine();

        sb.AppendLine("Reservation ticket:");
        // A missing Ticket is shown as No ticket data instead of being printed.
        if (data.Ticket != null)
        {
            data.Ticket.Print(sb, 1);
            sb.AppendLine();
        }
        else
        {
            sb.AppendLine("\tNo ticket data.");
        }

        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data is null) return null;

        var sb = new StringBuilder();

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Checked parameters:");
        if (data.ComparedParameters == 0)
            HistoryHtmlStringBuilderHelper.Line(sb, "undefined.", 1);
        else
        {
            foreach (ComparedCouponParametersEnum param in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                if (param is ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined) continue;
                if ((param & data.ComparedParameters) != param) continue;
                HistoryHtmlStringBuilderHelper.LineStart(sb, 1).Append("- ").Append(param.DifferencesToHumanString()).LineEnd();
            }
        }

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Comparison results:");
        data.Results.Print(sb, 1, true);

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Reservation flights segments:");
        {
            if (data.Segments?.Data?.Length > 0)
                data.Segments.Print(sb, 1, true);
            else
                HistoryHtmlStringBuilderHelper.Line(sb, "No segments.", 1);
        }

        HistoryHtmlStringBuilderHelper.Paragraph(sb, "Reservation tickets:");
        if (data.Ticket != null)
        {
            data.Ticket.PrintHtml(sb, 1);
        }
        else
        {
            HistoryHtmlStringBuilderHelper.Line(sb, "No ticket data.", 1);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Applies the same save rule as the reservation-level cleanup to the single Ticket. A null
    /// Ticket leaves result false, so nothing is saved and false is returned.
    /// </summary>
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var data = historyEvent.Data as Data;
        if (data is null) return false;
        var result = false;
        if (data.Ticket != null)
        {
            result |= await data.Ticket.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        }
        return result && await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
    }
}
