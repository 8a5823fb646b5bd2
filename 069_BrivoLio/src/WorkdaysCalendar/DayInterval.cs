using Newtonsoft.Json;

namespace BrivoLio.WorkdaysCalendar;

/// <summary>
/// A span of working time within one day, from Start (inclusive) to End (exclusive).
/// </summary>
public class DayInterval
{
    [JsonConstructor]
    public DayInterval(TimeSpan start, TimeSpan end)
    {
        Start = start;
        End = end;
    }

    [JsonProperty("start")]
    public TimeSpan Start { get; set; }

    [JsonProperty("end")]
    public TimeSpan End { get; set; }
}
