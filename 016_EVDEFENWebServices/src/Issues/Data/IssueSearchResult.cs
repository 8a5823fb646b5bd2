/*
 * Page of issue search hits with its limit, offset and total match count; Results is declared
 * non-null but has no default.
 */
using Newtonsoft.Json;


using BelbeRix;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueSearchResult
{
    [JsonProperty("limit")]
    public int Limit { get; set; }
    [JsonProperty("offset")]
    public int Offset { get; set; }
    [JsonProperty("total_count")]
    public int TotalCount { get; set; }
    [JsonProperty("results")]
    public IssueSearchDto[] Results { get; set; } = default!;
}
