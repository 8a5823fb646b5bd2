/*
 * Describes a pattern template for an incident type by name, optional description and a set of
 * data keys, and derives from those keys a SHA-256 hex fingerprint that ignores their order and
 * letter case.
 */
using System.Security.Cryptography;
using System.Text;
using EVDEFEN.Incidents;

namespace BrivoLio.Incidents;

public class IncidentPatternTemplateBase(
    IncidentTypeEnum incidentTypeId, 
    string                  name, 
    string? description, 
    string[]     dataKeys)
{
    public IncidentTypeEnum IncidentTypeId { get; } = incidentTypeId;
    public string Name { get; } = name;
    public string? Description { get; } = description;
    public string[] DataKeys { get; } = dataKeys;
    public string DataKeyHash => CalculateHash(DataKeys);

    private static string CalculateHash(string[] dataKeys)
    {
        if(dataKeys == null || dataKeys.Length == 0)
            return string.Empty;

        // Keys are lowercased and sorted before being joined with ':', so ["B","a"] and ["A","b"]
        // both hash the text "a:b".
        var concatenated = string.Join(":", dataKeys.Select(x => x.ToLowerInvariant()).Order());
        var bytes = Encoding.UTF8.GetBytes(concatenated);
        var hash = SHA256.HashData(bytes);

        return Convert.ToHexString(hash);
    }
}
