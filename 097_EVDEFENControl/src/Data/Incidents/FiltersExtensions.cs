/*
 * Extension methods that append BootstrapBlazor filter nodes to a list. Every overload except
 * AddCheckForNullFilter leaves the list unchanged when its input is missing. Single values become
 * one leaf node, while ranges, enum sets and key/value criteria become a group whose children are
 * combined with And or Or. AddFilters sends each DataFilter item to the key/value overload and
 * picks the comparison from the item's DbType.
 */
using System.Data;
using BootstrapBlazor.Components;

namespace EVDEFEN.Control.Data.Incidents;

public static class FiltersExtensions
{
    internal static void AddFilter(this List<FilterKeyValueAction> filters, 
        DateTimeRangeValue? dateTimeRange, string fieldName)
    {
        // Only the nullable start decides whether a filter is added. When it is set, the group
        // asks for fieldName between Start and End, with both ends inclusive.
        if (dateTimeRange?.NullStart != null)
        {
            filters.Add(new FilterKeyValueAction
            {
                FilterLogic = FilterLogic.And,
                Filters =
                [
                    new FilterKeyValueAction
                    {
                        FieldKey = fieldName,
                        FieldValue = dateTimeRange.Start,
                        FilterAction = FilterAction.GreaterThanOrEqual
                    },
                    new FilterKeyValueAction
                    {
                        FieldKey = fieldName,
                        FieldValue = dateTimeRange.End,
                        FilterAction = FilterAction.LessThanOrEqual
                    }
                ]
            });
        }
    }
    
    public static void AddFilter<TEnum>(this List<FilterKeyValueAction> filters,
        List<TEnum> enumValues, string fieldName) where TEnum : Enum
    {
        // An empty list adds nothing. Otherwise each value is compared by its enum name, so [Open,
        // Closed] becomes fieldName = "Open" Or fieldName = "Closed".
        if (enumValues.Any())
        {
            var orFilter = new FilterKeyValueAction
            {
                FilterLogic = FilterLogic.Or,
                Filters = new List<FilterKeyValueAction>()
            };
            foreach (TEnum flagValue in enumValues)
            {
                orFilter.Filters.Add(new FilterKeyValueAction
                {
                    FieldKey = fieldName,
                    FieldValue = flagValue.ToString(),
                    FilterAction = FilterAction.Equal,
                });
            }

            filters.Add(orFilter);
        }
    }
    
    public static void AddFilter(this List<FilterKeyValueAction> filters, string? stringValue,
        string fieldName, FilterAction filterAction = FilterAction.Equal)
    {
        // Null and empty strings add nothing, but a whitespace-only string still adds a filter.
        if (!string.IsNullOrEmpty(stringValue))
        {
            filters.Add(new FilterKeyValueAction
            {
                FieldKey = fieldName,
                FieldValue = stringValue,
                FilterAction = filterAction
            });
        }
    }
    
    public static void AddFilter(this List<FilterKeyValueAction> filters, long? longValue,
        string fieldName, FilterAction filterAction = FilterAction.Equal)
    {
        if (longValue != null)
        {
            filters.Add(new FilterKeyValueAction
            {
                FieldKey = fieldName,
                FieldValue = longValue,
                FilterAction = filterAction
            });
        }
    }
    
    /// <summary>
    /// Defaults to LessThan, while the string and long overloads default to Equal.
    /// </summary>
    public static void AddFilter(this List<FilterKeyValueAction> filters, DateTime? dateTimeValue,
        string fieldName, FilterAction filterAction = FilterAction.LessThan)
    {
        if (dateTimeValue != null)
        {
            filters.Add(new FilterKeyValueAction
            {
                FieldKey = fieldName,
                FieldValue = dateTimeValue,
                FilterAction = filterAction
            });
        }
    }
    
    public static void AddCheckForNullFilter(this List<FilterKeyValueAction> filters, string fieldName,
        bool isNull)
    {
        // Always adds a node, with the literal field key "customCondition" and predicate text
        // built from fieldName. For example, "gi.note" with isNull false gives "gi.note is not
        // null".
        filters.Add(new FilterKeyValueAction
        {
            FieldKey = "customCondition",
            FieldValue = fieldName + " is " + (isNull ? string.Empty : "not ") + "null",
            FilterAction = FilterAction.CustomPredicate
        });
    }
    
    public static void AddFilter(this List<FilterKeyValueAction> filters, DataFilter dataFilter,
        FilterAction filterAction = FilterAction.Equal)
    {
        // A null Value or an empty string means the criterion is unset, so nothing is added.
        if (dataFilter.Value is null or "")
        {
            return;
        }
        
        // Matches a row only when its KeyField equals this filter's Key and its ValueField passes
        // filterAction against Value.
        filters.Add(new FilterKeyValueAction
        {
            FilterLogic = FilterLogic.And,
            Filters =
            [
                new FilterKeyValueAction
                {
                    FieldKey = dataFilter.KeyField,
                    FieldValue = dataFilter.Key,
                    FilterAction = FilterAction.Equal
                },
                new FilterKeyValueAction
                {
                    FieldKey = dataFilter.ValueField,
                    FieldValue = dataFilter.Value,
                    FilterAction = filterAction
                }
            ]
        });
    }
    
    public static void AddFilters(this List<FilterKeyValueAction> filters, List<DataFilter>? dataFilters)
    {
        // A null or empty list adds nothing. Each item adds at most one group, and adds none when
        // its Value is unset.
        if (dataFilters?.Count > 0)
        {
            foreach (var dataFilter in dataFilters)
            {
                switch (dataFilter.DataType)
                {
                    // Text-like types use a substring match.
                    case DbType.String:
                    case DbType.Guid:
                    case DbType.Byte:
                        AddFilter(filters, dataFilter, FilterAction.Contains);
                        break;
                    // Numeric, date, time and boolean types need an exact match.
                    case DbType.Currency:
                    case DbType.DateTime:
                    case DbType.Decimal:
                    case DbType.Double:
                    case DbType.Int16:
                    case DbType.Int32:
                    case DbType.Int64:
                    case DbType.Boolean:
                    case DbType.Date:
                    case DbType.Single:
                    case DbType.Time:
                        AddFilter(filters, dataFilter, FilterAction.Equal);
                        break;
                    // Any other DbType, such as Binary or Xml, throws, so one unsupported item
                    // stops the loop after the earlier items were already appended.
                    default:
                        throw new ArgumentOutOfRangeException(nameof(dataFilter.DataType),
                            dataFilter.DataType, null);
                }
            }
        }
    }
}
