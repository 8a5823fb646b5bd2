/*
 * Granularity for splitting data by date range; Year is 0, Month 1 and Day 2 implicitly.
 */
namespace BelbeRix;

public enum DbDateRangePartitioningTypeEnum
{
    Year = 0,
    Month,
    Day
}
