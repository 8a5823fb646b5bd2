/*
 * Resolves a template variable to the carrier booking reference cut out of the segment's
 * SupplierRef. The value is null when there is no segment, no SupplierRef or no usable remainder.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentCarrierReferenceField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentCarrierReferenceField() : base("SegmentAirlineReference", "Airline reference")
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => "XXXXXX";

   public override Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment?.SupplierRef == null )
         return Task.FromResult<object>( null );

      // The part before the first '@' wins. Without an '@', the part between the first and second
      // '*' is taken, and otherwise the whole value. For example, ABC123@XX and XX*ABC123 both
      // give ABC123, and A*B*C gives B.
      var supplierRef = segment.SupplierRef.Contains( "@" )
                           ? segment.SupplierRef.Split( '@' )[0]
                           : segment.SupplierRef.Contains( "*" )
                              ? segment.SupplierRef.Split( '*' )[1]
                              : segment.SupplierRef;

      // In case we splitted but in the end the value equals the same
      if ( string.IsNullOrWhiteSpace( supplierRef ) || (supplierRef == segment.SupplierRef && supplierRef.Contains( segment.MarketingCarrierCode )) )
         return Task.FromResult<object>( null );

      // This line is reached only when the cut is not blank. If no separator was present, the
      // value must also not contain the marketing carrier code: an unsplit XXABC1 with carrier XX
      // ends as null.
      return Task.FromResult<object>( supplierRef );
      }
   }
