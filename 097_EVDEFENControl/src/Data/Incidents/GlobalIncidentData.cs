/*
 * One key/value item of an incident: DataKey names the item and the nullable typed properties
 * carry its value, with DataKey defaulting to empty.
 */
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.Incidents;

public class GlobalIncidentData : IStoredIncidentData
{
    public long IncidentIndex { get; set; }
    public DateOnly IncidentDate { get; set; }
    public string DataKey { get; set; } = string.Empty;
    public string? StringValue { get; set; }
    public long? IntegerValue { get; set; }
    public decimal? DecimalValue { get; set; }
    public DateTime? DateTimeValue { get; set; }
    public bool? BoolValue { get; set; }
}
