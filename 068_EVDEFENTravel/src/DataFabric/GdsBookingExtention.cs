/*
 * Resolves the agency for a booking by fetching the object keyed by its HomePCC.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Backoffice;

namespace EVDEFEN.Travel.DataFabric;

public static class GdsBookingExtention
{
    public static TgAgency GetAgent(this GdsBooking booking, DataContext context)
    {
        return ObjectFabric.GetObject<TgAgency>(booking.HomePCC, context);
    }
}
