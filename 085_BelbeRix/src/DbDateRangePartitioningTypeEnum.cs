/*
 * Lists granularities for splitting date ranges into database partitions.
 */
namespace BelbeRix
{
    public enum DbDateRangePartitioningTypeEnum
    {
        Year,
        Month,
        Day,
        Default,
        ByQuarter
    }
}
