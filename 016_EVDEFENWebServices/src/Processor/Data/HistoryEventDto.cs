/*
 * Carries one history event's number, title, class and type name, with lowercase JSON property
 * names, as built by ProcessorService.
 */
using Newtonsoft.Json;
using BrivoLio.History;

namespace EVDEFEN.Web.Services.Processor.Data;

public class HistoryEventDto
{
    #region Properties

    [JsonProperty("number")]
    public int Number { get; set; }

    [JsonProperty("title")]
    public string Title { get; set; }

    [JsonProperty("class")]
    public WorkHistoryItemClassEnum Class { get; set; }

    [JsonProperty("type")]
    public string Type { get; set; }

    #endregion
}
