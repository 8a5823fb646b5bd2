/*
 * One incident type: its id, field descriptions, masked keys, and reading a key's value from
 * stored rows.
 */
namespace EVDEFEN.Incidents;

public interface IIncidentTypeBase
{
    IncidentTypeEnum IncidentTypeId { get; }
    string Name { get; }
    DataDescription[] DataDescriptions { get; }
    IEnumerable<string> DataKeysThatShouldBeMasked { get; }

    object? GetRealValue(string key, IStoredIncidentData[] storedIncidentData);
}
