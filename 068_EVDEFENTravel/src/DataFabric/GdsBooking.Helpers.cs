using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

public sealed partial class GdsBooking
{
    /// <summary>
    /// True for a booking of a Travelport booking system (Galileo, Apollo, Worldspan, or read
    /// through Travelport's universal API).
    /// </summary>
    public bool IsTravelportBooking()
    {
        return GdsType is GdsEnum.Galileo or GdsEnum.Apollo or GdsEnum.Worldspan or GdsEnum.Travelport;
    }
}
