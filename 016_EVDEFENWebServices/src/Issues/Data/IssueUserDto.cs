/*
 * Short user reference, id and name, as nested in journal entries.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueUserDto
{
    [JsonProperty("id")]
    public int Id { get; set; }
    [JsonProperty("name")]
    public string? Name { get; set; }
}
