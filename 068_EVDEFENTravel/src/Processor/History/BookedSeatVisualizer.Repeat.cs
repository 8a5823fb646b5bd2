/*
 * Builds a seat map for a booking's history view from its booked seats and renders it as a
 * plain-text or HTML table. CreateAsync turns each booked seat into a Data record, finds the
 * matching flight segment and its departure time, and passes the distinct pax tattoos and the
 * date-ordered segments to the base class's CollectSegmentsAndPaxesAsync. Print then reads Paxes
 * and Segments from the base class together with Seats. It has two layouts: a one-passenger layout
 * and a passenger-by-segment grid.
 */
using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Processor.History;

public class BookedSeatVisualizer : PaxesAndSegmentsVisualizerBase
{
    
    /// <summary>
    /// Flat copy of one booked seat. SegmentNumber is 0 when no flight segment of the booking
    /// matched the seat.
    /// </summary>
    public record Data(string PaxIndex, int SegmentNumber, string SeatNumber, string SeatTypeCode, bool Smoking, string SsrCode, 
        string RficCode, string RficSubcode, string Name, MoneyValue TotalPrice);

    public required Data[] Seats { get; set; }
    
    /// <summary>
    /// Returns null for a null or empty seat list, so callers get either no visualizer or one with
    /// at least one seat.
    /// </summary>
    public static async Task<BookedSeatVisualizer> CreateAsync(DataContext context, IEnumerable<BookedSeat> bookedSeats, 
        GdsBooking book, CancellationToken ct) 
    {
        if(bookedSeats == null) return null;
            
        var seats = bookedSeats as BookedSeat[] ?? bookedSeats.ToArray();
            
        if(seats.Length == 0) return null;
            
        var paxTattoos = seats.Select(x => x.PaxIndex).Distinct().ToArray();
            
        var allFlightSegments = book.GetAllFlightSegments(context);
            
        // Each matched segment maps to its UTC departure, so the segments can be handed over
        // sorted by departure. For example, a seat on a 10:00 segment listed before a seat on an
        // 08:00 segment still yields the order [08:00, 10:00].
        var segmentDates = new Dictionary<GdsFlightSegment, DateTime>();
            
        var data = new List<Data>();
        foreach (var svc in seats)
        {
            var segment = allFlightSegments.FirstOrDefault(x => svc.EqualSegment(x));
            if(segment != null)
            {
                var date = await segment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);

                // Several passengers can sit on the same segment. TryAdd keeps the first date and
                // does not throw on the repeated key.
                segmentDates.TryAdd(segment, date);
            }
            // Unmatched seats are still kept, with segment 0. They add no segment to the collected
            // list.
            data.Add(new Data(svc.PaxIndex, segment?.SegmentNumber ?? 0, svc.SeatNumber, svc.SeatTypeCode, svc.Smoking, svc.SsrCode, 
                svc.RficCode, svc.RficSubcode, svc.Name, svc.TotalPrice));
        }
            
        var visualizer = new BookedSeatVisualizer {Seats = data.ToArray()};
            
        await visualizer.CollectSegmentsAndPaxesAsync(context, book, paxTattoos, 
            segmentDates.Keys.OrderBy(x => segmentDates[x]).ToArray(), 
            ct).ConfigureAwait(false);
            
        return visualizer;
    }

    public void Print(StringBuilder sb, bool asHtml)
    {
        // With one passenger, its name is printed as a heading and seats are matched by segment
        // alone.
        if(Paxes.Length == 1)
        {
            var p = Paxes[0];
            if(asHtml)
            {
                sb.ParagraphStart();
                AppendPaxName(sb, p);
                sb.ParagraphEnd();
            }
            else
            {
                AppendPaxName(sb, p);
                sb.AppendLine();
            }

            // The four columns have no header text: segment, seat number, RFIC code/subcode, and
            // name.
            var tt = new TextTable(null, new string[4]);
            for (var i = 0; i < tt.CellClasses.Length; ++i)
            {
                tt.CellClasses[i] = "hs-monotype";
            }
            foreach (var seg in Segments.Data)
            {
                var s = Seats.FirstOrDefault(s => s.SegmentNumber == seg.Num);
                // The RFIC column is filled only when RficCode is non-empty. A segment without a
                // seat gets a row of empty cells after the segment text.
                tt.Add(new[] { SegmentDataToString(seg), s?.SeatNumber ?? null, 
                    string.IsNullOrEmpty(s?.RficCode) ? null : s.RficCode + '/' + s.RficSubcode, s?.Name ?? null });
            }

            if (asHtml)
                tt.PrintHtml(sb, false, false, true, 0, "hs-table");
            else
                tt.Print(sb, false, false, true, 0);
        }
        else
        {
            // The leading null header sits over the segment column. Each passenger gets a short
            // label P1, P2 and so on, which is explained by a legend line printed before the
            // table.
            var header = new List<string> { null };
            for (var i = 0; i < Paxes.Length; ++i)
            {
                header.Add($"P{i + 1}");
                if (asHtml)
                {
                    sb.LineStart().Text(HistoryHtmlStyleEnum.Monotype, $"P{i + 1}").Append(": ");
                    AppendPaxName(sb, Paxes[i]);
                    sb.LineEnd();
                }
                else
                {
                    sb.Append($"P{i + 1}: ");
                    AppendPaxName(sb, Paxes[i]);
                    sb.AppendLine();
                }
            }

            var tt = new TextTable(null, header.ToArray());
            for (var i = 0; i < tt.CellClasses.Length; ++i)
            {
                tt.CellClasses[i] = "hs-monotype";
            }

            // One builder is cleared and reused for every cell. ToString takes the finished text
            // before the next Clear.
            var cell = new StringBuilder();
            foreach (var seg in Segments.Data)
            {
                var row = new List<string> { SegmentDataToString(seg) };
                foreach (var p in Paxes)
                {
                    // Cells are matched on both segment number and pax tattoo, using the shared
                    // tattoo comparer.
                    var bs = Seats.FirstOrDefault(s => s.SegmentNumber == seg.Num && PaxTattoosComparer.Default.Equals(s.PaxIndex, p.PaxIndex));
                        
                    if (bs == null) 
                        row.Add(null);
                    else
                    {
                        cell.Clear();
                        if (asHtml)
                            cell.Text(HistoryHtmlStyleEnum.Monotype, bs.SeatNumber);
                        else
                            cell.Append(bs.SeatNumber);
                        // Seat "12A" with RficCode "A", RficSubcode "0B5" and name "Window" gives
                        // the cell "12A A/0B5 Window". The RFIC part is left out unless both codes
                        // are non-empty.
                        if(!string.IsNullOrEmpty(bs.RficCode) && !string.IsNullOrEmpty(bs.RficSubcode)) 
                            cell.Append(' ').Append(bs.RficCode).Append('/').Append(bs.RficSubcode);
                        if (!string.IsNullOrWhiteSpace(bs.Name))
                            cell.Append(' ').Append(bs.Name);
                        row.Add(cell.ToString());
                    }
                }
                tt.Add(row.ToArray());
            }

            if (asHtml)
                tt.PrintHtml(sb, false, false, true, 0, "hs-table");
            else
                tt.Print(sb, false, false, true, 0);
        }
    }
}
