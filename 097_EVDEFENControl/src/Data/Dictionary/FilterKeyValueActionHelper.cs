/*
 * Turns a BootstrapBlazor filter tree into the sync library's FilterKeyValue tree, copying keys
 * and values.
 */
using BootstrapBlazor.Components;

using EVDEFEN.DictSync;

namespace EVDEFEN.Control.Data.Dictionary;

public static class FilterKeyValueActionHelper
{
    public static FilterKeyValue ConvertToFilterKeyValue(this FilterKeyValueAction action)
    {
        // Enums are mapped by member name, so Enum.Parse throws if a name has no counterpart in
        // the target enum.
        return new FilterKeyValue
        {
            FieldKey = action.FieldKey,
            FieldValue = action.FieldValue,
            FilterAction = Enum.Parse<EVDEFEN.DictSync.FilterAction>(action.FilterAction.ToString()),
            FilterLogic = Enum.Parse<EVDEFEN.DictSync.FilterLogic>(action.FilterLogic.ToString()),
            // recursive call for child filters
            Filters = action.Filters.Select(x => x.ConvertToFilterKeyValue()).ToList(),
        };
    }
}
