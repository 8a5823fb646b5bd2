/*
 * Captures one optional service of a booking as a small snapshot for history entries and prints it
 * as a label/value table in text or HTML. Create copies the service's fields and looks up the
 * passenger's name in the booking. The short JSON names keep the stored snapshot compact, and the
 * combined Rfic text is derived on demand rather than stored. CleanupPersonalDataAsync replaces
 * the stored passenger name once that passenger's data is destroyed.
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
/// Snapshot of one optional service (ancillary) of a booking for history entries, with the name
/// of its passenger.
/// </summary>
public class OptionalServiceVisualizer
{
    public static OptionalServiceVisualizer Create(DataContext context, GdsOptionalService service, GdsBooking book)
    {
        // The name comes from the first booking passenger with the same index. With no booking or
        // no match the name stays null, and printing then falls back to the index. The service
        // itself must not be null.
        var pax = book?.GetPassengers(context)?.FirstOrDefault(x => x.PaxIndex == service.PaxIndex);
        // The total price is kept as formatted money text. An empty EMD list is stored as null, so
        // printing and the EMD column check treat no EMDs and an empty list alike.
        return new OptionalServiceVisualizer
        {
            PaxIndex = service.PaxIndex,
            PaxName = pax?.FullName,
            ServiceType = service.ServiceType.ToString(),
            ServiceCode = service.ServiceCode,
            RficCode = service.RficCode,
            RficSubcode = service.RficSubcode,
            CommercialName = service.CommercialName,
            StatusCode = service.StatusCode,
            Quantity = service.Quantity,
            SupplierCode = service.SupplierCode,
            TotalPrice = service.TotalPrice?.ToMoneyString(),
            EmdNumbers = service.EmdNumbers is { Length: > 0 } ? service.EmdNumbers : null
        };
    }

    /// <summary>
    /// The JSON names are persisted in stored history.
    /// </summary>
    [JsonProperty("I")] public string PaxIndex { get; set; }
    [JsonProperty("N")] public string PaxName { get; set; }
    [JsonProperty("T")] public string ServiceType { get; set; }
    [JsonProperty("C")] public string ServiceCode { get; set; }
    [JsonProperty("R")] public string RficCode { get; set; }
    [JsonProperty("S")] public string RficSubcode { get; set; }
    [JsonProperty("M")] public string CommercialName { get; set; }
    [JsonProperty("St")] public string StatusCode { get; set; }
    [JsonProperty("Q")] public string Quantity { get; set; }
    [JsonProperty("Su")] public string SupplierCode { get; set; }
    [JsonProperty("P")] public string TotalPrice { get; set; }
    [JsonProperty("E")] public string[] EmdNumbers { get; set; }

    /// <summary>
    /// Derived from the two stored codes: code A with subcode B gives "A/B", and a blank subcode
    /// gives just the code. It is not written to JSON.
    /// </summary>
    [JsonIgnore]
    public string Rfic => string.IsNullOrWhiteSpace(RficSubcode) ? RficCode : $"{RficCode}/{RficSubcode}";

    /// <summary>
    /// Text output gets four indent units per level, while HTML output passes the level itself.
    /// </summary>
    public void Print(StringBuilder sb, int indentLevel = 0) => BuildTable().Print(sb, false, false, false, indentLevel * 4, true);

    public void PrintHtml(StringBuilder sb, int indentLevel = 0) => BuildTable().PrintHtml(sb, false, false, false, indentLevel, "hs-table");

    /// <summary>
    /// Label/value rows; rows without a value are left out.
    /// </summary>
    private TextTable BuildTable()
    {
        var table = new TextTable(null, 4, new string[2]);
        // Rows with blank values are dropped, so a service with no status or supplier simply has
        // fewer lines.
        void Add(string label, string value)
        {
            if (!string.IsNullOrWhiteSpace(value)) table.Add(label, value);
        }

        // Shows "Name (index)" when a name is known, and otherwise the index alone.
        Add("Passenger:", string.IsNullOrWhiteSpace(PaxName) ? PaxIndex : $"{PaxName} ({PaxIndex})");
        // Code and commercial name are joined with a space, leaving out whichever is blank. If
        // both are blank the row is dropped.
        Add("Service:", string.Join(" ", new[] { ServiceCode, CommercialName }.Where(x => !string.IsNullOrWhiteSpace(x))));
        Add("Type:", ServiceType);
        Add("RFIC:", Rfic);
        Add("Status:", StatusCode);
        Add("Quantity:", Quantity);
        Add("Supplier:", SupplierCode);
        Add("Total:", TotalPrice);
        Add("EMD:", EmdNumbers == null ? null : string.Join(", ", EmdNumbers));
        return table;
    }

    /// <summary>
    /// Replaces the passenger's name when it belongs to a destroyed passenger (matched by index,
    /// or by old last and first name).
    /// </summary>
    public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Names already replaced start with the generic text.
        if (string.IsNullOrWhiteSpace(PaxName) || PaxName.StartsWith("Passenger", StringComparison.OrdinalIgnoreCase))
            return Task.FromResult(false);
        // A destroyed passenger is matched first by index. Failing that, the name must contain
        // both the old last name and the old first name, ignoring case.
        var removed = destroyed.FirstOrDefault(x => x.PaxIndex == PaxIndex)
                      ?? destroyed.FirstOrDefault(x =>
                          x.OldLastName != null && PaxName.Contains(x.OldLastName, StringComparison.OrdinalIgnoreCase)
                          && x.OldFirstName != null && PaxName.Contains(x.OldFirstName, StringComparison.OrdinalIgnoreCase));
        // Every name that reaches this point is replaced, either with the match's print name or
        // with generic text. That generic text starts with "Passenger" and is skipped on the next
        // run. The method then always reports a change.
        PaxName = removed?.PrintName ?? "Passenger data removed";
        return Task.FromResult(true);
    }
}
