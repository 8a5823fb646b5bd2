/*
 * Records the outcome of taking optional services and prints it as a history entry in text or
 * HTML. CreateAsync resolves passenger full names and human-readable segment labels from the
 * booking, keeping only the tattoos that appear in the results. It orders passengers by
 * PaxIndexCryptic and segments by SegmentNumber, and copies each result into Data.
 * CleanupPersonalDataAsync replaces the stored names with print names of destroyed passengers or a
 * fixed placeholder. Print then lays out PaxNames, Segments and Services as a table: a single
 * column of services for one passenger, or one column per passenger for several.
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
    public class TakeOptionalServiceResultVisualizer
    {
        public required Dictionary<string, string> PaxNames { get; set; }
        public required Dictionary<string, string> Segments { get; set; }
        public required Data[] Services { get; set; }

        public static async Task<TakeOptionalServiceResultVisualizer> CreateAsync(DataContext context, GdsBooking book, TakeOptionalServiceResult[] takenOptionalServices, CancellationToken ct)
        {
            // Distinct uses default string equality here, while the booking lookups below match
            // through the tattoo comparers.
            var paxTattoos = takenOptionalServices.Select(x => x.PaxTattoo).Distinct().ToArray();
            // ToDictionary throws if two matching passengers share a PaxIndex; the values kept are
            // full names, so later printing never needs the booking again.
            var paxes = (await book.GetPassengersAsync(context, false, ct))
                .Where(x => paxTattoos.Any(t => PaxTattoosComparer.Default.Equals(t, x.PaxIndex)))
                .OrderBy(x => x.PaxIndexCryptic)
                .ToDictionary(x => x.PaxIndex, x => x.FullName);

            var segTattoos = takenOptionalServices.Select(x => x.SegmentTattoo).Distinct().ToArray();
            // Segment labels are produced once here with ToHumanString(false) and stored as plain
            // strings keyed by tattoo.
            var segments = book.GetSegments(context)
                .Where(x => segTattoos.Any(t => SegmentTattoosComparer.Default.Equals(x.Tattoo, t)))
                .OrderBy(x => x.SegmentNumber)
                .ToDictionary(x => x.Tattoo, x => x.ToHumanString(false));

            var seats = takenOptionalServices.Select(x => new Data
            {
                PaxTattoo = x.PaxTattoo,
                SegTattoo = x.SegmentTattoo,
                ServiceType = x.ServiceType,
                Quantity = x.Quantity,
                SupplierCode = x.SupplierCode,
                SsrCode = x.SsrCode,
                RficCode = x.RficCode,
                RficSubcode = x.RficSubcode,
                Name = x.Name,
                Error = x.Error
            }).ToArray();

            return new TakeOptionalServiceResultVisualizer
            {
                PaxNames = paxes,
                Segments = segments,
                Services = seats
            };
        }

        /// <summary>
        /// Every stored name is replaced: a passenger found in destroyed gets its PrintName, and
        /// any other passenger, or one whose PrintName is null, gets the placeholder. The result is
        /// true only if at least one value actually changed. A second call with the same list
        /// therefore returns false.
        /// </summary>
        public Task<bool> CleanupPersonalDataAsync(DataContext context, DestroyedPaxes destroyed, CancellationToken cancellationToken)
        {
            var removed = false;
            foreach (var pair in PaxNames)
            {
                // Matching uses PaxTattoosComparer, so tattoo spellings that the comparer treats
                // as equal still find the destroyed record.
                var paxData = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pair.Key));
                var displayName = paxData?.PrintName ?? "Passenger data removed";
                // Only differing values are written, which keeps the return value meaningful for
                // callers deciding whether to persist.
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
            // The error column appears in the single-passenger table if any service anywhere has a
            // non-empty error.
            var withError = Services.Any(x => !String.IsNullOrEmpty(x.Error));
            if (PaxNames.Count == 1)
            {
                // Single passenger
                if (asHtml) sb.Paragraph(PaxNames.First().Value); else sb.AppendLine(PaxNames.First().Value);

                // Two columns (segment label and service type), or three when errors exist; the
                // null titles leave the headers empty.
                var tbl = withError ? new TextTable(null, new string[3]) : new TextTable(null, new string[2]);
                foreach (var pair in Segments)
                {
                    // Only the first service found for each segment is shown; a segment with no
                    // service gets a null cell.
                    var seat = Services.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key));
                    if (withError) tbl.Add(pair.Value, seat?.ServiceType.ToString(), seat?.Error); else tbl.Add(pair.Value, seat?.ServiceType.ToString());
                }
                if (asHtml) tbl.PrintHtml(sb, false, false, true, 0, "hs-table"); else tbl.Print(sb, false, false, true, 0, true);
            }
            else
            {
                // Multiple passengers
                var paxTattoos = PaxNames.Keys.ToArray();
                // The first label is null for the segment column, followed by P1..Pn in the order
                // PaxNames enumerates its keys.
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
                        // Each cell must match both segment and passenger through the comparers;
                        // the first match wins.
                        var seat = Services.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.SegTattoo, pair.Key) && PaxTattoosComparer.Default.Equals(s.PaxTattoo, paxTattoo));
                        // When seat is null, IsNullOrEmpty(null) is true and the cell becomes
                        // null. With an error, the cell holds the type and the error on two lines,
                        // for example a type followed by a newline and then the error text.
                        row.Add(String.IsNullOrEmpty(seat?.Error) ? seat?.ServiceType.ToString() : $"{seat.ServiceType}\n{seat.Error}");
                    }
                    tbl.Add(row.ToArray());
                }
                if (asHtml) tbl.PrintHtml(sb, false, false, true, 0, "hs-table"); else tbl.Print(sb, false, false, true, 0, true);
            }
        }

        /// <summary>
        /// Flat copy of one TakeOptionalServiceResult; all text fields are required at
        /// construction.
        /// </summary>
        public class Data
        {
            public required String PaxTattoo { get; set; }
            public required String SegTattoo { get; set; }
            public required OptionalServiceTypeEnum ServiceType { get; set; }
            public required String Quantity { get; set; }
            public required String SupplierCode { get; set; }
            public required String SsrCode { get; set; }
            public required String RficCode { get; set; }
            public required String RficSubcode { get; set; }
            public required String Name { get; set; }
            public required String Error { get; set; }
        }
    }
}
