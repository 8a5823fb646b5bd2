/*
 * Records the outcome of taking seats and prints it as a history entry in text or HTML.
 * CreateAsync resolves passenger full names and segment labels from the booking for the tattoos
 * found in the results. It orders them by PaxIndexCryptic and SegmentNumber and stores them as
 * dictionaries keyed by tattoo, next to a Data copy of each seat. CleanupPersonalDataAsync
 * overwrites stored names once passenger data is destroyed. Print turns the three collections into
 * a table: one seat column for a single passenger, or one column per passenger otherwise.
 */
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using DestroyedPaxes = System.Collections.Generic.List<EVDEFEN.Processor.DestroyedPaxData>;

namespace EVDEFEN.Travel.Processor.History
{
    public class TakeSeatResultVisualizer
    {
        public required Dictionary<string, string> PaxNames { get; set; }
        public required Dictionary<string, string> Segments { get; set; }
        public required Data[] Seats { get; set; }

        public static async Task<TakeSeatResultVisualizer> CreateAsync(DataContext context, GdsBooking book, TakeSeatResult[] takenSeats, CancellationToken ct)
        {
            var paxTattoos = takenSeats.Select(x => x.PaxTattoo).Distinct().ToArray();
            // Only passengers whose PaxIndex matches a result tattoo under PaxTattoosComparer are
            // kept; ToDictionary throws on a duplicate PaxIndex.
            var paxes = (await book.GetPassengersAsync(context, false, ct))
                .Where(x => paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex)))
                .OrderBy(x => x.PaxIndexCryptic)
                .ToDictionary(x => x.PaxIndex, x => x.FullName);

            var segTattoos = takenSeats.Select(x => x.SegmentTattoo).Distinct().ToArray();
            // Segment labels are rendered once with ToHumanString(false), so printing later needs
            // no booking access.
            var segments = book.GetSegments(context)
                .Where(x => segTattoos.Any(t => SegmentTattoosComparer.Default.Equals(x.Tattoo, t)))
                .OrderBy(x => x.SegmentNumber)
                .ToDictionary(x => x.Tattoo, x => x.ToHumanString(false));

            var seats = takenSeats.Select(x => new Data
            {
                PaxTattoo = x.PaxTattoo,
                SegTattoo = x.SegmentTattoo,
                Row = x.Row,
                Place = x.Place,
                Error = x.Error
            }).ToArray();

            return new TakeSeatResultVisualizer
            {
                PaxNames = paxes,
                Segments = segments,
                Seats = seats
            };
        }

        /// <summary>
        /// Every entry is rewritten: a destroyed passenger gets its PrintName, and anyone else, or
        /// a null PrintName, gets the placeholder text. The method returns true only when some
        /// stored value actually changed.
        /// </summary>
        public Task<bool> CleanupPersonalDataAsync(DataContext context, DestroyedPaxes destroyed, CancellationToken cancellationToken)
        {
            var removed = false;
            foreach (var pair in PaxNames)
            {
                var paxData = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pair.Key));
                var displayName = paxData?.PrintName ?? "Passenger data removed";
                // Writing only on a change keeps repeated cleanup calls returning false.
                if (pair.Value != displayName)
                {
                    PaxNames[pair.Key] = displayName;
                    removed = true;
                }
            }
            return Task.FromResult(removed);
        }

        public void Print(StringBuilder sb, bool asHtml)
        {
            // One erroring seat adds the error column to the whole single-passenger table.
            var withError = Seats.Any(x => !String.IsNullOrEmpty(x.Error));
            if (PaxNames.Count == 1)
            {
                // Single passenger
                if (asHtml) sb.Paragraph(PaxNames.First().Value); else sb.AppendLine(PaxNames.First().Value);

                // The null titles give header-less columns: segment and seat, plus error when
                // needed.
                var tbl = withError ? new TextTable(null, new string[3]) : new TextTable(null, new string[2]);
                foreach (var pair in Segments)
                {
                    // The first seat for the segment is shown, whichever passenger it belongs to;
                    // none gives a null cell.
                    var seat = Seats.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key));
                    if (withError) tbl.Add(pair.Value, seat?.Seat, seat?.Error); else tbl.Add(pair.Value, seat?.Seat);
                }
                if (asHtml) tbl.PrintHtml(sb, false, false, true, 0, "hs-table"); else tbl.Print(sb, false, false, true, 0, true);
            }
            else
            {
                // Multiple passengers
                var paxTattoos = PaxNames.Keys.ToArray();
                // The null first label heads the segment column; P-numbers follow PaxNames key
                // enumeration, matching the legend lines printed just below.
                var colLbl = new List<string>(paxTattoos.Length + 1) { null };
                for (var i = 0; i < paxTattoos.Length; i++)
                {
                    colLbl.Add($"P{i + 1}");
                    if (asHtml) sb.LineStart(0, HistoryHtmlStyleEnum.None).Text(HistoryHtmlStyleEnum.Bold, $"P{i + 1}").Append(": ").Append(PaxNames[paxTattoos[i]]).LineEnd(); 
                    else sb.Append($"P{i + 1}: ").AppendLine(PaxNames[paxTattoos[i]]);
                }

                var tbl = new TextTable(null, colLbl.ToArray());
                foreach (var pair in Segments)
                {
                    var row = new List<string> { pair.Value };
                    foreach (var paxTattoo in paxTattoos)
                    {
                        // A cell needs both segment and passenger to match through the comparers;
                        // the first such seat is used.
                        var seat = Seats.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key) && PaxTattoosComparer.Default.Equals(s.PaxTattoo, paxTattoo));
                        // A null seat yields a null cell because IsNullOrEmpty(null) is true; an
                        // error is placed on a second line, for example "12C", a newline and then
                        // the error text.
                        row.Add(String.IsNullOrEmpty(seat?.Error) ? seat?.Seat : $"{seat.Seat}\n{seat.Error}");
                    }
                    tbl.Add(row.ToArray());
                }
                if (asHtml) tbl.PrintHtml(sb, false, false, true, 0, "hs-table"); else tbl.Print(sb, false, false, true, 0, true);
            }
        }

        public class Data
        {
            public required String PaxTattoo { get; set; }
            public required String SegTattoo { get; set; }
            public required Int32 Row { get; set; }
            public required Char Place { get; set; }
            public String Error { get; set; }
            /// <summary>
            /// Row followed by Place, so Row 3 and Place 'A' give "3A".
            /// </summary>
            public String Seat { get => $"{Row}{Place}"; }
        }
    }
}
