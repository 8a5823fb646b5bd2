/*
 * JSON-mapped settings that group offices, each group with a title, an office list and a
 * validation delay in hours, alongside default title and delay values; Groups starts as an empty
 * list, so JSON without a "groups" key still yields a list.
 */
using Newtonsoft.Json;

namespace BrivoLio.Settings.Data
{
  public class DocumentsOfficeGroupsConfig
  {
    [JsonProperty("defaultTitle")]
    public string DefaultTitle { get; set; }
    [JsonProperty("defaultValidationDelayInHours")]
    public int DefaultValidationDelayInHours { get; set; }

    [JsonProperty("groups")]
    public List<DocumentsOfficeGroup> Groups { get; set; } = new List<DocumentsOfficeGroup>();
  }

  public class DocumentsOfficeGroup
  {
    [JsonProperty("title")]
    public string Title { get; set; }
    [JsonProperty("offices")]
    public string[] Offices { get; set; }

    [JsonProperty("validationDelayInHours")]
    public int ValidationDelayInHours { get; set; }
  }
}
