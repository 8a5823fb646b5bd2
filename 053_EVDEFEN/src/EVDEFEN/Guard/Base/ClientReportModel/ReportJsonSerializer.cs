using System.Text.Json;
using System.Text.Json.Serialization;

namespace EVDEFEN.Guard.Base.ClientReportModel;

/// <summary>
/// Shared JsonSerializerOptions for writing and reading <see cref="ClientReport"/>.
/// </summary>
public static class ReportJsonSerializer
{
    /// <summary>
    /// This is one shared instance, and System.Text.Json locks options after first use. Any
    /// settings belong in CreateOptions.
    /// </summary>
    public static JsonSerializerOptions Options { get; } = CreateOptions();

    private static JsonSerializerOptions CreateOptions()
    {
        var opts = new JsonSerializerOptions
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            WriteIndented = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };
        // Enums are written and read as names, so renaming an enum member breaks existing JSON.
        opts.Converters.Add(new JsonStringEnumConverter());
        return opts;
    }

    /// <summary>
    /// Serialize a <see cref="ClientReport"/> to a JSON string.
    /// </summary>
    public static string Serialize(ClientReport report)
    {
        return JsonSerializer.Serialize(report, Options);
    }

    /// <summary>
    /// Deserialize a JSON string into a <see cref="ClientReport"/>.
    /// Throws <see cref="JsonException"/> if deserialization yields null.
    /// </summary>
    public static ClientReport Deserialize(string json)
    {
        // A literal JSON null yields null here. Missing required properties already make the
        // deserializer throw JsonException.
        return JsonSerializer.Deserialize<ClientReport>(json, Options)
            ?? throw new JsonException("Failed to deserialize ClientReport.");
    }
}
