/*
 * Maps the grouping enum to call-history column names and display labels.
 */
using System;
namespace EVDEFEN.Analysis.DataFabric.CallStatistic
{
    public static class GroupFieldsEnumExtender
    {
        /// <summary>
        /// Only Gds, Application and Function are mapped, and Function maps to the commonfunc
        /// column. Any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public static string ToCallStatisticFieldName(this GroupFieldsEnum filed)
        {
            return filed switch
            {
                GroupFieldsEnum.Gds => "gds",
                GroupFieldsEnum.Application => "application",
                GroupFieldsEnum.Function => "commonfunc",
                _ => throw new ArgumentOutOfRangeException(nameof(filed), filed, null)
            };
        }

        public static string ToHumanString(this GroupFieldsEnum filed)
        {
            return filed switch
            {
                GroupFieldsEnum.Gds => "GDS",
                GroupFieldsEnum.Application => "Application",
                GroupFieldsEnum.Function => "Function name",
                _ => throw new ArgumentOutOfRangeException(nameof(filed), filed, null)
            };
        }

        /// <summary>
        /// Returns false for every value.
        /// </summary>
        public static bool IsCallStatisticFromOtherTable(this GroupFieldsEnum filed)
        {
            return false;
        }
    }
}
