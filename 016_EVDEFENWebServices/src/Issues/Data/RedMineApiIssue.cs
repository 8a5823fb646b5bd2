/*
 * Envelope whose "issue" property wraps an IssueDto in the JSON.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Issues.Data;

public class RedMineApiIssue
{
    [JsonProperty("issue")]
    public IssueDto? Issue { get; set; }
}
