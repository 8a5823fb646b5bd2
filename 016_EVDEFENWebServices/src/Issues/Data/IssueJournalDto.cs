/*
 * One journal entry of an issue: id, time, author as a nested user or a plain name, notes and an
 * optional visibility flag.
 */
using Newtonsoft.Json;

using System;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueJournalDto
{
    [JsonProperty("id")]
    public int Id { get; set; }
    [JsonProperty("created_on")]
    public DateTime? Created { get; set; }
    [JsonProperty("user")]
    public IssueUserDto? User { get; set; }
    [JsonProperty("show_to_user")]
    public bool? ShowToUser { get; set; }
    [JsonProperty("username")]
    public string? UserName { get; set; }
    [JsonProperty("notes")]
    public string? Notes { get; set; }
}
