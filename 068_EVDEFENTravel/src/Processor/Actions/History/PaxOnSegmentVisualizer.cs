/*
 * Builds a printable summary of which passengers are booked on which flight segments, renders it
 * as indented text or HTML, and can replace passenger names in place. CreateAsync splits the
 * pax-on-segment records by passenger type. Within each type it repeatedly peels off a set of
 * segments that share the same passenger indexes, turning each index into a display name. Print
 * and PrintHtml walk the resulting PaxGroups in the same order, and CleanupPersonalDataAsync
 * overwrites entries of the PaxFullNames arrays directly.
 */
using Newtonsoft.Json;
using System.Text;
using BrivoLio;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class PaxOnSegmentVisualizer
{
    public required PaxGroup[] PaxGroups { get; set; }

    public static async Task<PaxOnSegmentVisualizer> CreateAsync(
        DataContext context,
        GdsBooking book,
        IEnumerable<PaxOnSegment> paxOnSegments,
        CancellationToken ct
    )
    {
        // Names are looked up first in this list, then in allPaxes from the second call, and the
        // raw index string is used when neither has a match.
        var paxes = await book.GetPassengersAsync(context, false, ct);
        var allPaxes = await book.GetPassengersAsync(context, true, ct);
        var paxGroups = new List<PaxGroup>();
        var onSegments = paxOnSegments as PaxOnSegment[] ?? paxOnSegments.ToArray();
        // Passenger types are sorted, so groups come out in a stable order regardless of input
        // order.
        var paxTypes = onSegments.Select(x => x.PaxType).Distinct().OrderBy(x => x).ToArray();
        foreach (var paxType in paxTypes)
        {
            var pons = new List<PonS>();
            var paxOnSegs = onSegments.Where(x => x.PaxType == paxType).ToList();
            // Each pass takes the first remaining segment group's passenger indexes as the
            // reference. Later segment groups join only if they contain every reference index, and
            // the matching records are then removed. The first group always removes all of its own
            // records, so every pass shrinks the list and the loop ends. Example: A{1,2}, B{1}
            // gives A for 1 and 2, then B for 1 alone. A{1}, B{1,2} gives A and B for 1, then B
            // for 2.
            while (paxOnSegs.Count > 0)
            {
                var groupBySeg = paxOnSegs.GroupBy(x => x.SegmentDescriptor.GetStringHash());
                var descriptors = new List<FlightSegmentDescriptor>();
                string[]? paxIndexes = null;
                foreach (var g in groupBySeg)
                {
                    var pi = g.Select(x => x.PaxIndex).ToArray();
                    if (paxIndexes == null)
                    {
                        paxIndexes = pi;
                    }
                    else
                    {
                        // Extra indexes in this group are allowed; they stay in paxOnSegs for a
                        // later pass.
                        if (pi.Intersect(paxIndexes).Count() != paxIndexes.Length)
                        {
                            continue;
                        }
                    }

                    descriptors.Add(g.First().SegmentDescriptor);
                    foreach (var x in g.Where(y => paxIndexes.Contains(y.PaxIndex)))
                    {
                        paxOnSegs.Remove(x);
                    }
                }

                paxIndexes ??= [];

                pons.Add(new PonS
                {
                    PaxFullNames = paxIndexes
                        .Select(x =>
                            paxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(p.PaxIndex, x))?.FullName
                            ?? allPaxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(p.PaxIndex, x))?.FullName
                            ?? x
                        )
                        .ToArray(),
                    Segments = FlightSegmentDescriptorVisualizer.Create(descriptors),
                });
            }

            paxGroups.Add(
                new PaxGroup
                {
                    PaxType = paxType,
                    PonS = pons.ToArray(),
                }
            );
        }

        return new PaxOnSegmentVisualizer { PaxGroups = paxGroups.ToArray() };
    }

    [JsonIgnore]
    public int PaxCount => PaxGroups.SelectMany(x => x.PonS.SelectMany(y => y.PaxFullNames)).Distinct().Count();

    public void Print(StringBuilder sb, int indentLevel = 0)
    {
        void indent(int lvl)
        {
            // Level 0 adds nothing; every other level adds four spaces per level.
            if (lvl == 0) return;
            sb.Append(' ', lvl * 4);
        }

        foreach (var g in PaxGroups)
        {
            indent(indentLevel);
            sb.Append(g.PaxType).AppendLine(":");
            foreach (var ponS in g.PonS)
            {
                foreach (var paxFullName in ponS.PaxFullNames)
                {
                    indent(indentLevel + 1);
                    sb.AppendLine(paxFullName);
                }

                indent(indentLevel + 1);
                // The wording depends on segment count: "for segment:" for exactly one, otherwise
                // the plural form.
                sb.AppendLine(ponS.Segments.Data.Length == 1 ? "for segment:" : "for following segments:");
                ponS.Segments.Print(GdsEnum.None, sb, indentLevel + 2);
            }
        }
    }

    public void PrintHtml(StringBuilder sb, int indentLevel = 0)
    {
        foreach (var g in PaxGroups)
        {
            // Same layout as Print, but indentation is passed to the HTML helpers instead of
            // written as spaces.
            sb.ParagraphStart(indentLevel).Append(g.PaxType).Append(':').ParagraphEnd();
            foreach (var ponS in g.PonS)
            {
                foreach (var paxFullName in ponS.PaxFullNames)
                {
                    sb.Line(paxFullName, indentLevel + 1);
                }

                sb.Line(ponS.Segments.Data.Length == 1 ? "for segment:" : "for following segments:", indentLevel + 1);
                ponS.Segments.Print(GdsEnum.None, sb, indentLevel + 2, asHtml: true);
            }
        }
    }

    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var modified = false;
        if (PaxGroups?.Length > 0)
        {
            foreach (var g in PaxGroups)
            {
                foreach (var ponS in g.PonS)
                {
                    for (var pci = 0; pci < ponS.PaxFullNames.Length; pci++)
                    {
                        var fullName = ponS.PaxFullNames[pci];
                        // Names already containing "Passenger " are left as they are, so earlier
                        // replacements are not overwritten. Otherwise a destroyed record matches
                        // only if the name contains both its old last and old first name, ignoring
                        // case. Without a match, a generic placeholder is written.
                        if (!fullName.Contains("Passenger "))
                        {
                            var removed = destroyed.FirstOrDefault(x =>
                                x.OldLastName != null && fullName.Contains(x.OldLastName, StringComparison.OrdinalIgnoreCase)
                                && x.OldFirstName != null && fullName.Contains(x.OldFirstName, StringComparison.OrdinalIgnoreCase)
                            );

                            ponS.PaxFullNames[pci] = removed?.PrintName ?? "Passenger data removed";
                        }
                    }
                    modified = true;
                }

            }
        }

        // No awaiting happens, so the result is wrapped in an already completed task.
        return Task.FromResult(modified);
    }

    public class PaxGroup
    {
        public required string PaxType { get; set; }
        public required PonS[] PonS { get; set; }
    }

    public class PonS
    {
        public required string[] PaxFullNames { get; set; }
        public required FlightSegmentDescriptorVisualizer Segments { get; set; }
    }
}
