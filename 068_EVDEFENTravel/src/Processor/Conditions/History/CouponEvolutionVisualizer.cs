/*
 * Turns groups of coupon trace results into a compact, JSON-serializable snapshot and renders it
 * as plain text or HTML. Create walks each non-empty group and collects the distinct current
 * segment nodes from all of its traces. It maps every coupon to a CouponRef, and takes the
 * evolution steps and status flags from the group's first trace only. The nested data classes
 * carry short JsonProperty keys to keep the serialized form small. Print writes a ticket-number
 * header once, then hands each group to PrintGroupHtml or PrintGroupText. Those two methods mirror
 * each other and delegate segment tables to PrintSegmentsHtml or PrintSegmentsText.
 */
using Newtonsoft.Json;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.SegmentEvolution;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class CouponEvolutionVisualizer
{
    /// <summary>
    /// Returns null rather than an empty visualizer when no groups are given or every group is
    /// empty, so an instance built here always has at least one group.
    /// </summary>
    public static CouponEvolutionVisualizer? Create(string[] ticketNumbers, IEnumerable<IEnumerable<CouponTraceDetailedResult>> groupedTraces)
    {
        var groups = new List<TraceGroup>();

        foreach (var group in groupedTraces)
        {
            // Materializes the group once, reusing it if it is already an array, because it is
            // enumerated several times below (First plus two Select passes).
            var groupArray = group as CouponTraceDetailedResult[] ?? group.ToArray();
            // An empty group has no trace to sample, and First() would throw on it.
            if (groupArray.Length == 0)
                continue;

            // Flags, reason and evolution steps are read from this first trace alone; the values
            // on the group's other traces are ignored.
            var sampleTrace = groupArray.First().TraceResult;

            // Several traces in one group can point at the same current node; Distinct drops
            // repeats using SegmentNode's default equality before each one is converted.
            var currentSegments = groupArray
                .SelectMany(g => g.TraceResult.CurrentNodes)
                .Distinct()
                .Select(SegmentDataFromNode)
                .ToArray();

            // One CouponRef per trace, kept in group order; Route is the two codes joined with no
            // separator, so departure "FRA" and arrival "JFK" give "FRAJFK".
            var coupons = groupArray
                .Select(g => new CouponRef
                {
                    Number = g.Coupon.CouponNumber,
                    Carrier = g.Coupon.MarketingCarrierCode,
                    Flight = g.Coupon.FlightNumber,
                    Route = g.Coupon.DepartureCode + g.Coupon.ArrivalCode,
                    Class = g.Coupon.ReservationClassCode,
                    DepartureDateTime = g.Coupon.DepartureDateTime
                })
                .ToArray();

            // ChangeType is stored as the enum's name, and the description is computed now, so the
            // serialized snapshot no longer needs the original step objects.
            var steps = sampleTrace.EvolutionSteps
                .Select(s => new EvolutionStepData
                {
                    Timestamp = s.Timestamp,
                    ChangeType = s.ChangeType.ToString(),
                    IsSplit = s.IsSplit,
                    Description = s.GetDescription()
                })
                .ToArray();

            groups.Add(new TraceGroup
            {
                CurrentSegments = currentSegments,
                Coupons = coupons,
                EvolutionSteps = steps,
                IsSplit = sampleTrace.IsSplit,
                IsActive = sampleTrace.IsActive,
                IsDeleted = sampleTrace.IsDeleted,
                IsPartial = sampleTrace.IsPartial,
                Reason = sampleTrace.Reason
            });
        }

        return groups.Count == 0 ? null : new CouponEvolutionVisualizer
        {
            TicketNumbers = ticketNumbers,
            Groups = groups.ToArray()
        };
    }

    /// <summary>
    /// The flight number is right-aligned to width 4 after the carrier code, so carrier "LH" with
    /// flight 123 gives "LH 123". DateTime.MinValue and MaxValue are both treated as "no departure"
    /// and yield null date and time.
    /// </summary>
    private static SegmentData SegmentDataFromNode(SegmentNode node)
    {
        var seg = node.Segment;
        return new SegmentData
        {
            Flight = $"{seg.MarketingCarrierCode}{seg.FlightNumber,4}",
            Route = seg.DepartureCode + seg.ArrivalCode,
            Class = seg.ReservationClassCode,

            DepartureDate = seg.DepartureDateTime == DateTime.MaxValue || seg.DepartureDateTime == DateTime.MinValue
                ? null
                : seg.DepartureDateTime.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant(),
            DepartureTime = seg.DepartureDateTime == DateTime.MaxValue || seg.DepartureDateTime == DateTime.MinValue
                ? null  
                : seg.DepartureDateTime.ToString("HHmm", System.Globalization.CultureInfo.InvariantCulture),

            Status = seg.Status,
            NewStatus = seg.NewStatus
        };
    }

    /// <summary>
    /// One rendered group: its current segments, its coupons, and the first trace's steps and
    /// status. The single-letter keys keep the stored JSON short.
    /// </summary>
    public class TraceGroup
    {
        [JsonProperty("S")] public required SegmentData[] CurrentSegments { get; set; }
        [JsonProperty("C")] public required CouponRef[] Coupons { get; set; }
        [JsonProperty("E")] public required EvolutionStepData[] EvolutionSteps { get; set; }
        [JsonProperty("Sp")] public bool IsSplit { get; set; }
        [JsonProperty("A")] public bool IsActive { get; set; }
        [JsonProperty("D")] public bool IsDeleted { get; set; }
        [JsonProperty("P")] public bool IsPartial { get; set; }
        [JsonProperty("R")] public string? Reason { get; set; }
    }

    /// <summary>
    /// A coupon as it was traced. The departure stays a DateTime here and is only formatted when
    /// printed.
    /// </summary>
    public class CouponRef
    {
        [JsonProperty("N")] public int Number { get; set; }
        [JsonProperty("Cr")] public string? Carrier { get; set; }
        [JsonProperty("Fl")] public string? Flight { get; set; }
        [JsonProperty("Rt")] public string? Route { get; set; }
        [JsonProperty("Cl")] public string? Class { get; set; }
        [JsonProperty("DT")] public DateTime? DepartureDateTime { get; set; }
    }

    /// <summary>
    /// A current segment with its date and time already formatted as strings. A null date or time
    /// means the segment's departure was MinValue or MaxValue.
    /// </summary>
    public class SegmentData
    {
        [JsonProperty("F")] public string? Flight { get; set; }
        [JsonProperty("R")] public string? Route { get; set; }
        [JsonProperty("C")] public string? Class { get; set; }
        [JsonProperty("DD")] public string? DepartureDate { get; set; }
        [JsonProperty("DT")] public string? DepartureTime { get; set; }
        [JsonProperty("S")] public string? Status { get; set; }
        [JsonProperty("NS")] public string? NewStatus { get; set; }
    }

    public class EvolutionStepData
    {
        [JsonProperty("TS")] public DateTime Timestamp { get; set; }
        /// <summary>
        /// The null! initializers only satisfy nullability analysis; Create always assigns both
        /// strings.
        /// </summary>
        [JsonProperty("CT")] public string ChangeType { get; set; } = null!;
        [JsonProperty("Sp")] public bool IsSplit { get; set; }
        [JsonProperty("D")] public string Description { get; set; } = null!;
    }

    [JsonProperty("TN")] public required string[] TicketNumbers { get; init; }
    [JsonProperty("G")] public required TraceGroup[] Groups { get; init; }
    /// <summary>
    /// Derived from Groups, so it is excluded from serialization to avoid storing a redundant
    /// value.
    /// </summary>
    [JsonIgnore] public int GroupCount => Groups.Length;

    /// <summary>
    /// In text mode indentLevel counts steps of four spaces; in HTML it is passed to the helper as
    /// is. The empty branch covers instances that did not come from Create, which never produces
    /// zero groups.
    /// </summary>
    public void Print(System.Text.StringBuilder sb, int indentLevel = 0, bool asHtml = false)
    {
        if (Groups.Length == 0)
        {
            if (asHtml)
                HistoryHtmlStringBuilderHelper.Line(sb, "No evolution traces", indentLevel, HistoryHtmlStyleEnum.SmallText);
            else
            {
                if (indentLevel > 0)
                    sb.Append(' ', indentLevel * 4);
                sb.AppendLine("No evolution traces");
            }
            return;
        }

        // Show ticket numbers once at the top
        if (TicketNumbers.Length > 1)
        {
            if (asHtml)
            {
                // The joined numbers are appended between ParagraphStart and ParagraphEnd, so they
                // land inside the same paragraph. Like the single-number case, the paragraph uses
                // indent 0 whatever indentLevel is.
                HistoryHtmlStringBuilderHelper.ParagraphStart(sb, 0, HistoryHtmlStyleEnum.None)
                    .Append("Ticket numbers: ");
                sb.Append(string.Join(", ", TicketNumbers));
                HistoryHtmlStringBuilderHelper.ParagraphEnd(sb);
            }
            else
            {
                sb.Append("Ticket numbers: ").Append(string.Join(", ", TicketNumbers)).AppendLine();
            }
        }
        else if (TicketNumbers.Length == 1)
        {
            if (asHtml)
                HistoryHtmlStringBuilderHelper.Paragraph(sb, "Ticket number: " + TicketNumbers[0], 0, HistoryHtmlStyleEnum.None);
            else
                sb.AppendLine($"Ticket number: {TicketNumbers[0]}");
        }

        // HTML output gets an explicit separator line before every group except the first. Text
        // output relies instead on the blank line that PrintGroupText writes after each group.
        for (int i = 0; i < Groups.Length; i++)
        {
            var group = Groups[i];
            if (asHtml)
            {
                if (i > 0)
                    HistoryHtmlStringBuilderHelper.Line(sb, true);
                PrintGroupHtml(sb, group, i, indentLevel);
            }
            else
            {
                PrintGroupText(sb, group, i, indentLevel);
            }
        }
    }

    /// <summary>
    /// Group numbers are shown 1-based against the total, so index 1 of three groups prints "Group
    /// 2 of 3". Status precedence is ACTIVE, then DELETED, then INACTIVE. PARTIAL and the reason
    /// are appended in that order, e.g. "DELETED [PARTIAL] — reason".
    /// </summary>
    private void PrintGroupHtml(System.Text.StringBuilder sb, TraceGroup group, int groupIndex, int indentLevel)
    {
        // Group header
        var groupHeader = group.IsSplit
            ? $"Group {groupIndex + 1} of {Groups.Length} [SPLIT]"
            : $"Group {groupIndex + 1} of {Groups.Length}";

        HistoryHtmlStringBuilderHelper.Paragraph(sb, groupHeader, indentLevel, HistoryHtmlStyleEnum.WarningBox);

        // Status
        var status = group.IsActive
            ? "ACTIVE"
            : group.IsDeleted
                ? "DELETED"
                : "INACTIVE";
        if (group.IsPartial)
            status += " [PARTIAL]";
        // The style follows the same precedence as the status text: active groups are unstyled,
        // deleted ones get a warning box, and all other groups get a small-text box.
        var statusStyle = group.IsActive
            ? HistoryHtmlStyleEnum.None
            : group.IsDeleted
                ? HistoryHtmlStyleEnum.WarningBox
                : HistoryHtmlStyleEnum.SmallTextBox;
        if (!string.IsNullOrEmpty(group.Reason))
            status += " — " + group.Reason;

        HistoryHtmlStringBuilderHelper.Line(sb, "Status: " + status, indentLevel + 1, statusStyle);

        // Current segments
        HistoryHtmlStringBuilderHelper.Line(sb, "Current segments:", indentLevel + 1, HistoryHtmlStyleEnum.None);
        PrintSegmentsHtml(sb, group.CurrentSegments, indentLevel + 2);

        // Coupons in the group
        if (group.Coupons.Length > 1 || group.IsSplit)
        {
            HistoryHtmlStringBuilderHelper.Line(sb, $"Coupons ({group.Coupons.Length}):", indentLevel + 1, HistoryHtmlStyleEnum.None);
            foreach (var coupon in group.Coupons)
            {
                // A coupon without a departure prints "no date"; otherwise 5 March 14:30 prints as
                // "05MAR 1430".
                var depStr = coupon.DepartureDateTime.HasValue
                    ? coupon.DepartureDateTime.Value.ToString("ddMMM HHmm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()
                    : "no date";
                // Carrier and flight are joined with no padding here, unlike the width-4 flight in
                // the segment table.
                var couponStr = $"#{coupon.Number} {coupon.Carrier}{coupon.Flight} {coupon.Route} {coupon.Class} {depStr}";
                HistoryHtmlStringBuilderHelper.Line(sb, couponStr, indentLevel + 2, HistoryHtmlStyleEnum.Note);
            }
        }
        else if (group.Coupons.Length == 1)
        {
            var coupon = group.Coupons[0];
            var depStr = coupon.DepartureDateTime.HasValue
                ? coupon.DepartureDateTime.Value.ToString("ddMMM HHmm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()
                : "no date";
            var couponStr = $"Coupon: #{coupon.Number} {coupon.Carrier}{coupon.Flight} {coupon.Route} {coupon.Class} {depStr}";
            HistoryHtmlStringBuilderHelper.Line(sb, couponStr, indentLevel + 1, HistoryHtmlStyleEnum.None);
        }

        // Evolution steps
        if (group.EvolutionSteps.Any())
        {
            HistoryHtmlStringBuilderHelper.Line(sb, "Evolution steps:", indentLevel + 1, HistoryHtmlStyleEnum.None);
            foreach (var step in group.EvolutionSteps)
            {
                // The timestamp format is year-month-day, then a 24-hour time without a colon.
                var ts = step.Timestamp.ToString("yyyy-MM-dd HHmm", System.Globalization.CultureInfo.InvariantCulture);
                var header = ts + " — " + step.ChangeType;
                if (step.IsSplit) header += " [SPLIT]";

                // LineStart and LineEnd bracket the two styled text runs, so the header and
                // description share one line. A null description renders as empty text.
                HistoryHtmlStringBuilderHelper.LineStart(sb, indentLevel + 2, HistoryHtmlStyleEnum.Note, null);
                HistoryHtmlStringBuilderHelper.Text(sb, HistoryHtmlStyleEnum.SmallText, header);
                sb.Append(": ");
                HistoryHtmlStringBuilderHelper.Text(sb, HistoryHtmlStyleEnum.None, step.Description ?? "");
                HistoryHtmlStringBuilderHelper.LineEnd(sb);
            }
        }

        HistoryHtmlStringBuilderHelper.Line(sb, false);
    }

    /// <summary>
    /// The three indents are one, two and three levels deep; at indentLevel 1 they are 4, 8 and 12
    /// spaces wide.
    /// </summary>
    private void PrintGroupText(System.Text.StringBuilder sb, TraceGroup group, int groupIndex, int indentLevel)
    {
        string indent = new string(' ', indentLevel * 4);
        string innerIndent = new string(' ', (indentLevel + 1) * 4);
        string couponIndent = new string(' ', (indentLevel + 2) * 4);

        // Group header
        var groupHeader = group.IsSplit
            ? $"=== Group {groupIndex + 1} of {Groups.Length} [SPLIT] ==="
            : $"=== Group {groupIndex + 1} of {Groups.Length} ===";
        sb.AppendLine($"{indent}{groupHeader}");

        // Status
        var status = group.IsActive
            ? "ACTIVE"
            : group.IsDeleted
                ? "DELETED"
                : "INACTIVE";
        if (group.IsPartial)
            status += " [PARTIAL]";
        if (!string.IsNullOrEmpty(group.Reason))
            status += " — " + group.Reason;

        sb.AppendLine($"{innerIndent}Status: {status}");

        // Current segments
        sb.AppendLine($"{innerIndent}Current segments:");
        // A level is passed here rather than a string, because PrintSegmentsText does its own
        // multiplication by four.
        PrintSegmentsText(sb, group.CurrentSegments, indentLevel + 2);

        // Coupons in the group
        if (group.Coupons.Length > 1 || group.IsSplit)
        {
            sb.AppendLine($"{innerIndent}Coupons ({group.Coupons.Length}):");
            foreach (var coupon in group.Coupons)
            {
                var depStr = coupon.DepartureDateTime.HasValue
                    ? coupon.DepartureDateTime.Value.ToString("ddMMM HHmm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()
                    : "no date";
                var couponStr = $"#{coupon.Number} {coupon.Carrier}{coupon.Flight} {coupon.Route} {coupon.Class} {depStr}";
                sb.AppendLine($"{couponIndent}{couponStr}");
            }
        }
        else if (group.Coupons.Length == 1)
        {
            var coupon = group.Coupons[0];
            var depStr = coupon.DepartureDateTime.HasValue
                ? coupon.DepartureDateTime.Value.ToString("ddMMM HHmm", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()
                : "no date";
            var couponStr = $"Coupon: #{coupon.Number} {coupon.Carrier}{coupon.Flight} {coupon.Route} {coupon.Class} {depStr}";
            sb.AppendLine($"{innerIndent}{couponStr}");
        }

        // Evolution steps
        if (group.EvolutionSteps.Any())
        {
            sb.AppendLine($"{innerIndent}Evolution steps:");
            foreach (var step in group.EvolutionSteps)
            {
                var ts = step.Timestamp.ToString("yyyy-MM-dd HHmm", System.Globalization.CultureInfo.InvariantCulture);
                var header = ts + " — " + step.ChangeType;
                if (step.IsSplit) header += " [SPLIT]";

                sb.AppendLine($"{couponIndent}{header}: {step.Description}");
            }
        }

        // This trailing blank line is the only separator between groups in text output.
        sb.AppendLine();
    }

    /// <summary>
    /// The extra "New" column is added only when at least one segment has a non-blank NewStatus.
    /// Once added, every row fills it, even if the value is blank.
    /// </summary>
    private void PrintSegmentsHtml(System.Text.StringBuilder sb, SegmentData[] segments, int indentLevel)
    {
        if (segments.Length == 0)
        {
            HistoryHtmlStringBuilderHelper.Line(sb, "(no segments)", indentLevel, HistoryHtmlStyleEnum.SmallText);
            return;
        }

        var columns = new List<string> { "Flight", "Route", "Class", "Date", "Time", "Status" };
        var hasNewStatus = segments.Any(s => !string.IsNullOrWhiteSpace(s.NewStatus));
        if (hasNewStatus)
            columns.Add("New");

        var textTable = new TextTable(null, 4, 1, columns.ToArray());
        
        // Every cell class of the table is set to the same monospace class, so columns line up in
        // HTML the way they do in the text table.
        for (int i = 0; i < textTable.CellClasses.Length; i++)
            textTable.CellClasses[i] = "hs-monotype";

        foreach (var seg in segments)
        {
            var row = new List<string>
            {
                seg.Flight!,
                seg.Route!,
                seg.Class!,
                seg.DepartureDate!,
                seg.DepartureTime!,
                seg.Status!
            };
            if (hasNewStatus)
                row.Add(seg.NewStatus!);
            textTable.Add(row.ToArray());
        }

        textTable.PrintHtml(sb, false, false, false, indentLevel, "hs-table");
    }

    /// <summary>
    /// This mirrors PrintSegmentsHtml, but the optional column is headed "NewStatus" and no cell
    /// classes are set.
    /// </summary>
    private void PrintSegmentsText(System.Text.StringBuilder sb, SegmentData[] segments, int indentLevel)
    {
        if (segments.Length == 0)
        {
            string indent = new string(' ', indentLevel * 4);
            sb.AppendLine($"{indent}(no segments)");
            return;
        }

        var columns = new List<string> { "Flight", "Route", "Class", "Date", "Time", "Status" };
        var hasNewStatus = segments.Any(s => !string.IsNullOrWhiteSpace(s.NewStatus));
        if (hasNewStatus)
            columns.Add("NewStatus");

        var textTable = new TextTable(null, 4, 1, columns.ToArray());

        foreach (var seg in segments)
        {
            var row = new List<string>
            {
                seg.Flight!,
                seg.Route!,
                seg.Class!,
                seg.DepartureDate!,
                seg.DepartureTime!,
                seg.Status!
            };
            if (hasNewStatus)
                row.Add(seg.NewStatus!);
            textTable.Add(row.ToArray());
        }

        // TextTable.Print takes a space count rather than a level, hence the multiplication by
        // four.
        textTable.Print(sb, false, false, false, indentLevel * 4, true);
    }
}
