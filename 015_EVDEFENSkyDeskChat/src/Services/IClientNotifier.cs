/*
 * Pushes an object under a method name to the group keyed by a task id.
 */
using System;
using System.Threading.Tasks;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    public interface IClientNotifier
    {
        Task SendToGroupAsync(String taskId, String method, Object data);
    }
}
