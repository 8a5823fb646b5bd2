/*
 * An incident record identified by host and incident id, which loads its key/value data from
 * storage on first request and keeps that data for later calls.
 */
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.Incidents;

public class GlobalIncident
{
    private IList<GlobalIncidentData>? _incidentData;

    /// <summary>
    /// Sets only HostId; every other property keeps its default.
    /// </summary>
    public GlobalIncident() => HostId = "dummy";

    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public GlobalIncident(string hostId, long incidentId, IncidentTypeEnum incidentTypeId,
        DateTime moment, string clientName, string note, long? patternId, 
        DateTime? dateOfProcessing)
    {
        HostId = hostId;
        IncidentId = incidentId;
        IncidentTypeId = incidentTypeId;
        Moment = moment;
        ClientName = clientName;
        Note = note;
        PatternId = patternId;
        DateOfProcessing = dateOfProcessing;
    }
    /// <summary>
    /// Joins both parts, so HostId "h1" and IncidentId 42 give "h1.42".
    /// </summary>
    public string Id => $"{HostId}.{IncidentId}";
    public string HostId { get; set; }
    public long IncidentId { get; set; }
    public IncidentTypeEnum IncidentTypeId { get; set; }
    public DateTime Moment { get; set; }
    public string ClientName { get; set; }
    public string Note { get; set; }
    public long? PatternId { get; set; }
    public DateTime? DateOfProcessing { get; set; }
    public string? Error { get; set; }
    public string? AdminWebSiteAddress { get; set; }

    public async Task<IList<GlobalIncidentData>> GetIncidentDataAsync(IDbStorage dbStorage)
    {
        // After the first load the cached list is returned and the dbStorage argument is ignored.
        // The query uses only the date part of Moment.
        if (_incidentData != null) return _incidentData;

        _incidentData = await dbStorage.GetGlobalIncidentDataAsync(HostId,
            DateOnly.FromDateTime(Moment), IncidentId);

        return _incidentData;
    }
}
