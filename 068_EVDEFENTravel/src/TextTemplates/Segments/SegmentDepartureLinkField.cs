/*
 * Builds link data pointing to a Google Maps view of the segment's departure place. The link text
 * is the place's localized English name. When there is no segment or the place cannot be resolved,
 * the result is null.
 */
using System.Globalization;
using System.Net;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentDepartureLinkField : SegmentLinkVariableBase<GdsFlightSegment>
   {
   public SegmentDepartureLinkField() : base("SegmentDepartureLink", "Departure place link", true)
      {
      }

   public override SegmentTypeEnum[] SegmentTypes => new[] {SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail};

   public override VariableScope Scope => VariableScope.Segments;
   public override string Example => @"<a href=""https://maps.google.com/maps"">Paris Orly Airport</a>";


   protected override async Task<LinkData> GetLinkDataAsync( DataContext context, GdsBooking book, GdsFlightSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct = default )
      {
      var segment = ChooseOneSegment( segments );
      if ( segment == null )
         return null;

      var departurePlace = await segment.GetDeparturePlaceAsync( context, ct ).ConfigureAwait( false );
      if ( departurePlace == null )
         return null;

      // Coordinates use the invariant culture so the decimal separator is a dot: under a comma
      // culture, 1.5 would become 1,5 and break the comma-separated ll pair. The q parameter
      // carries the URL-encoded, unlocalized English name, and z=13 sets the zoom.
      return new()
         {
         Text = departurePlace.EnglishName?.Localize(),
         Url = $"http://maps.google.com/maps?ll={departurePlace.Latitude.ToString( CultureInfo.InvariantCulture )},{departurePlace.Longitude.ToString( CultureInfo.InvariantCulture )}&z=13&q={WebUtility.UrlEncode( departurePlace.EnglishName )}",
         };
      }
   }
