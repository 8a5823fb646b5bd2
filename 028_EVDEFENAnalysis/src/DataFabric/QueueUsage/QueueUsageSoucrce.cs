/*
 * Maps queue-usage grouping fields to queuesstatistic columns and counts queue events per date and
 * field. Only Scheme is flagged as read from another table. QueueUsageSource wraps enum fields in
 * YGroup instances and calls the inherited GetDateGroupedDataAsync with "*" as the count column
 * and a null aggregate. Time grains bucket rows by eventtime.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ClickHouse.Ado;
using Npgsql;

namespace EVDEFEN.Analysis.DataFabric.QueueUsage;

public static class GroupFieldsEnumExtender
{
    /// <summary>
    /// Some values share a column: PCC and OfficeId both map to officeid, and Queue and QueueNumber
    /// both map to queuenumber, so grouping by either member of a pair gives the same buckets.
    /// Scheme maps to schemename, while SchemeId maps to schemeid.
    /// </summary>
    public static string ToQueueUsageFieldName(this GroupFieldsEnum filed) =>
        filed switch
        {
            GroupFieldsEnum.Scheme => "schemename",
            GroupFieldsEnum.SchemeId => "schemeid",
            GroupFieldsEnum.Type => "type",
            GroupFieldsEnum.QueueNumber => "queuenumber",
            GroupFieldsEnum.QueueCategory => "categorynumber",
            GroupFieldsEnum.OfficeId => "officeid",
            GroupFieldsEnum.PCC => "officeid",
            GroupFieldsEnum.Queue => "queuenumber",
            _ => throw new ArgumentOutOfRangeException(nameof(filed), filed, null)
        };

    /// <summary>
    /// YGroup.IsOtherTable reads this flag. A Scheme grouping is therefore flagged as coming from a
    /// joined table, while SchemeId, Type and the rest are not.
    /// </summary>
    public static bool IsQueueUsageFromOtherTable(this GroupFieldsEnum filed) => filed == GroupFieldsEnum.Scheme;
}

public class QueueUsageSource : GroupedCountsStatisticBase
{
    public QueueUsageSource(ClickHouseConnection connection) :
        base(connection)
    {
    }

    /// <summary>
    /// Each enum value is wrapped in a YGroup without a top count before the base call.
    /// </summary>
    public Task<DateGroupedCount[]> GetGroupedQueuesDataAsync(FilterBase[] filters,
        GroupFieldsEnum[] groupFields,
        TimeGrainEnum timeGrain, CancellationToken ct, string timezoneId = null) =>
        GetDateGroupedDataAsync<DateGroupedCount>(filters, groupFields.Select(x =>
            YGroup<GroupFieldsEnum>.GetGroupForField(x)).ToArray(), timeGrain, timezoneId, ct, null);

    public Task<DateGroupedCount[]> GetGroupedQueuesDataAsync(FilterBase[] filters,
        IYGroup[] groupFields,
        TimeGrainEnum timeGrain, CancellationToken ct, string timezoneId = null) =>
        GetDateGroupedDataAsync<DateGroupedCount>(filters, groupFields, timeGrain, timezoneId, ct, null);

    public override string DateFieldName => "eventtime";

    /// <summary>
    /// "*" stands in the count column slot instead of a real column name.
    /// </summary>
    public override string CountFieldName => "*";

    protected override string TableName => "{0}queuesstatistic";
}
