/*
 * Resolves a template variable to the IATA code of the segment's departure place, for flight, bus
 * and rail segments. With no segment chosen, the value is null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentDeparturePlaceIataCodeField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentDeparturePlaceIataCodeField() : base("SegmentDepartureCode", "Departure place code")
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => "CDG";

   public override async Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return null;

      // The code is read straight from the resolved place, with no localization, unlike the name
      // fields. A missing place or a missing code gives null.
      return ( await segment.GetDeparturePlaceAsync( context, ct ).ConfigureAwait( false ) )?.IataCode;
      }
   }
