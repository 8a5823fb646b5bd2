/*
 * Bundles the response-wide lists: baggage, contacts, fares, flights, segments,
 * origin-destinations, passengers, price classes and services. OrderReshopRS.DataLists returns it
 * from the single DataLists item; the result is null if that item is absent, and the call throws
 * if there are several.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IDataLists {
        IBaggageAllowance[] BaggageAllowanceList { get; }
        IContactInformationType[] ContactList { get; }
        IFareListFareGroup[] FareList { get; }
        IAirShoppingRSDataListsFlight[] FlightList { get; }
        IListOfFlightSegmentType[] FlightSegmentList { get; }
        IOriginDestination[] OriginDestinationList { get; }
        IPassengerType[] PassengerList { get; }
        IPriceClassTypeT[] PriceClassList { get; }
        IServiceDefinitionType[] ServiceDefinitionList { get; }
    }
}
