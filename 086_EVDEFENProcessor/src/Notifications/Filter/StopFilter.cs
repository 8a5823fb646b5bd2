/*
 * Reports the way closed when incident data is null or empty, open when there are no conditions,
 * and otherwise closed if any condition's key and value equal a data entry.
 */
using EVDEFEN.Incidents;

namespace EVDEFEN.Processor.Notifications.Filter;

public class StopFilter
{
    public IncidentTypeEnum IncidentType { get; set; }

    public Dictionary<string, object> Conditions { get; set; } = new();

    public bool WayIsClosed(Dictionary<string, object>? incidentData)
    {
        if (incidentData == null || !incidentData.Any())
            return true;
        if (Conditions == null || !Conditions.Any())
            return false;
        return Conditions.Any(c =>
            incidentData.Any(id => c.Key == id.Key && c.Value.Equals(id.Value)));
    }
}
