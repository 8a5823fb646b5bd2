using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;

namespace EVDEFEN.SkyDesk.API.Hubs
{
    /// <summary>
    /// SignalR hub of the SkyDesk client: a signed-in client joins the group of a task to get its notifications.
    /// </summary>
    [Authorize]
    public class SkyDeskHub : Hub
    {
        public Task JoinGroupAsync(string taskId) => Groups.AddToGroupAsync(Context.ConnectionId, taskId);

        public Task LeaveGroupAsync(string taskId) => Groups.RemoveFromGroupAsync(Context.ConnectionId, taskId);
    }
}
