/*
 * Renders a booking's segments as an HTML table string by filling per-segment templates and
 * inserting the rows into a wrapper template. OnToHumanStringForTemplateAsync switches the UI
 * culture for the call, then FillTemplateAsync builds the segment list, using the ticket's coupons
 * when a ticket is in the data, and filters it through SelectSegments. It then renders one row per
 * segment, or one per route direction when grouping is on, and substitutes the rows for the
 * [__SEGMENTS__] marker. Public properties set which segment types and statuses appear, grouping,
 * the future-only cut-off and the link colour.
 */
using System.Globalization;
using System.Linq;
using Serilog;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Variables.SegmentConditions;

namespace EVDEFEN.Travel.Variables;

public class SegmentsTemplateVariableSource : VariableSourceBase<GdsBooking, string>
{
    /// <summary>
    /// Starts with every SegmentTypeEnum value, so all segment kinds pass the type check until a
    /// caller narrows the list.
    /// </summary>
    public SegmentsTemplateVariableSource() : base("Segments templates", readOnly: true)
    {
        SegmentTypesToShow = Enum.GetValues<SegmentTypeEnum>();
    }
		
    public bool GroupRouteSegments { get; set; }
    public SegmentTypeEnum[] SegmentTypesToShow { get; set; }
    /// <summary>
    /// A null or empty array turns status filtering off; otherwise a flight segment must have one
    /// of these statuses. Only flight segments are checked against it.
    /// </summary>
    public string[] SegmentStatusesToShow { get; set; }
    public SegmentTemplates Templates { get; set; }

    public const string TemplateLinkColorContextName = "TemplateLinkColor";

    /// <summary>
    /// Copied into the context under TemplateLinkColorContextName only when it contains
    /// non-whitespace text.
    /// </summary>
    public string LinkColor { get; set; }

    public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Template;

    public override VariableScope AllowedVariableScope => VariableScope.Mailing;

    public override bool IsEmpty => false;
    /// <summary>
    /// Hides the inherited logger with one that has this class as its source context.
    /// </summary>
    private static new Serilog.ILogger _logger = Log.ForContext<SegmentsTemplateVariableSource>();

    /// <summary>
    /// When set, segments that start more than 24 hours in the past are dropped by SelectSegments.
    /// </summary>
    public bool OnlyFutureSegments { get; set; } 

    public override async Task<string> OnToHumanStringForTemplateAsync(DataContext context, GdsBooking book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html, string innerText = null)
    {
        var pax = FindObject<GdsPassenger>(Data);
        var ticket = FindObject<GdsTicket>(Data);

        // The previous UI culture is saved so that the finally block restores it even if rendering
        // throws or is cancelled.
        var oldUiCultInfo = CultureInfo.CurrentUICulture;
        try
        {
            CultureInfo.CurrentUICulture = CultureDomainBase.ContextUICulture;

            context["DisableTableStyle"] = true;

            // A null result, which FillTemplateAsync returns for a null booking, becomes an empty
            // string for the caller.
            return await FillTemplateAsync(context, book, pax, ticket, ct)
                       .ConfigureAwait(false) ??
                   "";
        }
        finally
        {
            CultureInfo.CurrentUICulture = oldUiCultInfo;
        }
    }
    private async Task<string> FillTemplateAsync(DataContext context, GdsBooking booking, GdsPassenger pax, GdsTicket ticket, CancellationToken ct)
    {
        if (booking == null)
            return null;
			
        var allSegments = booking.GetSegments(context);
        // The dictionary instance itself is stored in the context, so any entries added through it
        // before the footer step appear in that footer.
        context["PaxNames"] = _paxNames;
        if (ticket != null)
        {
            var allPax = await booking.GetPassengersAsync(context, false, ct)
                .ConfigureAwait(false);
            // Replaces any passenger found in the data with the one whose tattoo matches the
            // ticket's.
            pax = allPax.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, ticket.PaxTatoo));

