/*
 * History event numbers 17000 to 17002 for agent no-session, no-lock and dry-run events.
 */
namespace EVDEFEN.Web.Services.Agent.History;

public static class HistoryEventNumbers
{
	public const int HistoryItemAgentNoGdsSession = 17000;
	public const int HistoryItemAgentNoGdsBookingLock = 17001;
	public const int HistoryItemAgentDryRun = 17002;
}
