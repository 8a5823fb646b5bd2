using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;

namespace EVDEFEN.Control.Components.Filter;

// The dictionary pages' column filters. The table's filter conditions are read by the pages'
// OnQueryAsync, which asks ShouldFixFilters whether to point them at the center values.

public class CenterDictValueStringFilter : StringFilter
{
    [Parameter] public Func<bool>? ShouldFixFilters { get; set; }
}

public class CenterDictValueMultiEnumFilter<TEnum> : MultiFilter where TEnum : struct, Enum
{
    [Parameter] public Func<bool>? ShouldFixFilters { get; set; }
}

public class CenterDictValueMultiIntFilter : MultiFilter
{
    [Parameter] public Func<bool>? ShouldFixFilters { get; set; }
}

public class CountryFilter : StringFilter
{
    // Filters by the country's name rather than by its code.
    [Parameter] public bool UseName { get; set; }
}
