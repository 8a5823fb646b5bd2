using Newtonsoft.Json;
using EVDEFEN.SkyDesk.Chat.Events.Data;

namespace EVDEFEN.SkyDesk.Chat.Commands.Data;

/// <summary>
/// Command to drop selected booking and replace it with fresh booking from PNR
/// </summary>
public sealed class LoadBookingCommandData : EventData
{
    /// <summary>
    /// Creates data of booking load command.
    /// </summary>
    /// <param name="pnr">PNR locator of booking to load.</param>
    public LoadBookingCommandData(string pnr)
    {
        // The locator is kept as given; any lookup or validation happens in the command processor.
        Pnr = pnr;
    }

    /// <summary>
    /// Booking PNR locator.
    /// </summary>
    [JsonProperty("pnr")]
    public string Pnr { get; }
}
