/*
 * Maps the grouping enum to cost-change column names and display labels.
 */
using System;
namespace EVDEFEN.Analysis.DataFabric.CostChangeFacts
{
    public static class GroupFieldsEnumExtender
    {
        /// <summary>
        /// Only Scheme, Gds and ChangeType are mapped, and Scheme maps to schemeid. Any other value
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public static string ToOptimizationFieldName(this GroupFieldsEnum filed)
        {
            return filed switch
            {
                GroupFieldsEnum.Scheme => "schemeid",
                GroupFieldsEnum.Gds => "gds",
                GroupFieldsEnum.ChangeType => "changetype",
                _ => throw new ArgumentOutOfRangeException(nameof(filed), filed, null)
            };
        }

        /// <summary>
        /// Unlike the column mapping, unlisted values fall back to the enum name instead of
        /// throwing.
        /// </summary>
        public static string ToHumanString(this GroupFieldsEnum value)
        {
            return value switch
            {
                GroupFieldsEnum.Gds => "GDS",
                GroupFieldsEnum.Scheme => "Scheme",
                GroupFieldsEnum.ChangeType => "ChangeType",
                _ => value.ToString()
            };
        }

        /// <summary>
        /// Returns false for every value.
        /// </summary>
        public static bool IsOptimizationFromOtherTable(this GroupFieldsEnum filed)
        {
            return false;
        }
    }
}
