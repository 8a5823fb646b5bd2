/*
 * Builds a serializable snapshot of a booking's car segments and renders it as a text or HTML
 * table for history output. Create pulls the GdsCarSegment items from the booking (or takes a
 * given array) and copies each one's fields, folding its missed or past state into a one-byte
 * mark. Print reads that snapshot and adds the status and mark columns only when some row needs
 * them. CleanupPersonalDataAsync rewrites passenger names in place, so the owner has to save the
 * object afterwards for the change to last.
 */
using Newtonsoft.Json;
using System.Text;
using System.Text.Json.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.WF.History;

public class CarSegmentVisualizer
{
    /// <summary>
    /// Flag values stored in SegmentData.Marked. Create sets at most one of them, but
    /// GetMarkedString tests each bit, so a combined value prints both labels.
    /// </summary>
    [Flags]
    public enum SpecialMarkEnum : byte
    {
        None = 0,
        Deleted = 0x01,
        Passed  = 0x02
    }
    /// <summary>
    /// Null when there are no segments; Count then reports 0.
    /// </summary>
    public SegmentData[]? Data { get; set; }
    [Newtonsoft.Json.JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    public int Count => Data?.Length ?? 0;

    public class SegmentData
    {
        /// <summary>
        /// The short JSON names keep the stored payload small. Renaming one means JSON already
        /// written under the old name no longer fills that property.
        /// </summary>
        [JsonProperty("N")]
        public int Num { get; set; }

        [JsonProperty("T")]
        public required string Tattoo { get; set; }

        [JsonProperty("PI")]
        public string? PaxIndex { get; set; }

        [JsonProperty("PN")]
        public string? PaxName { get; set; }

        [JsonProperty("S")]
        public required string SegmentBody { get; set; }

        [JsonProperty("C")]
        public string? ControlNo { get; set; }

        [JsonProperty("V")]
        public string? Voucher { get; set; }

        [JsonProperty("M")]
        public byte Marked { get; set; }

        [JsonProperty("St")]
        public string? Status { get; set; }
    }

    public static CarSegmentVisualizer Create(DataContext context, GdsBooking book)
    {
        var segments = book.GetSegments(context).OfType<GdsCarSegment>().ToArray();
        return Create(context, book, segments);
    }

    public static CarSegmentVisualizer Create(DataContext context, GdsBooking book, GdsCarSegment[] segments)
    {
        // A null array is treated as empty, so Data ends up null instead of the Select throwing.
        segments ??= Array.Empty<GdsCarSegment>();
        // Missed takes precedence over past: a missed segment that is also in the past gets
        // Deleted (0x01), never Passed. An InPast of null counts as not passed and gives 0.
        return new CarSegmentVisualizer
        {
            Data = segments.Length == 0
                ? null
                : segments.Select(x => new SegmentData
                  {
                      Num = x.SegmentNumber,
                      Tattoo = x.Tattoo,
                      PaxIndex = x.PaxIndex,
                      PaxName = x.GetPaxName(context, book),
                      SegmentBody = x.Body(),
                      ControlNo = x.ControlNumber,
                      Voucher = x.VoucherNumber,
                      Status = x.Status, 
                      Marked = x.IsMissed 
                          ? (byte)SpecialMarkEnum.Deleted
                          : x.InPast == true ? (byte)SpecialMarkEnum.Passed : (byte)0 
                  }).ToArray()
        };
    }
    public void Print(StringBuilder sb, int indentLevel = 0, string tableCaption = "Car segments:", bool asHtml = false)
    {
        // The empty case still honours indentation at four spaces per level, e.g. indentLevel 2
        // prepends 8 spaces.
        if (Data == null || Data.Length == 0)
        {
            if (indentLevel > 0) sb.Append(' ', indentLevel * 4);
            sb.AppendLine("No car segments");
            return;
        }
        var titles = new List<string> { "Passenger", "Segment", "Control number", "Voucher" };
        // The status and mark columns have blank titles and appear only if at least one row has a
        // non-blank status or a nonzero mark. Each row must therefore add the same optional cells
        // in the same order as the titles.
        var hasStatus = Data.Any(x => !string.IsNullOrWhiteSpace(x.Status));
        if (hasStatus) titles.Add("");
        var hasMarked = Data.Any(x => x.Marked != 0);
        if (hasMarked) titles.Add("");
        var table = new TextTable(tableCaption, titles.ToArray());
        foreach (var segmentData in Data)
        {
            var row = new List<string>
            {
                $"{segmentData.PaxIndex} {segmentData.PaxName}",
                $"#{segmentData.Num} {segmentData.SegmentBody} ({segmentData.Tattoo})",
                segmentData.ControlNo,
                segmentData.Voucher
            };
            if (hasStatus) row.Add(segmentData.Status ?? "");
            if (hasMarked) row.Add(GetMarkedString(segmentData.Marked));
            table.Add(row.ToArray());
        }
        // The HTML printer receives the raw level, while the text printer receives a space count
        // (level × 4).
        if (asHtml)
            table.PrintHtml(sb, false, false, false, indentLevel);
        else
            table.Print(sb, false, false, false, indentLevel * 4);
    }
    /// <summary>
    /// A mark of 0 sets no flag and yields an empty string, not null.
    /// </summary>
    private static string? GetMarkedString(byte? marked)
    {
        if (!marked.HasValue) return null;
        var v = (SpecialMarkEnum)marked.Value;
        var sb = new StringBuilder();
        if (v.HasFlag(SpecialMarkEnum.Deleted))
            sb.Append("(deleted)");
        if (v.HasFlag(SpecialMarkEnum.Passed))
            sb.Append("(passed)");
        return sb.ToString();
    }
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed,
        CancellationToken ct)
    {
        var changed = false;
        if (Data?.Length > 0)
        {
            foreach (var segmentData in Data)
            {
                // The destroyed entry is matched on pax index through PaxTattoosComparer. When
                // nothing matches, the name is still replaced with a generic placeholder, so every
                // row is overwritten and changed is true whenever Data has rows.
                var found = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, segmentData.PaxIndex));
                segmentData.PaxName = found?.PrintName ?? "Passenger data removed";
                changed = true;
            }
        }
        // The work is synchronous and ct is not consulted.
        return Task.FromResult(changed);
    }
}
