/*
 * Grouping choices Gds, Application and Function get implicit values 0, 1, 2.
 */
namespace EVDEFEN.Analysis.DataFabric.CallStatistic
{
    public enum GroupFieldsEnum
    {
        Gds,
        Application,
        Function,
    }
}
