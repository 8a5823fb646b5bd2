/*
 * Resolves a template variable to the readable name of the chosen segment's cabin class, for
 * flight, bus and rail segments. With no segment chosen, the value is null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentClassField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentClassField() : base("SegmentClass", "Service class")
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => "Economy";

   public override Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return Task.FromResult<object>( null );

      // ToHumanString turns the CabinClass value into display text. No await is needed, so the
      // result is wrapped in a completed task.
      return Task.FromResult<object>( segment.CabinClass.ToHumanString() );
      }
   }
