/*
 * Maps the processed-objects grouping enum to its ClickHouse column and to a display label. Only
 * Scheme has a column; any other value throws ArgumentOutOfRangeException, while ToHumanString
 * falls back to the enum name.
 */
using System;

namespace EVDEFEN.Analysis.DataFabric.GdsObjectsProcessed
{
    public static class GroupFieldsEnumExtender
    {
        public static string ToGdsObjectsProcessedFieldName(this GroupFieldsEnum filed) =>
            filed switch
            {
                GroupFieldsEnum.Scheme => "schemeid",
                _ => throw new ArgumentOutOfRangeException(nameof(filed), filed, null)
            };

        public static string ToHumanString(this GroupFieldsEnum value) =>
            value switch
            {
                GroupFieldsEnum.Scheme => "Scheme",
                _ => value.ToString()
            };

        /// <summary>
        /// This is always false, so YGroup.IsOtherTable never flags a field of this enum as coming
        /// from a joined table.
        /// </summary>
        public static bool IsGdsObjectsProcessedFromOtherTable(this GroupFieldsEnum filed) => false;
    }
}
