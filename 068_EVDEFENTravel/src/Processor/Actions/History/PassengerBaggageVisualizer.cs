/*
 * Renders stored per-passenger baggage data as plain text or HTML, and rewrites passenger names
 * during personal-data cleanup. Both public print methods call one private Print, which writes a
 * name line for each passenger and then a table of that passenger's segments, indented one level
 * deeper. Cleanup changes the Passengers entries in place and reports whether any name was
 * replaced.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using BelbeRix.HtmlHistory;


namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Legacy per-passenger baggage view (passenger first, then that passenger's segments). New
/// history events store <see cref="PaxBaggageVisualizer"/> instead; this form is only read back
/// from events recorded before that change, to show them and to clean their personal data.
/// </summary>
public sealed class PassengerBaggageVisualizer
{
    public PassengerData[] Passengers { get; set; }

    public void Print(System.Text.StringBuilder sb, int indentLevel = 0) => Print(sb, false, indentLevel, null);

    public void PrintHtml(System.Text.StringBuilder sb, int indentLevel = 0, string? tableCaption = null) => Print(sb, true, indentLevel, tableCaption);

    private void Print(System.Text.StringBuilder sb, bool useHtml, int indentLevel, string? tableCaption)
    {
        // With no passengers nothing is written, not even the caption.
        if (Passengers == null || Passengers.Length == 0)
            return;
        if (useHtml && tableCaption != null)
            sb.Paragraph(tableCaption);

        // Each extra allowance gets a "+" prefix, and the extras in a cell are joined with "; ".
        string formatExtra(ExtraBaggageAllowance x) => "+" + x.ToString(useHtml);
        foreach (var pax in Passengers)
        {
            // Trim drops the trailing space when the middle name is null or empty, so "DOE/JOHN "
            // becomes "DOE/JOHN".
            var name = $"{pax.PaxLastName}/{pax.PaxFirstName} {pax.PaxMidName}".Trim();
            if (useHtml)
                sb.LineStart(indentLevel, HistoryHtmlStyleEnum.Html3, null).Append(name).LineEnd();
            else
                sb.Append(' ', indentLevel * 4).AppendLine(name);

            // There are five columns: flight, route, date, fare allowance and extras. Flight
            // numbers are left-aligned to width 4, so "LH" with "12" gives "LH12  ".
            var tt = new TextTable(null, 4, new string?[] { null, null, null, "", "" });
            foreach (var sgm in pax.Segments ?? Array.Empty<SegmentData>())
            {
                // Month is 1-based, so Day 5 and Month 3 give "05" followed by Months[2]. A zero
                // day or month gives an empty date.
                var date = sgm.Day > 0 && sgm.Month > 0
                    ? $"{sgm.Day:00}{PassengerBaggage.Months[sgm.Month - 1]}"
                    : string.Empty;
                // Same cells as the pax-baggage view: "No info" when neither allowance is known.
                if (sgm.FareBaggage == null && (sgm.ExtraBaggage?.Length ?? 0) == 0)
                    tt.Add($"{sgm.Carrier}{sgm.Flight,-4}", sgm.DepArr, date, "No info", "");
                else
                    tt.Add($"{sgm.Carrier}{sgm.Flight,-4}", sgm.DepArr, date,
                        sgm.FareBaggage?.ToString(useHtml) ?? "",
                        (sgm.ExtraBaggage?.Length ?? 0) != 0 ? string.Join("; ", sgm.ExtraBaggage.Select(formatExtra)) : string.Empty);
            }
            // HTML nests the table by indent level, while plain text pads it with (indentLevel +
            // 1) * 4 spaces.
            if (useHtml)
                tt.PrintHtml(sb, false, false, true, indentLevel + 1, "hs-table");
            else
                tt.Print(sb, false, false, true, (indentLevel + 1) * 4, true);
        }
    }

    /// <summary>
    /// Replaces the names of destroyed passengers the same way <see cref="PaxBaggageVisualizer"/>
    /// does; true when any name was changed.
    /// </summary>
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var anyChange = false;
        // A null Passengers array returns false.
        foreach (var name in Passengers ?? Array.Empty<PassengerData>())
        {
            // Names already replaced by an earlier run are skipped.
            if (name.PaxLastName?.StartsWith("Passenger") == true)
                continue;
            // A match needs the last, first and middle names to be equal under PaxNamesComparer.
            // With no match the placeholder names are written, and the entry still counts as
            // changed.
            var pax = destroyed.FirstOrDefault(x =>
                PaxNamesComparer.Default.Equals(x.OldLastName, name.PaxLastName)
                && PaxNamesComparer.Default.Equals(x.OldFirstName, name.PaxFirstName)
                && PaxNamesComparer.Default.Equals(x.OldMiddleName, name.PaxMidName));
            name.PaxLastName = pax?.LastName ?? "Passenger";
            name.PaxFirstName = pax?.FirstName ?? "data removed";
            // The middle name is cleared whether or not a match was found.
            name.PaxMidName = null;
            anyChange = true;
        }
        // The work is synchronous, so the result is wrapped in a completed task.
        return Task.FromResult(anyChange);
    }

    public class PassengerData
    {
        public string PaxIndex { get; set; }
        public string PaxFirstName { get; set; }
        public string PaxMidName { get; set; }
        public string PaxLastName { get; set; }
        public SegmentData[] Segments { get; set; }
    }

    public class SegmentData
    {
        public string DepArr { get; set; }
        public int Day { get; set; }
        public int Month { get; set; }
        public string Carrier { get; set; }
        public string Flight { get; set; }
        public BaggageAllowance FareBaggage { get; set; }
        public ExtraBaggageAllowance[] ExtraBaggage { get; set; }
    }
}
