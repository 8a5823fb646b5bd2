/*
 * Deserialisation target for a tabular JSON response: its columns, rows as string maps, a total
 * count, and optional error and warning texts.
 */
namespace EVDEFEN.Search.Http;

public class TableResponse
{
    [Newtonsoft.Json.JsonProperty("columns")] public TableResponseColumn[]? Columns { get; set; }

    [Newtonsoft.Json.JsonProperty("data")] public Dictionary<string, string>[]? Data { get; set; }

    [Newtonsoft.Json.JsonProperty("total")]
    public int Total { get; set; }

    [Newtonsoft.Json.JsonProperty("error")]
    public string? Error { get; set; }

    [Newtonsoft.Json.JsonProperty("warning")]
    public string? Warning { get; set; }
}
