/*
 * Describes one date-range partition of a table: its schema, base table, partition name and
 * FromDate to ToDate bounds. CreateForMoment snaps a moment to the start of its year, quarter,
 * month or day, takes the next period's start as ToDate, and names the partition from that start
 * through BuildPartitionName. CreateDefault builds the catch-all partition from DateTime.MinValue
 * to MaxValue. GetPartitionName prefers a stored PartitionTableName and otherwise derives the same
 * style of name from BaseTableName and FromDate.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using BelbeRix;

namespace BrivoLio.DbService
{
    public class DbDateRangePartitionSchema
    {
        [JsonConstructor]
        public DbDateRangePartitionSchema(string tableSchema, string baseTableName, string partitionTableName,
            DateTime fromDate, DateTime toDate, DbDateRangePartitioningTypeEnum? partitioningType)
        {
            TableSchema = tableSchema;
            BaseTableName = baseTableName;
            PartitionTableName = partitionTableName;
            FromDate = fromDate;
            ToDate = toDate;
            PartitioningType = partitioningType;
        }

        /// <summary>
        /// Get partition name using <see cref="PartitionTableName"/> or
        /// <see cref="BaseTableName"/>
        /// and <see cref="FromDate"/> 
        /// </summary>
        public string GetPartitionName()
        {
            // A null, empty or whitespace PartitionTableName counts as absent, e.g. BaseTableName
            // "events", Month, FromDate 2024-03-15 gives "events_202403".
            return !string.IsNullOrWhiteSpace(PartitionTableName)
                ? PartitionTableName
                : BuildPartitionName(BaseTableName, FromDate, PartitioningType);
        }

        private static string BuildPartitionName(string baseTableName, DateTime fromDate,
            DbDateRangePartitioningTypeEnum? partitioningType)
        {
            // ByQuarter names by its first month, so the quarter starting 2024-04-01 gives
            // "t_202404"; null, Default or any other type falls to the minute-precision form.
            return partitioningType switch
            {
                DbDateRangePartitioningTypeEnum.Year => $"{baseTableName}_{fromDate:yyyy}",
                DbDateRangePartitioningTypeEnum.Month => $"{baseTableName}_{fromDate:yyyyMM}",
                DbDateRangePartitioningTypeEnum.Day => $"{baseTableName}_{fromDate:yyyyMMdd}",
                DbDateRangePartitioningTypeEnum.ByQuarter => $"{baseTableName}_{fromDate:yyyyMM}",
                _ => $"{baseTableName}_{fromDate:yyyyMMddHHmm}",
            };
        }

        public string TableSchema { get; set; }

        public string BaseTableName { get; set; }

        public string PartitionTableName { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public DbDateRangePartitioningTypeEnum? PartitioningType { get; }

        /// <summary>
        /// The DEFAULT partition of a table, which takes the rows no dated partition covers.
        /// </summary>
        public static DbDateRangePartitionSchema CreateDefault(string tableSchema, string tableName) =>
            new(tableSchema, tableName, tableName + "_default", DateTime.MinValue, DateTime.MaxValue, DbDateRangePartitioningTypeEnum.Default);

        public static DbDateRangePartitionSchema CreateForMoment(string tableSchema, string tableName,
            DbDateRangePartitioningTypeEnum partitioningType, DateTime moment)
        {
            DateTime partitionStart, partitionEnd;
            switch (partitioningType)
            {
                case DbDateRangePartitioningTypeEnum.Year:
                    partitionStart = new DateTime(moment.Year, 1, 1);
                    partitionEnd = new DateTime(moment.Year + 1, 1, 1);
                    break;
                case DbDateRangePartitioningTypeEnum.Month:
                    partitionStart = new DateTime(moment.Year, moment.Month, 1);
                    // December is split off because Month + 1 would be 13, which DateTime rejects;
                    // 2024-12-10 gives 2024-12-01 to 2025-01-01.
                    partitionEnd = moment.Month == 12
                        ? new DateTime(moment.Year + 1, 1, 1)
                        : new DateTime(moment.Year, moment.Month + 1, 1);
                    break;
                case DbDateRangePartitioningTypeEnum.ByQuarter:
                    // Integer division snaps to the quarter's first month: August gives (7 / 3) *
                    // 3 + 1 = 7, so the range is July 1 to October 1.
                    partitionStart = new DateTime(moment.Year, (moment.Month - 1) / 3 * 3 + 1, 1);
                    partitionEnd = partitionStart.AddMonths(3);
                    break;
                case DbDateRangePartitioningTypeEnum.Day:
                    // Date drops the time of day, so the range runs from that midnight to the
                    // next.
                    partitionStart = moment.Date;
                    partitionEnd = moment.Date.AddDays(1);
                    break;
                // Only Year, ByQuarter, Month and Day can be built from a moment.
                default: throw new ArgumentException("Unknown value", nameof(partitioningType));
            }

            // Naming uses the snapped start, not the raw moment, so every moment in one period
            // yields the same partition name.
            var partitionName =
                BuildPartitionName(tableName, partitionStart, partitioningType);
            return new DbDateRangePartitionSchema(tableSchema,
                tableName, partitionName, partitionStart, partitionEnd, partitioningType);
        }
    } // class
} // namespace
