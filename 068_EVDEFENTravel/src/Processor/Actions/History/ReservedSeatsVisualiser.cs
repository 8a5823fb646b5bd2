/*
 * Turns a booking's reserved seats into a small snapshot of passenger names, segment descriptions
 * and per-seat data, then prints it as a plain-text or HTML table for history. CreateAsync builds
 * the snapshot from the booking and returns null when there are no seats. CleanupPersonalDataAsync
 * can later overwrite the stored names, and Print only reads the three collections. Passenger and
 * segment lookups go through the tattoo comparers rather than plain string equality.
 */
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class ReservedSeatsVisualiser
{
    public static async Task<ReservedSeatsVisualiser?> CreateAsync(
        DataContext context, IEnumerable<GdsReservedSeat>? gdsReservedSeats, GdsBooking book, CancellationToken ct = default)
    {
        if (gdsReservedSeats == null) return null;
        // Reuses the array when the input already is one, so the sequence is enumerated only once.
        var reservedSeats = gdsReservedSeats as GdsReservedSeat[] ?? gdsReservedSeats.ToArray();
        if (reservedSeats.Length == 0) return null;

        var paxTattoos = reservedSeats.Select(x => x.PaxTattoo).Distinct().ToArray();
        // Keeps only passengers holding at least one seat and orders them by cryptic index before
        // building the dictionary, since Print numbers passengers P1, P2 by enumerating it. A
        // repeated PaxIndex makes ToDictionary throw.
        var paxes = (await book.GetPassengersAsync(context, false, ct))
            .Where(x => paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex)))
            .OrderBy(x => x.PaxIndexCryptic)
            .ToDictionary(x => x.PaxIndex, y => y.FullName);
        
        var segTattoos = reservedSeats.Select(x => x.SegmentTattoo).Distinct().ToArray();
        // Segments without any reserved seat are dropped; the values are the human-readable
        // segment text used as row labels.
        var segments = book.GetSegments(context)
            .Where(x => segTattoos.Any(t => SegmentTattoosComparer.Default.Equals(x.Tattoo, t)))
            .OrderBy(x => x.SegmentNumber)
            .ToDictionary(x => x.Tattoo, y => y.ToHumanString(false));
        
        return new ReservedSeatsVisualiser
        {
            PaxNames = paxes,
            Segments = segments,
            Seats = reservedSeats.Select(reservedSeat => new Data
            {
                PaxTattoo = reservedSeat.PaxTattoo,
                SegTattoo = reservedSeat.SegmentTattoo,
                Seat = reservedSeat.SeatNumber,
                Status = reservedSeat.Status,
                PadisCodes = reservedSeat.PadisSeatCodes
            }).ToArray()
        };
    }
    
    public required Dictionary<string, string> PaxNames { get; set; }
    public required Dictionary<string, string> Segments { get; set; }
    public required Data[] Seats { get; set; }

    public Task<bool> CleanupPersonalDataAsync(DataContext context, 
        List<DestroyedPaxData> destroyed, CancellationToken cancellationToken)
    {
        var changed = false;
        foreach (var pair in PaxNames)
        {
            // A passenger missing from the destroyed list still loses the name, which falls back
            // to the fixed removal text.
            var d = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pair.Key));
            var name = d?.PrintName ?? "Passenger data removed";
            if (pair.Value != name)
            {
                PaxNames[pair.Key] = name;
                changed = true;
            }
        }
        
        // Reports true only when at least one name actually changed; the work is synchronous, so
        // the task is already completed.
        return Task.FromResult(changed);
    }

    public void Print(StringBuilder sb, bool asHtml)
    {
        // With one passenger the name is printed once, and each segment gets a three-column row of
        // label, seat and status. A segment with no seat for that passenger gets empty cells.
        if (PaxNames.Count == 1)
        {
            if (asHtml) 
                HistoryHtmlStringBuilderHelper.Paragraph(sb, PaxNames.First().Value);
            else
                sb.AppendLine(PaxNames.First().Value);
            
            var ss = new TextTable(null, new string?[3]);
            foreach (var pair in Segments)
            {
                var s = Seats.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key));
                ss.Add(pair.Value, s?.Seat, s?.Status);
            }
            if (asHtml)
                ss.PrintHtml(sb);
            else
                ss.Print(sb);
            return;
        }

        var paxTatts = PaxNames.Keys.ToArray();
        var headerRow = new List<string?> { null };
        for (var index = 0; index < paxTatts.Length; index++)
        {
            // Passengers are shown by position, e.g. the second key becomes P2, with a legend line
            // mapping P2 to its name.
            headerRow.Add($"P{index + 1}");
            if (asHtml)
                HistoryHtmlStringBuilderHelper.LineEnd(
                    HistoryHtmlStringBuilderHelper.Text(
                        HistoryHtmlStringBuilderHelper.LineStart(sb),
                        HistoryHtmlStyleEnum.Bold, $"P{index + 1}").Append(": ")
                            .Append(PaxNames[paxTatts[index]]));
            else sb.Append($"P{index + 1}: ").AppendLine(PaxNames[paxTatts[index]]);
        }

        var tt = new TextTable(null, [..headerRow]);
        foreach (var pair in Segments)
        {
            var row = new List<string?> { pair.Value };
            foreach (var paxTattoo in paxTatts)
            {
                var s =  Seats.FirstOrDefault(s => 
                    SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key)
                    && PaxTattoosComparer.Default.Equals(s.PaxTattoo, paxTattoo));
                // Each cell joins seat and status, e.g. 12A and HK give "12A HK". With no matching
                // seat both parts are null, and the cell holds a single space.
                row.Add($"{s?.Seat} {s?.Status}");
            }
            tt.Add([..row]);
        }
        if (asHtml)
            tt.PrintHtml(sb);
        else
            tt.Print(sb);
    }
    
    public class Data
    {
        public required string PaxTattoo { get; set; }
        public required string SegTattoo { get; set; }
        public required string Seat { get; set; }
        public required string Status { get; set; }
        public required string[] PadisCodes { get; set; }
    }
}
