namespace EVDEFEN.Reports.V2.Refunded;

using DataFabric;
using Newtonsoft.Json;
using System.Collections.Generic;

/// <summary>
/// Holds the report's tag and scheme filters. Each list is paired with a type that decides whether
/// it includes or excludes.
/// </summary>
public class RefundedReportConfiguration : ReportConfigBase
{
    /// <summary>
    /// The lists start empty rather than null, so code reading them can enumerate them without a
    /// null check.
    /// </summary>
    public RefundedReportConfiguration(ReportGenerationPeriod period) : base(period)
    {
        SchemeInstanceTagIds = [];
        SchemesList = [];
    }

    /// <summary>
    /// Gets or sets the array of tag Ids for the Scheme Instance.
    /// </summary>
    [JsonProperty("schemeInstanceTagIds")]
    public int[] SchemeInstanceTagIds { get; set; }

    /// <summary>
    /// Gets or sets the type of the tags list, which determines
    /// whether it's an inclusion or exclusion list.
    /// </summary>
    [JsonProperty("tagsListType")]
    public ObjectsListTypeEnum TagsListType { get; set; }

    /// <summary>
    /// Gets or sets the list of schemes associated with the report.
    /// </summary>
    [JsonProperty("schemesList")]
    public List<string> SchemesList { get; set; }

    /// <summary>
    /// Gets or sets the type of the schemes list, which determines
    /// whether it's an inclusion or exclusion list.
    /// </summary>
    [JsonProperty("schemesListType")]
    public SchemeListTypeEnum SchemeListType { get; set; }
}
