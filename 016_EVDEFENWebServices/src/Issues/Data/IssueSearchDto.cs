/*
 * One hit in an issue search: id, title, type label and time, from lowercase JSON keys.
 */
using Newtonsoft.Json;

using System;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueSearchDto
{
    [JsonProperty("id")]
    public int Id { get; set; }
    [JsonProperty("title")]
    public string? Title { get; set; }
    [JsonProperty("type")]
    public string? Type { get; set; }
    [JsonProperty("datetime")]
    public DateTime DateTime { get; set; }
}
