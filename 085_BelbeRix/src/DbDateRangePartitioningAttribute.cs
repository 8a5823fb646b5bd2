/*
 * Marks a property or field as a date-range partitioning key, once per member: Order ranks it
 * among keys and PartitioningType sets the granularity, Year unless given.
 */
using System;

namespace BelbeRix
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class DbDateRangePartitioningAttribute : Attribute
    {
        public DbDateRangePartitioningAttribute(int order, DbDateRangePartitioningTypeEnum partitioningType = DbDateRangePartitioningTypeEnum.Year)
        {
            Order = order;
            PartitioningType = partitioningType;
        }

        public int Order { get; set; }

        public DbDateRangePartitioningTypeEnum PartitioningType { get; }
    }
}
