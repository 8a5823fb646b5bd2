/*
 * Describes history events that lack a specific descriptor, titling them by event number and
 * showing their raw payload as indented JSON.
 */
using Newtonsoft.Json.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

/// <summary>
/// A descriptor for unknown historical events.
/// </summary>
public class HistoryItemUnknown : HistoryItemBase
{
    /// <summary>
    /// Registers with event number 0 and class value 0.
    /// </summary>
    public HistoryItemUnknown() : base(0, 0) { }
    public HistoryItemUnknown(int number, WorkHistoryItemClassEnum eventClass, SpecialIndicatorEnum specialIndicator = 0) : base(number, eventClass, specialIndicator) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => $"Unknown history record (#{historyEvent.EventNumber}). An update of the web interface is required.";

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // A null event or payload gives null. A JToken payload is indented directly using the
        // display converters, or none if those are null. Any other object is serialized with the
        // display settings.
        return historyEvent?.Data == null 
            ? null 
            : historyEvent.Data is JToken jt
                ? jt.ToString(Newtonsoft.Json.Formatting.Indented, JsonHelper.ShowSettings.Converters?.ToArray() ?? [])
                : JsonHelper.ObjectToJson(historyEvent.Data, JsonHelper.ShowSettings);
    }
}
