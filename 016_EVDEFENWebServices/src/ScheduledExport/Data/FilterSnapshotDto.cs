/*
 * Filter state saved as JSON with an export: raw filter object, search text, sort key, descending
 * flag and selected ids.
 */
using Newtonsoft.Json.Linq;

namespace EVDEFEN.Web.Services.ScheduledExport.Data;

public class FilterSnapshotDto
{
    public JObject? Filters { get; set; }
    public string? Search { get; set; }
    public string? Sort { get; set; }
    public bool Desc { get; set; }
    public string[]? SelectedSchemeInstanceIdList { get; set; }
}
