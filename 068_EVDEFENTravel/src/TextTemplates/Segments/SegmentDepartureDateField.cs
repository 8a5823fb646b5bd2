/*
 * Resolves a template variable to the chosen segment's departure date written as a short date
 * string. With no segment chosen, the value is null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentDepartureDateField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentDepartureDateField() : base("SegmentDepartureDate", "Departure date")
      {
      }

   public override VariableScope Scope => VariableScope.Segments;
   /// <summary>
   /// The example goes through the same ToCCShortDateString call as real values, so it shows the
   /// output format actually in use.
   /// </summary>
   public override string Example => new DateTime( 2023, 11, 12, 11, 34, 0 ).ToCCShortDateString();

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return Task.FromResult<object>( null );

      var value = segment.DepartureDateTime;

      // DepartureDateTime is formatted as stored, with no conversion done in this method, and
      // returned as a completed task.
      return Task.FromResult<object>( value.ToCCShortDateString() );
      }
   }
