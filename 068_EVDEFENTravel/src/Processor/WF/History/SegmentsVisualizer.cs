/*
 * Builds a serializable snapshot of a booking's segments and renders it as a plain-text or HTML
 * table for history output. Create sorts the segments by SegmentNumber and turns each segment's
 * status into SpecialMarkEnum bits, which it stores as a byte in SegmentData.Marked. Print and
 * PrintHtml use the string array Segments only when Data is null. Otherwise both build their table
 * through PrepareTextTable. Marker text comes from Marked when it is set and from the per-flag
 * booleans when it is not, so records stored in either form still render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.History;

public class SegmentsVisualizer
{
    /// <summary>
    /// This information is not enough to be used for storing. Go to <see cref="Data"/> if you really must store any data.
    /// </summary>
    [Obsolete("Use Data")]
    [JsonProperty("S")]
    public string[]? Segments { get; set; }
    /// <summary>
    /// When Data is non-null it takes priority over Segments in both print methods, even when it is
    /// empty; an empty array prints a single "No segments" row.
    /// </summary>
    [JsonProperty("D")]
    public SegmentData[]? Data { get; set; }

    /// <summary>
    /// Fetches the booking's segments through GetSegments with the same context, then hands them to
    /// the enumerable overload.
    /// </summary>
    public static SegmentsVisualizer Create(DataContext context, GdsBooking book)
    {
        var segments = book.GetSegments(context);
        return Create(context, segments);
    }

    public static SegmentsVisualizer Create(DataContext context, IEnumerable<GdsSegment> segments)
    {
        List<SegmentData> ret = [];
        // Rows follow segment number, not input order; OrderBy is stable, so segments with equal
        // numbers keep their input order.
        foreach (var s in segments.OrderBy(x => x.SegmentNumber))
        {
            if (s.SegmentType == SegmentTypeEnum.Flight)
            {
                var fSeg = (GdsFlightSegment)s;
                // A missed flight gets Deleted alone, and all other flags are dropped. Otherwise
                // the flags are OR-ed together, and a null bool counts as unset. For example, a
                // past, passive NDC flight gives 2|8|16 = 26.
                SpecialMarkEnum sm = fSeg.IsMissed
                    ? SpecialMarkEnum.Deleted
                    : (fSeg.InPast == true ? SpecialMarkEnum.Passed : SpecialMarkEnum.None) |
                      (fSeg.IsTicketable == false ? SpecialMarkEnum.NotETicketable : SpecialMarkEnum.None) |
                      (fSeg.IsPassive == true ? SpecialMarkEnum.Passive : SpecialMarkEnum.None) |
                      (fSeg.IsNdc == true ? SpecialMarkEnum.Ndc : SpecialMarkEnum.None);
                ret.Add(new SegmentData(s.SegmentNumber, s.Body(), s.Tattoo, sm));
            }
            else
            {
                // Segments that are not flights can only be Deleted or Passed; they never carry
                // the flight-only flags.
                var sm = s.IsMissed ? SpecialMarkEnum.Deleted : s.InPast == true ? SpecialMarkEnum.Passed : SpecialMarkEnum.None;
                ret.Add(new SegmentData(s.SegmentNumber, s.Body(), s.Tattoo, sm));
            }
        }

        SegmentsVisualizer ret2 = new SegmentsVisualizer { Data = [.. ret] };
        return ret2;
    }

    /// <summary>
    ///  Prints the segments in a table format. Safe to be used in text output (e.g. emails / text area of webpage) or later prettified.
    /// </summary>
    /// <param name="sb">Where to store the result</param>
    /// <param name="indentLevel">What is the indentation amount</param>
    public void Print(StringBuilder sb, int indentLevel = 0)
    {
        // With no Data, each stored string is written as its own line at the requested indent.
        if (Data == null)
        {
            if (Segments == null || Segments.Length == 0)
            {
                WriteIndent();
                sb.AppendLine("No segments");
            }
            else
            {
                foreach (var s in Segments)
                {
                    WriteIndent();
                    sb.AppendLine(s);
                }
            }
        }
        else
        {
            // Plain-text output never shows a caption.
            var table = PrepareTextTable(null, false);
            table.Print(sb, false, false, true, indentLevel, true);
        }



        // Writes four spaces per level, so level 2 gives 8 spaces; level 0 writes nothing.
        void WriteIndent()
        {
            if (indentLevel == 0)
            {
                return;
            }
            sb.Append(' ', indentLevel * 4);
        }
    }

    public void PrintHtml(StringBuilder sb, int indentLevel = 0, string? tableCaption = null)
    {
        if (Data == null)
        {
            // A caption is printed as a label paragraph, and the segment lines beneath it move one
            // level deeper.
            if (!string.IsNullOrWhiteSpace(tableCaption))
            {
                sb.Paragraph(tableCaption, indentLevel, HistoryHtmlStyleEnum.Label);
                indentLevel++;
            }

            if (Segments == null || Segments.Length == 0)
            {
                sb.Line("No segments", indentLevel);
            }
            else
            {
                foreach (var s in Segments)
                {
                    sb.Line(s, indentLevel, HistoryHtmlStyleEnum.Monospace);
                }
            }
        }
        else
        {
            var table = PrepareTextTable(tableCaption, true);
            table.PrintHtml(sb, false, false, true, indentLevel, "hs-table");
        }
    }

    /// <summary>
    /// Callers reach this only after checking that Data is non-null, which is why the
    /// null-forgiving operator is used.
    /// </summary>
    private TextTable PrepareTextTable(string? tableCaption, bool isHtml)
    {
        TextTable ret;
        if (Data!.Length == 0)
        {
            // With no segments the table has a single column holding "No segments". It is centred
            // when a caption is shown and left-aligned otherwise.
            ret = new TextTable(tableCaption, 4, "") { ColumnTextAligns = { [0] = string.IsNullOrWhiteSpace(tableCaption) ? TextAlignEnum.Left : TextAlignEnum.Center } };
            ret.Add("No segments");
        }
        else
        {
            // If no segment has a tattoo, the table gets three columns (number, body, markers);
            // otherwise a fourth, muted column shows the tattoo in parentheses.
            if (!Data!.Any(x => !String.IsNullOrEmpty(x.Tattoo)))
            {
                ret = new TextTable(tableCaption, 4, "", "", "")
                {
                    CellClasses = { [0] = "hs-monotype", [1] = "hs-monotype" },
                    ColumnTextAligns = { [0] = TextAlignEnum.Right, [1] = TextAlignEnum.Left, [2] = TextAlignEnum.Left }
                };
            }
            else
            {
                ret = new TextTable(tableCaption, 4, "", "", "", "")
                {
                    CellClasses = { [0] = "hs-monotype", [1] = "hs-monotype", [3] = "hs-monotype hs-muted-text" },
                    ColumnTextAligns = { [0] = TextAlignEnum.Right, [1] = TextAlignEnum.Left, [2] = TextAlignEnum.Left, [3] = TextAlignEnum.Left }
                };
            }

            foreach (var s in Data!)
            {
                var c0 = $"#{s.SegmentNumber}";
                var body = s.Body;
                // Marked is null for records that use the older boolean fields. It is also null
                // for new records with no flags, because the four-argument constructor stores None
                // as null; those then fall through to the boolean checks, which come out empty.
                SpecialMarkEnum? actualMark = s.Marked == null ? null : (SpecialMarkEnum)s.Marked;
                // In HTML, deleted or passed segments are greyed out. This is decided from the
                // Marked bits when they exist and from IsMissed/IsPast when they do not.
                if (isHtml &&
                    ((actualMark != null && (actualMark.Value.HasFlag(SpecialMarkEnum.Deleted) || actualMark.Value.HasFlag(SpecialMarkEnum.Passed))) ||
                     (actualMark == null && (s.IsMissed || s.IsPast == true))))
                {
                    c0 = $"<span class=\"hs-segment-passed\">#{s.SegmentNumber}</span>";
                    body = "<span style=\"white-space: break-spaces;\" class=\"hs-segment-passed\">" + body + "</span>";
                }
                else if (isHtml && body.Length > 60)
                {
                    body = "<span style=\"white-space: break-spaces;\">" + body + "</span>";
                }

                // For example, Marked = 26 gives "(passed)(NDC)(passive)" in text output.
                var c2 = s.Marked == null ? GetMarkers(s, isHtml) : GetMarkedString(s.Marked.Value, isHtml);
                ret.Add(c0, body ?? "", c2, String.IsNullOrEmpty(s.Tattoo) ? "" : "(" + s.Tattoo + ")");
            }
        }
        return ret;
    }


    /// <summary>
    /// Deleted and Passed exclude each other here; NDC and not-e-ticketable are appended after
    /// them. Passive and IsInformational are never shown. Each text label ends with a space.
    /// </summary>
    [Obsolete("Obsolete")]
    private static string GetMarkers(SegmentData data, bool isHtml)
    {
        string ret = "";
        if (data.IsMissed)
        {
            ret = isHtml ? "<span class=\"hs-badge-info\">Deleted</span>" : "Deleted ";
        }
        else
        {
            if (data.IsPast == true)
            {
                ret = isHtml ? "<span class=\"hs-badge-info\">Passed</span>" : "Passed ";
            }
        }

        if (data.IsNdc == true)
            ret += isHtml ? "<span class=\"hs-badge-warning\">NDC</span>" : "NDC ";

        if (data.IsTicketable == false)
            ret += isHtml ? "<span class=\"hs-badge-warning\">Not e-ticketable</span>" : "Not e-ticketable ";
        return ret;
    }

    /// <summary>
    /// Each set flag is appended in a fixed order with no separator. A null input returns null, but
    /// the only caller passes a value.
    /// </summary>
    private static string? GetMarkedString(byte? marked, bool isHtml)
    {
        if (marked == null)
            return null;
        var val = (SpecialMarkEnum)marked;
        var sb = new StringBuilder();
        if (val.HasFlag(SpecialMarkEnum.Deleted))
            sb.Append(isHtml ? "<span class=\"hs-badge-info\">Deleted</span>" : "(deleted)");
        if (val.HasFlag(SpecialMarkEnum.Passed))
            sb.Append(isHtml ? "<span class=\"hs-badge-info\">Passed</span>" : "(passed)");
        if (val.HasFlag(SpecialMarkEnum.Ndc))
            sb.Append(isHtml ? "<span class=\"hs-badge-warning\">NDC</span>" : "(NDC)");
        if (val.HasFlag(SpecialMarkEnum.NotETicketable))
            sb.Append(isHtml ? "<span class=\"hs-badge-warning\">Not e-ticketable</span>" : "(not e-ticketable)");
        if (val.HasFlag(SpecialMarkEnum.Passive))
            sb.Append(isHtml ? "<span class=\"hs-badge-warning\">Passive</span>" : "(passive)");
        return sb.ToString();
    }

    public class SegmentData
    {
        /// <summary>
        /// Both JSON libraries use this constructor to rebuild records, whichever fields they
        /// carry.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public SegmentData(int segmentNumber, string body, string tattoo, bool isMissed, bool? isPast = null, bool? isTicketable = null, bool? isInformational = null, bool? isPassive = null, bool? isNdc = null, byte? marked = null)
        {
            SegmentNumber = segmentNumber;
            Body = body;
            Tattoo = tattoo;
            IsMissed = isMissed;
            IsPast = isPast;
            IsTicketable = isTicketable;
            IsInformational = isInformational;
            IsPassive = isPassive;
            IsNdc = isNdc;
            Marked = marked;
        }

        /// <summary>
        /// Used by Create; the boolean fields keep their defaults, and SpecialMarkEnum.None is
        /// stored as null.
        /// </summary>
        public SegmentData(int segmentNumber, string body, string tattoo, SpecialMarkEnum marked)
        {
            SegmentNumber = segmentNumber;
            Body = body;
            Tattoo = tattoo;
            Marked = (byte)marked == 0 ? null : (byte)marked;
        }

        [JsonProperty("SN")]
        public int SegmentNumber { get; }

        [JsonProperty("B")]
        public string Body { get; }

        [JsonProperty("T")]
        public string? Tattoo { get; }

        [Obsolete("Use Marked")]
        [JsonProperty("M", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IsMissed { get; }

        [Obsolete("Use Marked")]
        [JsonProperty("D", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? IsPast { get; }

        [Obsolete("Use Marked")]
        [JsonProperty("E", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? IsTicketable { get; }

        [Obsolete("Use Marked")]
        [JsonProperty("I", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? IsInformational { get; }

        [Obsolete("Use Marked")]
        [JsonProperty("P", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? IsPassive { get; }

        [Obsolete("Use Marked")]
        [JsonProperty("N", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? IsNdc { get; }

        [JsonProperty("J")]
        public byte? Marked { get; set; }
    }

    /// <summary>
    /// Each value is a distinct bit, so several marks can be combined into one byte.
    /// </summary>
    [Flags]
    public enum SpecialMarkEnum : byte
    {
        None = 0,
        Deleted = 1,
        Passed = 2,
        NotETicketable = 4,
        Passive = 8,
        Ndc = 16,
    }
}
