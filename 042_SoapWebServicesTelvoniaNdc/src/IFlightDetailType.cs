/*
 * Extra segment details: the segment type, stops, reservation date-time and a tour operator flight
 * ID.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightDetailType {
        string FlightSegmentType { get; set; }
        string refs { get; set; }
        IResDateTime ResDateTime { get; }
        IFlightDetailTypeStops Stops { get; }
        string TourOperatorFlightID { get; set; }
    }
}
