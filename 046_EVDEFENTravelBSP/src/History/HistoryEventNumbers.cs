/*
 * Numeric ids for the four BSPLink history event kinds, numbered from 12000 to 12003.
 */
namespace EVDEFEN.Travel.BSP.History;

public static class HistoryEventNumbers
{
    public const int HistoryItemBspLinkTaskCreated = 12000;
    public const int HistoryItemBspLinkProblem = 12001;
    public const int HistoryItemBspLinkError = 12002;
    /// <summary>
    /// This matches the private Id in HistoryItemBspLinkTicketRefunded.
    /// </summary>
    public const int HistoryItemBspLinkTicketRefunded = 12003;
}
