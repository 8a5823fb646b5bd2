/*
 * Holds history event number constants; the only one, 15000, marks a cancelled report.
 */
namespace EVDEFEN.Reports.V2.History
{
    public static class HistoryEventNumbers
    {
        public const int HistoryItemReportCancelled = 15000;
    }
}
