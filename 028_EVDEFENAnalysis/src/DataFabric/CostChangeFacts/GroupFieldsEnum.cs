/*
 * Grouping choices Scheme, Gds and ChangeType get implicit values 0, 1, 2.
 */
namespace EVDEFEN.Analysis.DataFabric.CostChangeFacts
{
    public enum GroupFieldsEnum
    {
        Scheme,
        Gds,
        ChangeType
    }
}
