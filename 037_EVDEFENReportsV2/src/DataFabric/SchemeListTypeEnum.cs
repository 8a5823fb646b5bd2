/*
 * Two-value switch for a scheme list, with Include as 0 and Exclude as 1.
 */
namespace EVDEFEN.Reports.V2.DataFabric
{
    public enum SchemeListTypeEnum
    {
        Include = 0,
        Exclude = 1
    }
}
