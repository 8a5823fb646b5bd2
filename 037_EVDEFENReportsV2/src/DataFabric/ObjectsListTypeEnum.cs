/*
 * Two-value switch for an objects list, with Include as 0 and Exclude as 1.
 */
namespace EVDEFEN.Reports.V2.DataFabric
{
    public enum ObjectsListTypeEnum
    {
        Include = 0,
        Exclude = 1
    }
}
