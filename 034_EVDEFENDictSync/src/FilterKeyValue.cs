using System.Collections.Generic;

namespace EVDEFEN.DictSync;

/// <summary>
/// One filter condition (FieldKey, FilterAction, FieldValue) or, when key or value is missing, a
/// group of child filters joined by FilterLogic.
/// </summary>
public class FilterKeyValue
{
    public string? FieldKey { get; set; }

    public object? FieldValue { get; set; }

    public FilterAction FilterAction { get; set; }

    public FilterLogic FilterLogic { get; set; }

    public List<FilterKeyValue> Filters { get; set; } = new();
}
