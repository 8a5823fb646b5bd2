/*
 * One stored value of an incident, keyed by index, date and data key, with a nullable slot per
 * value type.
 */
namespace EVDEFEN.Incidents;

public interface IStoredIncidentData
{
    long IncidentIndex { get; set; }
    DateOnly IncidentDate { get; set; }
    string DataKey { get; set; }
    string? StringValue { get; set; }
    long? IntegerValue { get; set; }
    decimal? DecimalValue { get; set; }
    DateTime? DateTimeValue { get; set; }
    bool? BoolValue { get; set; }
}
