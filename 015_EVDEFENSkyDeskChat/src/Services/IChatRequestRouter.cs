/*
 * Contract for routing an incoming chat entry to its response entry.
 */
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Models;

namespace EVDEFEN.SkyDesk.Chat.Services;

public interface IChatRequestRouter {
    Task<ChatEntry> RouteAsync(ChatEntry request, Guid chatId, string bookingId, DataContext context, CancellationToken ct);
}
