/*
 * Resolves a template variable to the marketing carrier's home-page web link, for flight, bus and
 * rail segments. The code awaits the carrier, then its details. A missing segment, carrier or link
 * gives null.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using static System.String;
using Task = System.Threading.Tasks.Task;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentCarrierUrlField : SegmentVariableBase<GdsFlightSegment>
   {
   public SegmentCarrierUrlField() : base("SegmentCarrierUrl", "Marketing Carrier URL")
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => "https://www.torbetra.com/indexCom_en.html";

   public override async Task<object> OnGetValueForSegmentsAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return null;

      // The carrier is loaded asynchronously with the cancellation token passed through. An
      // unresolved carrier ends the lookup with null.
      var carrier = await segment.GetMarketingCarrierAsync( context, ct ).ConfigureAwait( false );
      if ( carrier == null )
         return null;

      var links = ( await carrier.GetDetailsAsync( context, ct ).ConfigureAwait( false ) ).GetWebLinks( context );
      // The WebLink object itself is returned, not its Url. With no links, or none keyed as the
      // home page, the value is null.
      return links?.FirstOrDefault( l => l.LinkKey == WebLink.LinkKey_HomePage );
      }
   }
