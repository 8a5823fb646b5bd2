/*
 * Shared lists of origin-destinations, flights, flight segments and price classes, linked to one
 * another by key strings.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface INdcDataLists
{
    INdcDataListsOriginDestination[] OriginDestinations { get; set; }

    INdcDataListsFlight[] Flights { get; set; }

    INdcDataListsFlightSegment[] FlightSegments { get; set; }

    INdcDataListsPriceClass[] PriceClasses { get; set; }
}
