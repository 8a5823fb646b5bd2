/*
 * Immutable description of one incident data field: its key, title, database type, search and
 * display settings, each set once from the primary constructor.
 */
using System.Data;

namespace EVDEFEN.Incidents;

public class DataDescription(
    string key,
    string title,
    DbType dataType,
    string description,
    bool hideFromSearch,
    bool isPacked,
    int displayOrder,
    int displayColumnsAmount,
    bool autoWidth,
    bool showAsError)
{
    public string Key { get; } = key;
    public string Title { get; } = title;
    public DbType DataType { get; } = dataType;
    public string Description { get; } = description;
    public bool HideFromSearch { get; } = hideFromSearch;
    public bool IsPacked { get; } = isPacked;
    public int DisplayOrder { get; } = displayOrder;
    public int DisplayColumnsAmount { get; } = displayColumnsAmount;
    public bool AutoWidth { get; } = autoWidth;
    /// <summary>
    /// IncidentTypeHelper takes the first description with this flag set as its type's error key.
    /// </summary>
    public bool ShowAsError { get; } = showAsError;
}
