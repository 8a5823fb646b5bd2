/*
 * Maps optimization grouping fields to their column names and labels. Scheme maps to schemeid and
 * Gds to gds; any other value throws ArgumentOutOfRangeException.
 */
using System;

namespace EVDEFEN.Analysis.DataFabric.Optimization;

public static class GroupFieldsEnumExtender
{
    public static string ToOptimizationFieldName(this GroupFieldsEnum filed) =>
        filed switch
        {
            GroupFieldsEnum.Scheme => "schemeid",
            GroupFieldsEnum.Gds => "gds",
            _ => throw new ArgumentOutOfRangeException(nameof(filed), filed, null)
        };

    /// <summary>
    /// Values without a label fall back to their enum name, so this method never throws, unlike
    /// ToOptimizationFieldName.
    /// </summary>
    public static string ToHumanString(this GroupFieldsEnum value) =>
        value switch
        {
            GroupFieldsEnum.Gds => "GDS",
            GroupFieldsEnum.Scheme => "Scheme",
            _ => value.ToString()
        };
    
    /// <summary>
    /// This is always false, so YGroup.IsOtherTable reports neither mapped field as coming from a
    /// joined table.
    /// </summary>
    public static bool IsOptimizationFromOtherTable(this GroupFieldsEnum filed) =>
        false;
}
