/*
 * FlightDescriptor implements IFlightDescriptor as a mutable holder for one flight's route,
 * departure time, cabin and segment arrays. ToDump turns it into a read-only FlightDump snapshot,
 * converting each valued segment through its own ToDump.
 */
using System;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.Ndc.IFlightDescriptor;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class FlightDescriptor : EVDEFEN.Travel.DataFabric.Ndc.IFlightDescriptor
{
    public string DepartureCode { get; set; }

    public string ArrivalCode { get; set; }

    public DateTime DepartureDateTime { get; set; }

    public EVDEFEN.Travel.DataFabric.Ndc.AirShoppingCabinClassOption CabinClass { get; set; }

    /// <summary>
    /// Getter-only and initialised to null, so the segment count in the dump is 0 unless this array
    /// is set another way.
    /// </summary>
    public FlightSegmentDescriptor[] Segments { get; } = null;

    public FlightSegmentValuedDescriptor[] FlightSegmentValuedDescriptors { get; set; }

    public readonly record struct FlightDump(
        string DepartureCode,
        string ArrivalCode,
        DateTime DepartureDateTime,
        EVDEFEN.Travel.DataFabric.Ndc.AirShoppingCabinClassOption CabinClass,
        int SegmentsCount,
        int ValuedSegmentsCount,
        FlightSegmentValuedDescriptor.ValuedSegmentDump[] ValuedSegments);

    public EVDEFEN.Travel.DataFabric.Ndc.IFlightDescriptor.FlightDump ToDump()
    {
        FlightSegmentValuedDescriptor[] valuedSegments = this.FlightSegmentValuedDescriptors;
        FlightSegmentValuedDescriptor.ValuedSegmentDump[] valuedSegmentsDump;
        // A null or empty array yields an empty dump array, so ValuedSegments is never null and
        // its length always matches ValuedSegmentsCount.
        if (valuedSegments is not null && valuedSegments.Length > 0)
        {
            valuedSegmentsDump = new FlightSegmentValuedDescriptor.ValuedSegmentDump[valuedSegments.Length];
            // Order is kept: three valued segments give three dumps at indexes 0 to 2 and a count
            // of 3.
            for (int i = 0; i < valuedSegments.Length; i++)
            {
                valuedSegmentsDump[i] = valuedSegments[i].ToDump();
            }
        }
        else
        {
            valuedSegmentsDump = [];
        }

        return new EVDEFEN.Travel.DataFabric.Ndc.IFlightDescriptor.FlightDump(
            this.DepartureCode,
            this.ArrivalCode,
            this.DepartureDateTime,
            this.CabinClass,
            this.Segments?.Length ?? 0,
            valuedSegmentsDump.Length,
            valuedSegmentsDump);
    }
}
