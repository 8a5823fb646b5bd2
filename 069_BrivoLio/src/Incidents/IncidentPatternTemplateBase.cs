/*
 * Describes an incident pattern by type, name, description and data keys, and derives a SHA-256
 * fingerprint of the key set that ignores order and letter case.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

using EVDEFEN.Incidents;

namespace BrivoLio.Incidents;

public class IncidentPatternTemplateBase
{

    public IncidentPatternTemplateBase(
        IncidentTypeEnum incidentTypeId,
        string name,
        string description,
        string[] dataKeys)
    {
        IncidentTypeId = incidentTypeId;
        Name = name;
        Description = description;
        DataKeys = dataKeys;
    }

    public IncidentTypeEnum IncidentTypeId { get; }
    public string Name { get; }
    public string Description { get; }
    public string[] DataKeys { get; }

    public string DataKeyHash { get => CalculateHash(DataKeys); }

    private static string CalculateHash(string[] dataKeys)
    {
        if (dataKeys == null || dataKeys.Length == 0)
            return string.Empty;

        // Keys are lowercased and sorted before joining, so ["B","a"] and ["A","b"] both hash
        // "a:b". The digest comes back as 64 uppercase hex characters.
        var concatenated = string.Join(":", dataKeys.Select(x => x.ToLowerInvariant()).Order());
        var bytes = Encoding.UTF8.GetBytes(concatenated);
        var hash = SHA256.HashData(bytes);

        return Convert.ToHexString(hash);
    }
}
