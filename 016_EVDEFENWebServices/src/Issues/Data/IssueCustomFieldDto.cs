/*
 * Custom field of an issue as numeric id, name and string value, mapped to lowercase JSON keys.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueCustomFieldDto
{
    [JsonProperty("id")]
    public int Id { get; set; }
    [JsonProperty("name")]
    public string? Name { get; set; }
    [JsonProperty("value")]
    public string? Value { get; set; }
}
