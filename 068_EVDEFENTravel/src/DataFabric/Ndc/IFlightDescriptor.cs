using System;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.Ndc;

/// <summary>
/// One flight (origin and destination) to shop for: its codes, departure date, cabin class and
/// the segments it may be built from.
/// </summary>
public interface IFlightDescriptor
{
    string DepartureCode { get; set; }

    string ArrivalCode { get; set; }

    DateTime DepartureDateTime { get; set; }

    AirShoppingCabinClassOption CabinClass { get; set; }

    FlightSegmentDescriptor[] Segments { get; }

    FlightSegmentValuedDescriptor[] FlightSegmentValuedDescriptors { get; set; }

    /// <summary>
    /// A snapshot of the flight for logging.
    /// </summary>
    FlightDump ToDump();

    public readonly record struct FlightDump(
        string DepartureCode,
        string ArrivalCode,
        DateTime DepartureDateTime,
        AirShoppingCabinClassOption CabinClass,
        int SegmentsCount,
        int ValuedSegmentsCount,
        FlightSegmentValuedDescriptor.ValuedSegmentDump[] ValuedSegments);
}
