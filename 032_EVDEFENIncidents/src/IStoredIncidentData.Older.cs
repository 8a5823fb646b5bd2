/*
 * Shape of one stored incident value: incident index and date, a data key, and separate string,
 * integer, decimal, date-time and bool slots.
 */
using System;

namespace EVDEFEN.Incidents;

public interface IStoredIncidentData
{
    public long IncidentIndex { get; set; }
    public DateOnly IncidentDate { get; set; }
    public string DataKey { get; set; }
    public string StringValue { get; set; }
    public long? IntegerValue { get; set; }
    public decimal? DecimalValue { get; set; }
    public DateTime? DateTimeValue { get; set; }
    public bool? BoolValue { get; set; }
}
