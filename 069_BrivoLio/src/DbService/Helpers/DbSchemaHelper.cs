/*
 * Checks whether the schema already holds a partition of the named table that covers a given
 * moment.
 */
using System;
using System.Linq;


namespace BrivoLio.DbService.Helpers;

public static class DbSchemaHelper
{
    public static Boolean PartitionExists(this DbSchema dbSchema,String tableName, DateTime moment)
    {
        // Only single-parent partitions match; the name compares case-insensitively; the from date
        // is inclusive and the to date exclusive.
        return dbSchema.Tables.Any( x=> x.TableType == TableTypeEnum.Partition &&
                                        x.InheritedFrom?.Length == 1 &&
                                        tableName.Equals(x.InheritedFrom[0], StringComparison.OrdinalIgnoreCase) &&
                                        x.PartitionFromDate <= moment &&
                                        x.PartitionToDate > moment);
    }
}
