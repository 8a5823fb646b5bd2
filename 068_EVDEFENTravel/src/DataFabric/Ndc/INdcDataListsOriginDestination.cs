/*
 * Origin-destination pair whose flight references are held as one string.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface INdcDataListsOriginDestination
{
    string DepartureCode { get; set; }

    string ArrivalCode { get; set; }

    string FlightReferences { get; set; }
}
