/*
 * Builds lazily cached lookups over the incident types collected by ReflectionFinder under the
 * "EVDEFEN." prefix: one by id, and one from id to the key of the type's first description marked
 * ShowAsError. That second map feeds the error-key queries, the parallel arrays for SQL and the
 * SQL CASE expressions. Each lookup is built once on first use and reused afterwards, so the set
 * of types stays fixed once loaded.
 */
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BelbeRix;

namespace EVDEFEN.Incidents;

public static class IncidentTypeHelper
{
    private static readonly Lazy<IIncidentTypeBase[]> _allIncidentTypes = new(() =>
        ReflectionFinder.CollectAllSubclasses<IIncidentTypeBase>("EVDEFEN.")
    );

    private static readonly Lazy<ConcurrentDictionary<IncidentTypeEnum, IIncidentTypeBase>> _incidentTypesById = new(() =>
    {
        var dictionary = new ConcurrentDictionary<IncidentTypeEnum, IIncidentTypeBase>();
        foreach (var incidentType in _allIncidentTypes.Value)
        {
            // TryAdd keeps the first type seen for an id; a later type with the same
            // IncidentTypeId is dropped without error.
            dictionary.TryAdd(incidentType.IncidentTypeId, incidentType);
        }
        return dictionary;
    });

    /// <summary>
    /// Accepts dotted identifiers such as gi.incidenttypeid; anything with spaces, quotes or
    /// semicolons fails, and BuildErrorKeyCaseExpression then throws.
    /// </summary>
    private static readonly Regex _safeColumnName = new(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)*$", RegexOptions.Compiled);

    public static IEnumerable<IIncidentTypeBase> GetAllIncidentTypes() => _allIncidentTypes.Value;

    public static IIncidentTypeBase GetIncidentType(IncidentTypeEnum incidentType)
    {
        if (_incidentTypesById.Value.TryGetValue(incidentType, out var result))
        {
            return result;
        }
        // Unlike TryGetIncidentType, a missing id throws here.
        throw new KeyNotFoundException($"Incident type {incidentType} not found");
    }

    public static bool TryGetIncidentType(IncidentTypeEnum incidentType, out IIncidentTypeBase? incidentTypeBase)
    {
        return _incidentTypesById.Value.TryGetValue(incidentType, out incidentTypeBase);
    }

    private static readonly Lazy<System.Collections.Concurrent.ConcurrentDictionary<IncidentTypeEnum, string>> _showAsErrorMap = new(() =>
    {
        var map = new System.Collections.Concurrent.ConcurrentDictionary<IncidentTypeEnum, string>();
        foreach (var incidentType in _allIncidentTypes.Value)
        {
            // Only the first ShowAsError description counts; types with none stay out of the map,
            // so GetErrorKey returns null and HasErrorKey false for them.
            var errorField = incidentType.DataDescriptions.FirstOrDefault(x => x.ShowAsError);
            if (errorField != null)
            {
                map.TryAdd(incidentType.IncidentTypeId, errorField.Key);
            }
        }
        return map;
    });

    public static IReadOnlyDictionary<IncidentTypeEnum, string> GetShowAsErrorMap() => _showAsErrorMap.Value;

    public static string? GetErrorKey(IncidentTypeEnum incidentType) =>
        _showAsErrorMap.Value.TryGetValue(incidentType, out var key) ? key : null;

    private static readonly Lazy<HashSet<IncidentTypeEnum>> _incidentTypesWithError = new(() =>
        [.. _showAsErrorMap.Value.Keys]);

    public static bool HasErrorKey(IncidentTypeEnum incidentType) =>
        _incidentTypesWithError.Value.Contains(incidentType);

    /// <summary>
    /// Distinct because several types may share one error key.
    /// </summary>
    private static readonly Lazy<string[]> _allErrorKeys = new(() =>
        _showAsErrorMap.Value.Values.Distinct().ToArray());

    public static string[] GetAllErrorKeys() => _allErrorKeys.Value;

    public static (IncidentTypeEnum[] IncidentTypeIds, string[] ErrorKeys) GetErrorMappingForSql()
    {
        // The two arrays are parallel, taken from one snapshot. Three types sharing one key give
        // three ids and that key three times.
        var pairs = _showAsErrorMap.Value.ToArray();
        return ([.. pairs.Select(p => p.Key)], [.. pairs.Select(p => p.Value)]);
    }

    /// <summary>
    /// True once the type list has been built, even if no other cache has been.
    /// </summary>
    public static bool IsInitialized => _allIncidentTypes.IsValueCreated;

    private static readonly Lazy<string> _errorKeyCaseExpression = new(() =>
    {
        var map = _showAsErrorMap.Value;
        // With no mapped types the expression collapses to the literal 'Error', the same value the
        // ELSE branch gives.
        if (map.Count == 0)
        {
            return "'Error'";
        }

        var sb = new StringBuilder("CASE");
        foreach (var (incidentType, errorKey) in map)
        {
            // The enum is appended by name, so RefundError with key Msg gives WHEN
            // gi.incidenttypeid = 'RefundError' THEN 'Msg'; single quotes in the key are doubled,
            // so it's becomes it''s.
            sb.Append(" WHEN gi.incidenttypeid = '").Append(incidentType).Append("' THEN '").Append(errorKey?.Replace("'", "''")).AppendLine("'");
        }
        sb.AppendLine(" ELSE 'Error' END");
        return sb.ToString();
    });

    /// <summary>
    /// Only the default column reuses the cached text; any other name rebuilds the expression on
    /// every call.
    /// </summary>
    public static string GetErrorKeyCaseExpression(string columnName = "gi.incidenttypeid")
    {
        // PERF: Return cached SQL CASE expression when using the default column name
        return columnName == "gi.incidenttypeid"
            ? _errorKeyCaseExpression.Value
            : BuildErrorKeyCaseExpression(columnName);
    }

    private static string BuildErrorKeyCaseExpression(string columnName)
    {
        var map = _showAsErrorMap.Value;
        if (map.Count == 0)
        {
            return "'Error'";
        }

        // A null or empty column name skips this check and is inserted as it is.
        if (!string.IsNullOrEmpty(columnName) && !_safeColumnName.IsMatch(columnName))
        {
            throw new ArgumentException($"Invalid column name: {columnName}", nameof(columnName));
        }

        var sb = new StringBuilder("CASE");
        foreach (var (incidentType, errorKey) in map)
        {
            sb.Append(" WHEN ").Append(columnName).Append(" = '").Append(incidentType).Append("' THEN '").Append(errorKey?.Replace("'", "''")).Append('\'');
        }
        sb.Append(" ELSE 'Error' END");
        return sb.ToString();
    }

    public static IEnumerable<string> GetDataKeysThatShouldBeMasked(IncidentTypeEnum incidentType)
    {
        // Throws KeyNotFoundException through GetIncidentType for an unregistered id.
        return GetIncidentType(incidentType).DataKeysThatShouldBeMasked;
    }
}
