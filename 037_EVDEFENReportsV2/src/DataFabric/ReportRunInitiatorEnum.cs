/*
 * Tells who started a report run: Simple as 0, ApplicationUser as 1.
 */
namespace EVDEFEN.Reports.V2.DataFabric
{
    public enum ReportRunInitiatorEnum
    {
        Simple = 0,
        ApplicationUser = 1
    }
}
