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
/// Snapshot of passengers for history entries: index, name, type and, for pricings, the
/// passenger type they are priced as with its discount codes.
/// </summary>
public class PassengersVisualizer
{
    /// <summary>
    /// Passengers of a pricing. Each index of a pricing passenger type gives a row, named from the
    /// booking's passengers; an index not found there keeps only the index. Without pricing
    /// passenger types (a pricing for all passengers) every booking passenger is listed.
    /// </summary>
    public static PassengersVisualizer Create(GdsPricingPaxType[] paxes, GdsPassenger[] passengers)
    {
        passengers ??= Array.Empty<GdsPassenger>();
        if (paxes == null || paxes.Length == 0)
            return new PassengersVisualizer { Data = passengers.Select(x => ToData(x, x.PaxIndex)).ToArray() };

        var data = new List<PaxData>();
        foreach (var paxType in paxes)
        {
            foreach (var paxIndex in paxType.PaxIndexes ?? Array.Empty<string>())
            {
                var pax = ToData(passengers.FirstOrDefault(x => x.PaxIndex == paxIndex), paxIndex);
                pax.PricedAs = paxType.PaxType;
                pax.DiscountCodes = paxType.DiscountCodes is { Length: > 0 } ? paxType.DiscountCodes : null;
                data.Add(pax);
            }
        }

        return new PassengersVisualizer { Data = data.ToArray() };
    }

    /// <summary>
    /// All passengers of the booking, without recalculating them.
    /// </summary>
    public static async Task<PassengersVisualizer> CreateAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
        return Create(null, passengers);
    }

    private static PaxData ToData(GdsPassenger pax, string paxIndex)
    {
        return new PaxData
        {
            PaxIndex = paxIndex,
            LastName = pax?.LastName,
            FirstName = pax?.FirstName,
            MiddleName = pax?.MiddleName,
            PaxType = pax?.PaxType
        };
    }

    public PaxData[] Data { get; set; }

    [JsonIgnore]
    public int PaxCount => Data?.Length ?? 0;

    public void Print(StringBuilder sb, int indentLevel = 0, bool html = false, string title = null)
    {
        if (Data == null || Data.Length == 0)
        {
            if (indentLevel > 0) sb.Append(' ', indentLevel * 4);
            sb.AppendLine("No passengers");
            return;
        }

        // The priced-as and discount columns appear only when some passenger has them.
        var showPricedAs = Data.Any(x => !string.IsNullOrWhiteSpace(x.PricedAs));
        var showDiscounts = Data.Any(x => x.DiscountCodes is { Length: > 0 });
        var headers = new List<string> { null, null, null };
        if (showPricedAs) headers.Add("Priced as");
        if (showDiscounts) headers.Add("Discount");

        var table = new TextTable(title, 4, 1, headers.ToArray());
        for (var i = 0; i < table.CellClasses.Length; i++)
            table.CellClasses[i] = "hs-monotype";

        foreach (var x in Data)
        {
            var row = new List<string> { x.PaxIndex, x.FullName, x.PaxType };
            if (showPricedAs) row.Add(x.PricedAs);
            if (showDiscounts) row.Add(x.DiscountCodes is { Length: > 0 } ? string.Join(", ", x.DiscountCodes) : null);
            table.Add(row.ToArray());
        }

        if (html) table.PrintHtml(sb, false, false, false, indentLevel, "hs-table");
        else table.Print(sb, false, false, false, indentLevel * 4, true);
    }

    /// <summary>
    /// Replaces the names of destroyed passengers (matched by old last and first name) with their
    /// new names, and any other not yet replaced name with a generic text.
    /// </summary>
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        var modified = false;
        foreach (var pax in Data ?? Array.Empty<PaxData>())
        {
            // Names starting with "Passenger" were already replaced.
            if (pax.LastName == null || pax.LastName.StartsWith("Passenger")) continue;
            var destroy = destroyed.FirstOrDefault(x =>
                string.Equals(x.OldLastName, pax.LastName, StringComparison.OrdinalIgnoreCase) &&
                string.Equals(x.OldFirstName, pax.FirstName, StringComparison.OrdinalIgnoreCase));
            pax.LastName = destroy?.LastName ?? "Passenger";
            pax.FirstName = destroy?.FirstName ?? "data removed";
            pax.MiddleName = null;
            modified = true;
        }

        return Task.FromResult(modified);
    }

    public class PaxData
    {
        /// <summary>
        /// The JSON names are persisted in stored history.
        /// </summary>
        [JsonProperty("I")] public string PaxIndex { get; set; }
        [JsonProperty("L")] public string LastName { get; set; }
        [JsonProperty("F")] public string FirstName { get; set; }
        [JsonProperty("M")] public string MiddleName { get; set; }
        [JsonProperty("T")] public string PaxType { get; set; }
        [JsonProperty("P")] public string PricedAs { get; set; }
        [JsonProperty("D")] public string[] DiscountCodes { get; set; }

        [JsonIgnore]
        public string FullName => string.Join(" ", new[] { FirstName, MiddleName, LastName }.Where(x => !string.IsNullOrWhiteSpace(x)));
    }
}
