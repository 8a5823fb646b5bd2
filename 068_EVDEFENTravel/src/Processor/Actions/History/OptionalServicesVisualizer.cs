/*
 * Holds snapshots of several optional services and prints them as one table with a row per
 * service, in text or HTML. Create builds each snapshot through OptionalServiceVisualizer.Create.
 * Cleanup passes the destroyed-passenger list on to every stored service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Snapshot of several optional services of a booking for history entries, printed as one table
/// with a row per service.
/// </summary>
public class OptionalServicesVisualizer
{
    public static OptionalServicesVisualizer Create(DataContext context, IEnumerable<GdsOptionalService> services, GdsBooking book)
    {
        // A null sequence gives an empty array and null services are dropped, so Services from
        // Create is never null. Count, Print and cleanup still allow a null Services.
        return new OptionalServicesVisualizer
        {
            Services = (services ?? Enumerable.Empty<GdsOptionalService>())
                .Where(x => x != null)
                .Select(x => OptionalServiceVisualizer.Create(context, x, book))
                .ToArray()
        };
    }

    [JsonProperty("S")] public OptionalServiceVisualizer[] Services { get; set; }

    /// <summary>Number of services held; zero when none were stored.</summary>
    public int Count() => Services?.Length ?? 0;

    public void Print(StringBuilder sb, bool asHtml = false, int indentLevel = 0)
    {
        // The empty-list message is plain text even when asHtml is set.
        if (Services == null || Services.Length == 0)
        {
            sb.AppendLine("No optional services");
            return;
        }

        // The EMD column appears only when some service has EMD numbers.
        var showEmd = Services.Any(x => x.EmdNumbers is { Length: > 0 });
        var headers = new List<string> { "Passenger", "Code", "Name", "RFIC", "Status", "Total" };
        if (showEmd) headers.Add("EMD");
        var table = new TextTable(null, 4, 1, headers.ToArray());
        // Every column gets the monospace class.
        for (var i = 0; i < table.CellClasses.Length; i++)
            table.CellClasses[i] = "hs-monotype";

        foreach (var s in Services)
        {
            // Cells follow the header order. The EMD cell is added only when the header has that
            // column, so every row stays as wide as the header.
            var row = new List<string>
            {
                string.IsNullOrWhiteSpace(s.PaxName) ? s.PaxIndex : $"{s.PaxName} ({s.PaxIndex})",
                s.ServiceCode, s.CommercialName, s.Rfic, s.StatusCode, s.TotalPrice
            };
            if (showEmd) row.Add(s.EmdNumbers == null ? null : string.Join(", ", s.EmdNumbers));
            table.Add(row.ToArray());
        }

        // HTML passes the indent level as is, while text turns it into four units per level.
        if (asHtml) table.PrintHtml(sb, false, false, true, indentLevel, "hs-table");
        else table.Print(sb, tableIndent: indentLevel * 4);
    }

    public async Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var modified = false;
        // A null Services list is treated as empty, and every service is visited even after one
        // reports a change.
        foreach (var service in Services ?? Array.Empty<OptionalServiceVisualizer>())
            modified |= await service.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
        return modified;
    }
}
