/*
 * Resolves a template variable to the absolute logo URL of the chosen segment's marketing carrier,
 * for flight, bus and rail segments. When ChooseOneSegment yields no segment, the value is null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Carriers;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentCarrierLogoField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentCarrierLogoField() : base("SegmentCarrierLogo", "Carrier logo")
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => "TorbeTra Logo";

   public override Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return Task.FromResult<object>( null );

      // A marketing carrier that cannot be resolved passes a null code to the helper instead of
      // failing here. No await is needed, so the URL is wrapped in a completed task.
      return Task.FromResult<object>( CarrierLogoHelper.GetAbsoluteLogoUrl( segment.GetMarketingCarrier( context )?.Code ) );
      }
   }
