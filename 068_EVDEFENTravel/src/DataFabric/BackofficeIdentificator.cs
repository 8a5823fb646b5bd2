using System;
using System.Text.Json;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// A booking's id in a back office, together with the back office connector it belongs to.
/// Stored in GdsBooking.BackofficeId as JSON, e.g. {"Connector":"Fabric","Id":"12345"}
/// (SQL reads it back with BackofficeId::json->>'Id').
/// </summary>
public sealed class BackofficeIdentificator
{
    /// <summary>An empty identificator (no back office booking found).</summary>
    public BackofficeIdentificator(bool isEmpty)
    {
        IsEmpty = true;
    }

    public BackofficeIdentificator(string connector, string id)
    {
        Connector = connector;
        Id = id;
        IsEmpty = string.IsNullOrWhiteSpace(id);
    }

    /// <summary>Parses the store format; throws when the text is not in it (e.g. a bare id).</summary>
    public BackofficeIdentificator(string storeFormat)
    {
        if (string.IsNullOrWhiteSpace(storeFormat)) throw new FormatException("Empty back office identificator");
        using var doc = JsonDocument.Parse(storeFormat);
        var root = doc.RootElement;
        if (root.ValueKind != JsonValueKind.Object || !root.TryGetProperty(nameof(Id), out var id))
            throw new FormatException($"Not a back office identificator: {storeFormat}");
        Id = id.ValueKind == JsonValueKind.String ? id.GetString() : id.GetRawText();
        Connector = root.TryGetProperty(nameof(Connector), out var connector) && connector.ValueKind == JsonValueKind.String ? connector.GetString() : null;
        IsEmpty = string.IsNullOrWhiteSpace(Id);
    }

    public string Connector { get; }

    public string ConnectorName => Connector;

    /// <summary>
    /// The back office connector the id belongs to: the configured one when the id names it (or
    /// names none); null otherwise.
    /// </summary>
    public BackofficeAppConnector AppConnector =>
        BackofficeAppConnector.Default is { } connector
        && (string.IsNullOrEmpty(Connector) || string.Equals(connector.ApplicationName, Connector, StringComparison.OrdinalIgnoreCase))
            ? connector
            : null;

    public string Id { get; }

    public bool IsEmpty { get; }

    public string StoreFormat => JsonSerializer.Serialize(new StoreData { Connector = Connector, Id = Id });

    public override string ToString()
    {
        if (IsEmpty) return string.Empty;
        return string.IsNullOrEmpty(Connector) ? Id : $"{Connector}:{Id}";
    }

    private sealed class StoreData
    {
        public string Connector { get; set; }
        public string Id { get; set; }
    }
}
