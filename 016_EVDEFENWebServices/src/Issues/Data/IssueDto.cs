/*
 * Issue payload with creation and update times, journal entries and custom fields, bound to
 * snake_case JSON keys.
 */
using Newtonsoft.Json;

using System;
using System.Linq;

using BelbeRix;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueDto
{
    [JsonProperty("created_on")]
    public DateTime? Created { get; set; }
    [JsonProperty("updated_on")]
    public DateTime? Modified { get; set; }
    [JsonProperty("journals")]
    public IssueJournalDto[]? Journals { get; set; }
    [JsonProperty("custom_fields")]
    public IssueCustomFieldDto[]? CustomFields { get; set; }

    /// <summary>
    /// Returns null when there are no custom fields or none has this id; with duplicate ids the
    /// first wins.
    /// </summary>
    public string? GetCustomFieldValue(int customFieldId) => CustomFields?.FirstOrDefault((n) => n.Id == customFieldId)?.Value;
}
