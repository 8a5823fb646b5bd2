/*
 * Resolves a template variable to the localized English name of the segment's departure place, for
 * flight, bus and rail segments. A missing segment, place or name gives null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentDepartureField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentDepartureField() : base("SegmentDeparture", "Departure place")
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => @"Paris Charles de Gaulle Airport";

   public override async Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return null;

      // The null-conditionals make an unresolved place, or one without an English name, end as
      // null rather than throw.
      return ( await segment.GetDeparturePlaceAsync( context, ct ).ConfigureAwait( false ) )?.EnglishName?.Localize();
      }
   }
