/*
 * Empty SignalR hub whose connections require an authenticated user.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.SignalR;

namespace EVDEFEN.Web.Admin.Hubs
{
    [Authorize]
    public class AgentConsoleHub : Hub
    {
    }
}
