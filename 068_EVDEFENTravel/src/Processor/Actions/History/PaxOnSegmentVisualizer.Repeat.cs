/*
 * Builds and prints a summary of which passengers fly on which flight segments, grouped by
 * passenger type. CreateAsync takes one entry per passenger per segment, resolves passenger
 * indexes to names through the booking, and packs passengers sharing the same segments into one
 * PonS entry. Print and PrintHtml walk the resulting PaxGroups to write plain-text or HTML output,
 * passing segment lines to FlightSegmentDescriptorVisualizer. CleanupPersonalDataAsync rewrites
 * the stored names in place, so anything printed afterwards shows replacement text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class PaxOnSegmentVisualizer
{
    public PaxGroup[] PaxGroups { get; set; }

    [JsonIgnore]
    public int PaxCount => PaxGroups?.SelectMany(x => x.PonS.SelectMany(y => y.PaxFullNames)).Distinct().Count() ?? 0;
    
    public static async Task<PaxOnSegmentVisualizer> CreateAsync(
        DataContext context,
        GdsBooking book,
        IEnumerable<PaxOnSegment> paxOnSegments,
        CancellationToken ct)
    {
        // Names are looked up first in the list fetched with false, then in the one fetched with
        // true, and otherwise fall back to the raw index string.
        var paxes = await book.GetPassengersAsync(context, false, ct);
        var allPaxes = await book.GetPassengersAsync(context, true, ct);
        
        var paxGroups = new List<PaxGroup>();
        var onSegments = paxOnSegments as PaxOnSegment[] ?? paxOnSegments.ToArray();
        // Types are ordered so the groups come out in a stable, sorted order.
        var paxTypes = onSegments.Select(x => x.PaxType).Distinct().OrderBy(x => x).ToArray();
        foreach (var paxType in paxTypes)
        {
            var pons = new List<PonS>();
            var list = onSegments.Where(x => x.PaxType == paxType).ToList();
            // Each pass peels off one PonS: the segment group met first fixes the passenger set,
            // and later segment groups join only if they contain every passenger in that set.
            // Example: A and B on seg1, only A on seg2 gives pass one {A,B} for seg1 (seg2 matches
            // 1 of 2, skipped) and pass two {A} for seg2.
            while (list.Count > 0)
            {
                var groupBySeg = list.GroupBy(x => x.SegmentDescriptor.GetStringHash());
                var descriptors = new List<FlightSegmentDescriptor>();
                string[] paxIndexes = null;
                foreach (var g in groupBySeg)
                {
                    var pi = g.Select(x => x.PaxIndex).ToArray();
                    if (paxIndexes is null)
                        paxIndexes = pi;
                    else if (pi.Intersect(paxIndexes).Count() != paxIndexes.Length)
                        continue;
                    descriptors.Add(g.First().SegmentDescriptor);
                    // The first group's entries are always removed, so the list shrinks every pass
                    // and the loop ends.
                    foreach (var x in g.Where(y => paxIndexes.Contains(y.PaxIndex)))
                        list.Remove(x);
                }

               pons.Add(new PonS()
               {
                   PaxFullNames = paxIndexes.Select(x => paxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(p.PaxIndex, x))?.FullName  ?? allPaxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(p.PaxIndex, x))?.FullName ?? x).ToArray(),
                   Segments = FlightSegmentDescriptorVisualizer.Create(descriptors, false, false, false)
               }); 

               // Resetting lets the next pass seed a fresh passenger set.
               paxIndexes = null;
            }
            
            paxGroups.Add(new PaxGroup()
            {
                PaxType = paxType,
                PonS = pons.ToArray()
            });
        }
        
        return new PaxOnSegmentVisualizer() {PaxGroups = paxGroups.ToArray()};
    }
    
    public void Print(StringBuilder sb, int indentLevel = 0)
    {
        foreach (var pg in PaxGroups)
        {
            indent(indentLevel);
            sb.Append(pg.PaxType).AppendLine(":");
            foreach (var p in pg.PonS)
            {
                foreach (var pax in p.PaxFullNames)
                {
                    indent(indentLevel + 1);
                    sb.AppendLine(pax);
                }

                indent(indentLevel + 1);
                // The label switches to the plural wording whenever the segment count is not
                // exactly one.
                sb.AppendLine(p.Segments.Data.Length == 1 ? "for segment:" : "for following segments:");
                p.Segments.Print(0, sb, indentLevel + 2);
            }
        }

        void indent(int lvl)
        {
            if (lvl == 0) return;
            // Each level adds four spaces, so level 2 gives eight.
            sb.Append(' ', lvl * 4);
        }
    }

    public void PrintHtml(StringBuilder sb, int indentLevel = 0)
    {
        foreach (var pg in PaxGroups)
        {
            sb.ParagraphStart(indentLevel).Append(pg.PaxType).Append(':').ParagraphEnd();
            foreach (var p in pg.PonS)
            {
                foreach (var pax in p.PaxFullNames)
                    sb.Line(pax, indentLevel + 1);
                sb.Line(p.Segments.Data.Length == 1 ? "for segment:" : "for following segments:", indentLevel + 1);
                p.Segments.Print(0, sb, indentLevel + 2, true, true);
            }
        }
    }

    public Task<bool> CleanupPersonalDataAsync(DataContext context,
        List<DestroyedPaxData> destroyed,
        CancellationToken ct)
    {
        var hasCleaned = false;
        if (PaxGroups?.Length > 0)
        {
            foreach (var pg in PaxGroups)
            {
                foreach (var p in pg.PonS)
                {
                    for (var i = 0; i < p.PaxFullNames.Length; i++)
                    {
                        var fullName = p.PaxFullNames[i];
                        // Names that already contain the placeholder prefix are left untouched.
                        if (fullName.Contains("Passenger "))
                            continue;
                        // A match needs both the old last and first names inside the full name,
                        // ignoring case.
                        var dpd = destroyed.FirstOrDefault(x =>
                            fullName.Contains(x.OldLastName, StringComparison.OrdinalIgnoreCase) &&
                            fullName.Contains(x.OldFirstName, StringComparison.OrdinalIgnoreCase));
                        // Every other name is replaced, with the generic text when no destroyed
                        // entry matches.
                        p.PaxFullNames[i] = dpd?.PrintName ?? "Passenger data removed";
                    }

                    // Set for each PonS visited, even if none of its names changed.
                    hasCleaned = true;
                }
            }
        }
        
        return Task.FromResult(hasCleaned);
    }
    
    public class PaxGroup
    {
        public string PaxType { get; set; }
        public PonS[] PonS { get; set; }
    }

    public class PonS
    {
        public string[] PaxFullNames { get; set; }
        public FlightSegmentDescriptorVisualizer Segments { get; set; }
    }
}
