/*
 * Summary of one chat for callers; Route starts as an empty array, never null.
 */
using BrivoLio;

namespace EVDEFEN.SkyDesk.Chat.Services.Data;

public class ChatDto
{
    public string? PNR { get; set; }
    public GdsEnum Gds { get; set; }
    public string? BookingId { get; set; }
    public Guid ChatId { get; set; }
    public DateTime LastMessageTime { get; set; }
    public string[] Route { get; set; } = [];
}