            // The segment list is rebuilt in coupon order. Each arunk coupon becomes a new arunk
            // segment numbered by its coupon number, and each other coupon maps to the first
            // flight segment that SameSegment matches.
            allSegments = ticket.Coupons.Select(c => (GdsSegment)(c.IsArunk ? new GdsArunkSegment(booking.Id, null, segmentNumber: c.CouponNo) : allSegments.OfType<GdsFlightSegment>().FirstOrDefault(x => c.SameSegment(context, x)))).ToList();
        }

        if (!string.IsNullOrWhiteSpace(LinkColor))
            context[TemplateLinkColorContextName] = LinkColor;
      
        
        allSegments = SelectSegments(context, allSegments);

        var curUiCulture = CultureDomainBase.ContextUICultureId;
        // The wrapper is the first template whose condition is a TableMarkupCondition, with its
        // part picked for the context culture. Without one, a plain table holding the
        // [__SEGMENTS__] marker is used.
        string baseTemplate = (Templates.Templates
                             .FirstOrDefault(x => x.Condition is TableMarkupCondition)
                             ?.SelectPart(ref curUiCulture)
                             ?.SegmentTemplate
                             .CleanedTemplateString) ??
                             "<table><tbody>[__SEGMENTS__]</tbody></table>";
        
        // SelectPart takes the culture id by ref and may change it, so the id is reset before the
        // row templates reuse the variable.
        curUiCulture = CultureDomainBase.ContextUICultureId;
        var templateString = baseTemplate;
        var rowIndex = 0;
        var rows = new List<string>();

        context["SegmentTemplate"] = true;
			
        // Grouped mode builds its groups from the booking itself, so neither the ticket coupon
        // list nor the SelectSegments filter shapes these rows.
        if (GroupRouteSegments)
        {
            var outSegs = new List<GdsSegment[]>();
            // With a return time, the outbound group holds every non-missed real flight departing
            // before it; otherwise it is the route from DepartureCode to DestinationCode. Both are
            // ordered by UTC departure.
            if (booking.ReturnLocalTime is not null)
                outSegs.Add(booking.GetRealFlightSegments(context)
                    .Where(x => !x.IsMissed && x.DepartureDateTime < booking.ReturnLocalTime)
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .ToArray());
            else outSegs.Add(booking.GetRouteSegments(context, booking.DepartureCode, booking.DestinationCode, booking.ReturnLocalTime)
                .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                .ToArray());
				
            // A return group is added only when the route ends somewhere other than the
            // destination. It takes flights departing at or after the return time, or else the
            // route from ReturnPlaceCode to EndRouteCode.
            if (booking.DestinationCode != booking.EndRouteCode)
            {
                if (booking.ReturnLocalTime is not null)
                    outSegs.Add(booking.GetRealFlightSegments(context)
                        .Where(x => !x.IsMissed && x.DepartureDateTime >= booking.ReturnLocalTime)
                        .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                        .ToArray());
                else outSegs.Add(booking.GetRouteSegments(context, booking.ReturnPlaceCode, booking.EndRouteCode, booking.ReturnLocalTime)
                    .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                    .ToArray());
            }

            foreach (var s in outSegs)
            {
                var seg = s;
                // ChooseTemplate is given the whole group array here rather than a single segment.
                var template = Templates.ChooseTemplate(seg);
                if (template is null)
                {
                    _logger.Warning("Template for segment {Segments} not found", string.Join(", ", seg.Select(x => x.ToString())));
                    continue;
                }

                // As in the ungrouped path, a group whose selected part is missing is skipped.
                var part = template.SelectPart(ref curUiCulture);
                if (part is null)
                {
                    _logger.Warning("TemplatePart for segment {Segments} not found", string.Join(", ", seg.Select(x => x.ToString())));
                    continue;
                }
                // Each row template receives the source's own data, then the group, then the
                // passenger.
                var str = await part.SegmentTemplate.PrepareTextAsync(context, this.Data.Concat(seg.YieldItem()).Concat(pax.YieldItem()).ToArray(), ct)
                    .ConfigureAwait(false);
                
                rows.Add(str);
                rowIndex++;
            }
        }
        else
        {
            foreach (var seg in allSegments)
            {
                // A segment with no matching template, or no part for the culture, is logged and
                // left out, so the table simply has fewer rows.
                var template = Templates.ChooseTemplate(seg);
                if (template is null)
                {
                    _logger.Warning("Template for segment {Segment} not found", seg.ToString());
                    continue;
                }

                var part = template.SelectPart(ref curUiCulture);
                if (part is null)
                {
                    _logger.Warning("TemplatePart for segment {Segment} not found", seg.ToString());
                    continue;
                }

                var str = await part.SegmentTemplate.PrepareTextAsync(context, this.Data.Concat(seg.YieldItem()).Concat(pax.YieldItem()).ToArray(), ct).ConfigureAwait(false);
                
                rows.Add(str);
                rowIndex++;
            }
        }

        // Runs before the passenger footer is added, so the footer row is never checked or changed
        // by the area rules.
        RemoveEmptyAreas(rows, ref templateString);
        
        // Each footer line puts the key in superscript, then a dash and that key's capitalized
        // full names, joined by commas.
        if (_paxNames.Any())
            rows.Add(
                $"<tr><td colspan='4'><i><small>{string.Join("<br />", _paxNames.Select(x => $"<sup>{x.Key}</sup>&nbsp;&ndash;&nbsp;{string.Join(",&nbsp;", x.Value.Select(y => y.FullName.Capitalize()))}"))}</small></i></td></tr>");

        // Rows are joined with newlines in place of the marker; with no rows the marker becomes an
        // empty string.
        var result = templateString.Replace("[__SEGMENTS__]", string.Join("\n", rows));

        return result;
    }

    /// <summary>
    /// Emptiness is gathered from all rows into one shared dictionary first, then applied to the
    /// wrapper and to every row, so an area is treated the same way across the table. When no areas
    /// are found, nothing changes.
    /// </summary>
    static void RemoveEmptyAreas(List<string> rows, ref string baseTemplate)
    {
        var globalAreas = new Dictionary<string, bool>();
        foreach (var row in rows)
            RemoveEmptyAreasResolver.CollectAreaEmptiness(row, globalAreas);

        if (globalAreas.Count == 0) return;

        baseTemplate = RemoveEmptyAreasResolver.ApplyAreaEmptiness(baseTemplate, globalAreas);
        for (var i = 0; i < rows.Count; i++)
            rows[i] = RemoveEmptyAreasResolver.ApplyAreaEmptiness(rows[i], globalAreas);
    }

    private List<GdsSegment> SelectSegments(DataContext context, List<GdsSegment> allSegments)
    {
        // Each segment is tested against the rule for its kind; a segment that fails its rule, or
        // is of an unlisted kind, returns false.
        IEnumerable<GdsSegment> list = allSegments.Where(seg =>
        {
            var fs = seg as GdsFlightSegment;
            if (fs is not null)
            {
                // With OnlyFutureSegments, the departure must be later than now minus 24 hours.
                // For example, a flight that left 10 hours ago stays and one that left 30 hours
                // ago is dropped. Passive and missed flights are always excluded.
                if (SegmentTypesToShow.Any(x => x is SegmentTypeEnum.Flight or SegmentTypeEnum.Bus or SegmentTypeEnum.Rail) &&
                    (SegmentStatusesToShow == null || !SegmentStatusesToShow.Any() || SegmentStatusesToShow.Any(status => fs.Status == status)) &&
                    (!OnlyFutureSegments || fs.GetDepartureDateTimeUtc(context) > DateTime.UtcNow.AddHours(-24)) &&
                    (!fs.IsPassive.GetValueOrDefault() && !fs.IsMissed))
                    return true;
            }

            var hs = seg as GdsHotelSegment;
            if (hs is not null)
            {
                // Check-in is converted to UTC at a place found for the location code, preferring
                // type 'C' because false sorts first. If no place is found the comparison is
                // false, so with OnlyFutureSegments the hotel is dropped.
                if (SegmentTypesToShow.Any(x => x is SegmentTypeEnum.Hotel) &&
                    (!OnlyFutureSegments || Place.FindOrCreatePlacesByIataCode(hs.LocationCode, context, true, 'U')
                                                 ?.OrderBy(x => x.PlaceType != 'C')
                                                 .FirstOrDefault()?.LocalTimeToUtc(context, hs.CheckIn) > DateTime.UtcNow.AddHours(-24)) &&
                    (!hs.IsMissed))
                    return true;
            }

            var cs = seg as GdsCarSegment;
            if (cs is not null)
            {
                // Cars follow the hotel rule, using the pickup location and pickup time.
                if (SegmentTypesToShow.Any(x => x is SegmentTypeEnum.Car) &&
                    (!OnlyFutureSegments || Place.FindOrCreatePlacesByIataCode(cs.PickupLocationCode, context, true, 'U')
                                                 ?.OrderBy(x => x.PlaceType != 'C')
                                                 .FirstOrDefault()?.LocalTimeToUtc(context, cs.PickupTime) > DateTime.UtcNow.AddHours(-24)) &&
                    (!cs.IsMissed))
                    return true;
            }

            var arunk = seg as GdsArunkSegment;
            if (arunk is not null)
            {
                // Arunk segments get no time check; they pass whenever their type is shown and
                // they are not missed.
                if (SegmentTypesToShow.Any(x => x is SegmentTypeEnum.Arunk) &&
                    (!arunk.IsMissed))
                    return true;
            }

            var ms = seg as GdsMiscSegment;
            // A misc segment without a date uses DateTime.MinValue, so with OnlyFutureSegments it
            // is dropped.
            if (ms is not null)
                if (SegmentTypesToShow.Any(x => x is SegmentTypeEnum.Misc) &&
                    (!OnlyFutureSegments || Place.FindOrCreatePlacesByIataCode(ms.DestinationCode, context, true, 'U')
                                                 ?.OrderBy(x => x.PlaceType != 'C')
                                                 .FirstOrDefault()?.LocalTimeToUtc(context, ms.Date ?? DateTime.MinValue) > DateTime.UtcNow.AddHours(-24)) &&
                    (!ms.IsMissed))
                    return true;

            return false;
        });

        // Only this branch collapses arunks, and it also reorders the result by SegmentNumber; the
        // other branch keeps the input order.
        if (list.OfType<GdsArunkSegment>().Any() && SegmentTypesToShow.Any(x => x == SegmentTypeEnum.Arunk))
        {
            var tempList = list.OrderBy(x => x.SegmentNumber).ToArray();
            var listWithoutSequentArunks = new List<GdsSegment>();
            for (var i = 0; i < tempList.Length; i++)
            {
                if (!(tempList[i] is GdsArunkSegment))
                {
                    listWithoutSequentArunks.Add(tempList[i]);
                    continue;
                }

                // An arunk is kept only when it is not first and follows a non-arunk, so leading
                // arunks are dropped and each run keeps only its first. For example, A1, F2, A3,
                // A4, F5 gives F2, A3, F5.
                if (i != 0 && tempList[i - 1] is not GdsArunkSegment)
                    listWithoutSequentArunks.Add(tempList[i]);
            }

            return listWithoutSequentArunks;
        }
        else
        {
            return list.ToList();
        }
    }
		
    /// <summary>
    /// Passenger groups keyed by the number shown in superscript in the footer; FillTemplateAsync
    /// hands this instance to the context.
    /// </summary>
    private readonly Dictionary<int, GdsPassenger[]> _paxNames = new();
}
