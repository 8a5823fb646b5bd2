/*
 * Builds a per-segment, per-passenger baggage summary for a booking and prints it as a text or
 * HTML table. Both factories share PrepareAsync. It walks every flight segment, matches baggage
 * records to it, and takes allowances either from the booking's current values or from each
 * record's required snapshot. It returns null when no segment has a fare allowance or an extra
 * allowance. CleanupPersonalDataAsync rewrites the stored names in place, and Print reads Names
 * and Baggages, so both must be non-null before printing.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using BelbeRix.HtmlHistory;


namespace EVDEFEN.Travel.Processor.Actions.History;

public sealed class PaxBaggageVisualizer
{
    /// <summary>
    /// Takes allowances from each baggage record's RequiredBaggageSnapshot rather than its current
    /// fields.
    /// </summary>
    public static Task<PaxBaggageVisualizer> RequiredAsync(DataContext context, GdsBooking book, CancellationToken ct) =>
        PrepareAsync(context, book, ct, false);

    /// <summary>
    /// Takes allowances from the current fields, preferring the ticket allowance over the fare
    /// allowance.
    /// </summary>
    public static Task<PaxBaggageVisualizer> CurrentAsync(DataContext context, GdsBooking book, CancellationToken ct) =>
        PrepareAsync(context, book, ct, true);

    private static async Task<PaxBaggageVisualizer> PrepareAsync(DataContext context, GdsBooking book, CancellationToken ct, bool useCurrent)
    {
        var allBaggage = await book.GetAllBaggageAsync(context, false, ct);
        var allPaxes = await book.GetPassengersAsync(context, false, ct);
        var names = allPaxes.Select(x => new PaxName
        {
            PaxIndex = x.PaxIndex,
            PaxFirstName = x.FirstName,
            PaxMidName = x.MiddleName,
            PaxLastName = x.LastName
        }).ToArray();
        var baggages = new List<SegmentBaggage>();
        var allFlightSegments = book.GetAllFlightSegments(context, false);
        var hasBaggage = false;
        // Every segment yields a SegmentBaggage even when no baggage record matches it, so such
        // segments still get a row with an empty passenger list.
        foreach (var segment in allFlightSegments)
        {
            var paxes = new List<PaxBaggage>();
            foreach (var baggage in allBaggage.Where(x => x.EqualSegment(segment)))
            {

                if (useCurrent)
                {
                    // The cast gives both operands of ?? a common type, so a missing ticket
                    // allowance falls back to the fare allowance.
                    paxes.Add(new PaxBaggage
                    {
                        PaxIndex = baggage.PaxIndex,
                        FareBaggage =
                            (BaggageAllowance)baggage.TicketBaggage
                            ?? baggage.FareBaggage,
                        ExtraBaggage = baggage.ExtraBaggage
                    });
                }
                else
                {
                    // Inside the snapshot, a ticket allowance wins over a fare allowance, and
                    // extras are every ExtraBaggageAllowance entry; a null snapshot leaves both
                    // null.
                    paxes.Add(new PaxBaggage
                    {
                        PaxIndex = baggage.PaxIndex,
                        FareBaggage =
                            baggage.RequiredBaggageSnapshot
                                ?.FirstOrDefault(x => x is TicketBaggageAllowance)
                            ??
                            baggage.RequiredBaggageSnapshot
                                ?.FirstOrDefault(x => x is FareBaggageAllowance),
                        ExtraBaggage = baggage.RequiredBaggageSnapshot?.OfType<ExtraBaggageAllowance>().ToArray()
                    });
                }
            }
            var sb = new SegmentBaggage
            {
                DepArr = segment.DepartureCode + segment.ArrivalCode,
                Day = segment.DepartureDateTime.Year > 2000 ? segment.DepartureDateTime.Day : 0,
                Month =  segment.DepartureDateTime.Year > 2000 ? segment.DepartureDateTime.Month : 0,
                Carrier = segment.MarketingCarrierCode,
                Flight = segment.FlightNumber,
                PaxBaggages = paxes.ToArray(),
            };

            baggages.Add(sb);

            // Becomes true once any passenger on any segment has a fare allowance or a non-empty
            // extras array; only that decides between null and a result.
            hasBaggage = hasBaggage || sb.PaxBaggages.Any(x => x.FareBaggage is not null || (x.ExtraBaggage?.Length ?? 0) != 0);
        }
        return !hasBaggage
            ? null
            : new PaxBaggageVisualizer
            {
                Names = names,
                Baggages = baggages.ToArray()
            };
    }

    public PaxName[] Names {  get; set; }

    public SegmentBaggage[] Baggages { get; set; }

    /// <summary>
    /// Each name is matched against the destroyed entries by old last, first and middle name using
    /// PaxNamesComparer. It takes the entry's new names, or "Passenger" and "data removed" when no
    /// entry matches, and the middle name is always cleared. The method works synchronously and
    /// returns true if any name was rewritten.
    /// </summary>
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var anyChange = false;
        if (Names is { Length: > 0 })
        {
            foreach (var name in Names)
            {
                // Names already starting with "Passenger", including the placeholder written
                // below, are skipped and don't count as a change.
                if (name.PaxLastName.StartsWith("Passenger"))
                {
                    continue;
                }
                var pax = destroyed.FirstOrDefault(x =>
                    PaxNamesComparer.Default.Equals(x.OldLastName, name.PaxLastName)
                    && PaxNamesComparer.Default.Equals(x.OldFirstName, name.PaxFirstName)
                    && PaxNamesComparer.Default.Equals(x.OldMiddleName, name.PaxMidName)
                );
                name.PaxLastName = pax?.LastName ?? "Passenger";
                name.PaxFirstName = pax?.FirstName ?? "data removed";
                name.PaxMidName = null;
                anyChange = true;
            }
        }
        return Task.FromResult(anyChange);
    }

    public void Print(System.Text.StringBuilder sb, bool useHtml, int indentLevel = 0, string? tableCaption = null)
    {
        void appendIndent()
        {
            if (indentLevel == 0) return;
            sb.Append(' ', indentLevel * 4);
        }

        // The header has three uncaptioned columns for flight, route and date, a "Passenger"
        // column only when there are several names, and two blank captions for allowance and
        // extras. That gives 5 columns for one passenger and 6 otherwise.
        var onlyOne = Names.Length == 1;
        var sb2 = new List<string?>() { null, null, null };
        if (!onlyOne)
        {
            sb2.Add("Passenger");
        }
        sb2.Add("");
        sb2.Add("");
        var tt = new TextTable(tableCaption, 4, sb2.ToArray());


        string formatExtra(ExtraBaggageAllowance x) => "+" + x.ToString(useHtml);
        // With a single passenger, the name is printed once above the table instead of in every
        // row.
        if (onlyOne)
        {
            var pax = Names[0];
            if (useHtml)
            {
                sb
                    .LineStart(indentLevel, HistoryHtmlStyleEnum.Html3, null)
                    .Append(pax.PaxLastName)
                    .Append('/')
                    .Append(pax.PaxFirstName);
                if (!string.IsNullOrWhiteSpace(pax.PaxMidName))
                    sb
                        .Append(' ')
                        .Append(pax.PaxMidName);
                sb.LineEnd();
            }
            else
            {

                appendIndent();
                sb
                    .Append(pax.PaxLastName)
                    .Append('/')
                    .Append(pax.PaxFirstName);
                if (!string.IsNullOrWhiteSpace(pax.PaxMidName))
                    sb
                        .Append(' ')
                        .Append(pax.PaxMidName);
                sb.AppendLine();
            }
        }

        foreach (var sgm in Baggages)
        {
            // The flight number is left-aligned in four characters after the carrier, e.g. "XX"
            // and "12" give "XX12  ".
            List<string> row1 = new() { $"{sgm.Carrier}{sgm.Flight,-4}", sgm.DepArr, };
            if (sgm.Day > 0 && sgm.Month > 0)
            {
                // Months is indexed from zero, so Month 1 takes the first entry; the day is
                // zero-padded, e.g. 5 becomes "05".
                row1.Add($"{sgm.Day:00}{PassengerBaggage.Months[sgm.Month - 1]}");
            }
            else
                row1.Add(string.Empty);
            // Passengers are ordered by PaxIndex compared as strings.
            var paxes = sgm.PaxBaggages.OrderBy(x => x.PaxIndex).ToArray();
            for (var i=0;i<paxes.Length;i++)
            {
                // Rows after the first for a segment blank the flight, route and date cells so
                // those show only once.
                if (i > 0)
                    row1.AddRange([string.Empty, string.Empty, string.Empty]);
                var paxBaggage = paxes[i];
                if (!onlyOne)
                {
                    // When no name has a matching PaxIndex, the interpolation trims to "/".
                    var pax = Names.FirstOrDefault(x => x.PaxIndex == paxBaggage.PaxIndex);
                    var name = $"{pax?.PaxLastName}/{pax?.PaxFirstName} {pax?.PaxMidName}".Trim();
                    row1.Add(name);
                }
                // A passenger with neither allowance nor extras gets "No info" and an empty extras
                // cell.
                if (paxBaggage.FareBaggage == null && (paxBaggage.ExtraBaggage?.Length ?? 0) == 0)
                    row1.AddRange(["No info", ""]);
                else
                {
                    row1.Add(paxBaggage.FareBaggage?.ToString(useHtml) ?? "");
                    // Extras are joined with "; ", each prefixed with "+".
                    row1.Add((paxBaggage.ExtraBaggage?.Length ?? 0) != 0 ? string.Join("; ", paxBaggage.ExtraBaggage.Select(formatExtra)) : string.Empty);
                }
                tt.Add(row1.ToArray());
                // row1 is reused for the next passenger; the table holds the separate array made
                // by ToArray, so clearing the list doesn't affect it.
                row1.Clear();
            }
        }
        if (useHtml)
        {
            tt.PrintHtml(sb, false, false, true, indentLevel, "hs-table");
        }
        else
            tt.Print(sb, false, false, true, indentLevel, true);
    }

    /// <summary>
    /// Day and Month are 0 when the departure date was not usable; DepArr is the departure code
    /// directly followed by the arrival code.
    /// </summary>
    public class SegmentBaggage
    {
        public string DepArr { get; set; }
        public int Day { get; set; }
        public int Month { get; set; }
        public string Carrier { get; set; }
        public string Flight { get; set; }
        public PaxBaggage[] PaxBaggages { get; set; }
    }
    public class PaxBaggage
    {
        public string PaxIndex { get; set; }
        /// <summary>
        /// Holds whichever ticket or fare allowance PrepareAsync chose.
        /// </summary>
        public BaggageAllowance FareBaggage { get; set; }
        public ExtraBaggageAllowance[] ExtraBaggage { get; set; }
    }

    public class PaxName
    {
        public string PaxIndex { get; set; }
        public string PaxFirstName { get; set; }
        public string PaxMidName { get; set; }
        public string PaxLastName { get; set; }

    }
}
