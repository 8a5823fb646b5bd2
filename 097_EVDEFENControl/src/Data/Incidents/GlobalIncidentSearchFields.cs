/*
 * Constants holding lowercase column names in "prefix.column" form, under three prefixes in all.
 * Each one is a compile-time const, so assemblies that use it embed the string and must be rebuilt
 * when the value changes.
 */
namespace EVDEFEN.Control.Data.Incidents;

public class GlobalIncidentSearchFields
{
    public const string HostId = "gi.hostid";
    public const string IncidentDate = "gi.incidentdate";
    public const string IncidentId = "gi.incidentid";
    public const string IncidentTypeId = "gi.incidenttypeid";
    public const string Moment = "gi.moment";
    public const string ClientName = "gi.clientname";
    public const string Note = "gi.note";
    public const string DateOfProcessing = "gi.dateofprocessing";
    public const string PatternId = "gi.patternid";
    public const string Hidden = "ip.hidden";
    public const string DataKey = "id.datakey";
    public const string StringValue = "id.stringvalue";
    public const string IntegerValue = "id.integervalue";
    public const string DecimalValue = "id.decimalvalue";
    public const string DatetimeValue = "id.datetimevalue";
    public const string BoolValue = "id.boolvalue";
}
