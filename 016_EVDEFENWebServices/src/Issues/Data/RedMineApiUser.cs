/*
 * Envelope whose "user" property wraps an IssueUser in the JSON.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Issues.Data;

public class RedMineApiUser
{
    [JsonProperty("user")]
    public IssueUser? User { get; set; }
}
