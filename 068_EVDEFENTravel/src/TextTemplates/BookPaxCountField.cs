/*
 * Returns the number of passengers in the booking found in data, for the message, booking, ticket
 * and itinerary-plane scopes set below.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

/// <summary>
///     <br>PaxCount variable declaration</br>
///     <br>Number of passport names (GdsPassenger.Count)</br>
///     <para>Example:</para>
///     <code>Number of passengers: [PaxCount]</code>
/// </summary>
public class BookPaxCountField : SpotVariable
{
    public BookPaxCountField() : base("PNR", "PaxCount",
        "Passengers count", true, "3.50")
    {
    }

    public override VariableScope Scope => VariableScope.Message | VariableScope.BookingProcessing |
                                           VariableScope.TicketProcessing | VariableScope.ItineraryPlaneProcessing;

    /// <inheritdoc />
    public override object OnGetValue(DataContext context, object[] data, OutputTypeEnum outType)
    {
        var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
        // With no booking the result is null rather than zero.
        return book?.GetPassengers(context, false).Length;
    }
}
