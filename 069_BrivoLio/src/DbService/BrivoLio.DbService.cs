/*
 * Defines database control priorities, table kinds and a flag set of allowed schema operations.
 */
using System;
using BrivoLio;

namespace BrivoLio.DbService
{
    public enum DbControlPriorityEnum
    {
        First = 0,
        Latest = 1,
        MaintenancePeriod = 2,
        // the names below are used by callers in this tree
        Low = 3,
        Immediate = 4,
        Late = 5,
        AfterChanges = 6,
        CpOnceForever = 7,
        High = 8,
        MaintenanceAdjusting = 9,
        Test = 10,
        Script = 11,
        AppController = 12,
        AppOverNormalWork = 13,
        Begin = 14,
        Critical = 15,
    }

    public enum TableTypeEnum
    {
        Ordinary,
        Partitioned,
        HasSubTables,
        Partition,
        SubTable,
    }

    /// <summary>
    /// Each single operation has its own bit, from 1 to 512, so sets combine with | and are tested
    /// with HasFlag.
    /// </summary>
    [Flags]
    public enum AllowedDbOperationsEnum
    {
        None = 0,
        TableCreate = 0b1,
        TableDelete = 0b10,

        ColumnCreate = 0b100,
        ColumnChange = 0b1000,
        ColumnDelete = 0b10000,

        IndexCreate = 0b100000,
        IndexDelete = 0b1000000,

        ForeignKeyCreate = 0b10000000,
        ForeignKeyDelete = 0b100000000,

        PrimaryKeyCreate = 0b1000000000,

        /// <summary>
        /// The bits are distinct, so + gives the same result as |: 4 + 8 + 16 = 28.
        /// </summary>
        ColumnOperations = ColumnCreate + ColumnChange + ColumnDelete,
        Obsolete = TableDelete + ColumnDelete + ForeignKeyDelete,
        /// <summary>
        /// Default is 685 and leaves out every delete operation.
        /// </summary>
        Default = TableCreate | ColumnCreate | ColumnChange | IndexCreate | ForeignKeyCreate | PrimaryKeyCreate,
        /// <summary>
        /// int.MaxValue sets all 31 low bits, so All covers every defined operation.
        /// </summary>
        All = int.MaxValue,
    }
}
