using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// The itinerary history of a booking as kept in a history entry: each record (time, agent sign,
/// office) with the segment changes it made, oldest first, as text.
/// </summary>
public class ItineraryHistoryVisualizer
{
    public ItineraryHistoryVisualizer()
    {
    }

    public ItineraryHistoryVisualizer(ItineraryHistory history)
    {
        Pnr = history?.Pnr;
        Records = history?.Records?.Select(r => new RecordData
        {
            TimeUtc = r.RecordTimeUtc,
            SignIn = r.SignIn,
            Pcc = r.Pcc,
            Changes = r.Changes?.Select(c => c.ToString()).ToArray() ?? []
        }).ToArray() ?? [];
    }

    [JsonProperty("P")]
    public string Pnr { get; set; }

    [JsonProperty("R")]
    public RecordData[] Records { get; set; } = [];

    public class RecordData
    {
        [JsonProperty("T")] public DateTime TimeUtc { get; set; }
        [JsonProperty("S")] public string SignIn { get; set; }
        [JsonProperty("O")] public string Pcc { get; set; }
        [JsonProperty("C")] public string[] Changes { get; set; } = [];

        public string Header => $"{TimeUtc:dd.MM.yyyy HH:mm} UTC"
                                + (string.IsNullOrWhiteSpace(Pcc) ? "" : $" {Pcc}")
                                + (string.IsNullOrWhiteSpace(SignIn) ? "" : $" {SignIn}");
    }

    /// <summary>
    /// One line per record; with showChanges the segment changes of each record follow it, indented.
    /// </summary>
    public void Print(StringBuilder sb, bool showChanges)
    {
        if (Records == null || Records.Length == 0)
        {
            sb.AppendLine("No itinerary history records.");
            return;
        }

        foreach (var record in Records)
        {
            sb.AppendLine(record.Header);
            if (!showChanges) continue;
            foreach (var change in record.Changes ?? [])
                sb.Append('\t').AppendLine(change);
        }
    }

    /// <summary>
    /// The same as Print, as HTML paragraphs starting at the given indent.
    /// </summary>
    public void PrintHtml(StringBuilder sb, bool showChanges, int indent = 0)
    {
        if (Records == null || Records.Length == 0)
        {
            sb.Paragraph("No itinerary history records.", indent);
            return;
        }

        foreach (var record in Records)
        {
            sb.Paragraph(record.Header, indent);
            if (!showChanges) continue;
            foreach (var change in record.Changes ?? [])
                sb.Paragraph(change, indent + 1);
        }
    }
}
