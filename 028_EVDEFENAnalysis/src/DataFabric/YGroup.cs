/*
 * Describes one grouping axis: a field from one of several per-source grouping enums, plus an
 * optional top count. The database column and the joined-table flag are found by switching on the
 * enum's runtime type and calling that source's extender. Instances can only be made through
 * GetGroupForField, because the constructor is private. DbFieldName throws NotSupportedException
 * for an enum type outside the mapped ones, and the extenders throw ArgumentOutOfRangeException
 * for values they don't map. IsOtherTable falls back to false instead.
 */
using System;
using ClickHouse.Ado;

namespace EVDEFEN.Analysis.DataFabric
{
    public class YGroup<TFieldsEnum> : IYGroup
        where TFieldsEnum : Enum
    {
        private YGroup(TFieldsEnum sourceField, int? topCount = null)
        {
            Field = sourceField;
            TopCount = topCount;
        }

        public TFieldsEnum Field { get; }

        /// <summary>
        /// This stays null unless it is passed to GetGroupForField; none of the source wrappers in
        /// these files pass one.
        /// </summary>
        public int? TopCount { get; }

        public static YGroup<TFieldsEnum> GetGroupForField(TFieldsEnum sourceField, int? topCount = null) =>
            new(sourceField, topCount);

        /// <summary>
        /// This is the enum member's name, not its column. For example, QueueUsage PCC gives "PCC",
        /// while its DbFieldName is officeid.
        /// </summary>
        public string FieldName => Field.ToString();

        /// <summary>
        /// The column of the field, taken from the mapping of the source the enum belongs to.
        /// </summary>
        public string DbFieldName => Field switch
        {
            GdsObjectsProcessed.GroupFieldsEnum f => GdsObjectsProcessed.GroupFieldsEnumExtender.ToGdsObjectsProcessedFieldName(f),
            QueueUsage.GroupFieldsEnum f => QueueUsage.GroupFieldsEnumExtender.ToQueueUsageFieldName(f),
            CallStatistic.GroupFieldsEnum f => CallStatistic.GroupFieldsEnumExtender.ToCallStatisticFieldName(f),
            CostChangeFacts.GroupFieldsEnum f => CostChangeFacts.GroupFieldsEnumExtender.ToOptimizationFieldName(f),
            Optimization.GroupFieldsEnum f => Optimization.GroupFieldsEnumExtender.ToOptimizationFieldName(f),
            _ => throw new NotSupportedException($"No column mapping for {typeof(TFieldsEnum).FullName}")
        };

        /// <summary>
        /// True when the source reads the field from a joined table.
        /// </summary>
        public bool IsOtherTable => Field switch
        {
            GdsObjectsProcessed.GroupFieldsEnum f => GdsObjectsProcessed.GroupFieldsEnumExtender.IsGdsObjectsProcessedFromOtherTable(f),
            QueueUsage.GroupFieldsEnum f => QueueUsage.GroupFieldsEnumExtender.IsQueueUsageFromOtherTable(f),
            CallStatistic.GroupFieldsEnum f => CallStatistic.GroupFieldsEnumExtender.IsCallStatisticFromOtherTable(f),
            CostChangeFacts.GroupFieldsEnum f => CostChangeFacts.GroupFieldsEnumExtender.IsOptimizationFromOtherTable(f),
            Optimization.GroupFieldsEnum f => Optimization.GroupFieldsEnumExtender.IsOptimizationFromOtherTable(f),
            _ => false
        };
    }
}
