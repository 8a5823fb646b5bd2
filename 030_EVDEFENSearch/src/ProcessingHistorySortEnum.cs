/*
 * Selects how instance aggregation buckets are ordered: by the count of matching events or by
 * event time.
 */
namespace EVDEFEN.Search;

public enum ProcessingHistorySortEnum
{
    Count,
    EventTime
}
