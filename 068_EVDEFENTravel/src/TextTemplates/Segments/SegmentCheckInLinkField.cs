/*
 * Builds text and URL for an online check-in link from the web links of the segment's check-in
 * carrier. GetLinkDataAsync returns null as soon as the segment, the carrier or the matching link
 * is missing.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentCheckInLinkField : SegmentLinkVariableBase<GdsFlightSegment>
   {
   public SegmentCheckInLinkField() : base("SegmentCheckInLink", "Online checkin link", true)
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => @"<a href=""https://www.torbetra.us/US/en/common/reservation-vol/services/enregistrement-en-ligne.htm"">TorbeTra online check-in</a>";


   protected override async Task<LinkData> GetLinkDataAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return null;

      // This uses the check-in carrier, not the marketing carrier that the URL and logo fields
      // read. An unresolved carrier yields null.
      var checkInCarrier = await segment.GetCheckInCarrierAsync( context, ct ).ConfigureAwait( false );
      if ( checkInCarrier == null )
         return null;

      var links = ( await checkInCarrier.GetDetailsAsync( context, ct ).ConfigureAwait( false ) ).GetWebLinks( context );
      // Only a link whose key equals OnlineCheckin exactly counts, because string == compares
      // case-sensitively.
      var link = links?.FirstOrDefault( l => l.LinkKey == "OnlineCheckin" );
      if ( link == null )
         return null;

      // A missing title falls back to the carrier name: a carrier whose Name is N gives "N online
      // check-in". The URL is taken from the link unchanged.
      return new()
         {
         Text = link.Title ?? $"{checkInCarrier.Name} online check-in",
         Url = link.Url
         };
      }
   }
