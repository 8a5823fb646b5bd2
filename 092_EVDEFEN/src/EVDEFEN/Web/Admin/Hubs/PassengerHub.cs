/*
 * Empty SignalR hub; only authenticated users can connect to it.
 */
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.Authorization;

namespace EVDEFEN.Web.Admin.Hubs
{
    [Authorize]
    public class PassengerHub : Hub
    {
    }
}
