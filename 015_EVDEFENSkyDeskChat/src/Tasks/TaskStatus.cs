/*
 * Possible task states: still in progress, completed, or failed.
 */
namespace EVDEFEN.SkyDesk.Chat.Tasks;

public enum TaskStatus
{
    InProgress,
    Completed,
    Failed
}
