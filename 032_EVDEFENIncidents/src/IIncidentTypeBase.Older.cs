/*
 * Contract for one incident type: its id, name, field descriptions and value lookup by key.
 */
namespace EVDEFEN.Incidents;

public interface IIncidentTypeBase
{
    public IncidentTypeEnum IncidentTypeId { get; }
    public string Name { get; }
    public DataDescription[] DataDescriptions { get; }
    public object GetRealValue(string key, IStoredIncidentData[] storedIncidentData);
}
