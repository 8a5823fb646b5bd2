using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;
using EVDEFEN.SkyDesk.Chat.Services;

namespace EVDEFEN.SkyDesk.API.Hubs
{
    /// <summary>
    /// Sends chat notifications to the clients of a task's group through the SkyDesk hub.
    /// </summary>
    public class SignalRClientNotifier : IClientNotifier
    {
        private readonly IHubContext<SkyDeskHub> _hubContext;

        public SignalRClientNotifier(IHubContext<SkyDeskHub> hubContext)
        {
            _hubContext = hubContext;
        }

        public Task SendToGroupAsync(string taskId, string method, object data) =>
            _hubContext.Clients.Group(taskId).SendAsync(method, data);
    }
}
