/*
 * Resolves a template variable to the localized English name of the city of the segment's
 * departure place. The code walks from segment to place to city and returns null wherever a step
 * is missing.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentDepartureCityField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentDepartureCityField() : base("SegmentDepartureCity", "Departure city")
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => "Paris";

   public override async Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return null;

      var departurePlace = await segment.GetDeparturePlaceAsync( context, ct ).ConfigureAwait( false );

      // As with the other departure fields, a place that cannot be resolved yields null.
      if ( departurePlace == null )
         return null;
      // The city is loaded in a separate call after the place, and both calls take the
      // cancellation token.
      var departureCity = await departurePlace.GetCityAsync( context, ct ).ConfigureAwait( false );
      // A missing city or a missing English name gives null instead of an exception.
      return departureCity?.EnglishName?.Localize();
      }
   }
