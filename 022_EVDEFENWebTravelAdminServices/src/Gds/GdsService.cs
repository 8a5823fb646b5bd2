/*
 * Converts raw GDS response text into timetable HTML. Parsed segments are wrapped with localized
 * names looked up through the injected DiDataContext, and gaps marked as ARUNK are filled from the
 * segments around them. The list is then passed to the TimetableHtmlGenerator with the same
 * culture and the caller's DataContext.
 */
using System.Globalization;
using System.Linq;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds;

public class GdsService: IGdsService
{
    private readonly DiDataContext _context;
    private readonly TimetableHtmlGenerator _timetableHtmlGenerator;

    public GdsService(DiDataContext context, TimetableHtmlGenerator timetableHtmlGenerator)
    {
        _context = context;
        _timetableHtmlGenerator = timetableHtmlGenerator;
    }

    public string GetTimetableAsHtml(string content, string cultureCode, DataContext context)
    {
        var parser = GdsResponseParserFactory.GetParser();
        // The culture built from cultureCode is used both for name lookups and for rendering, so
        // both follow the same language.
        var culture = CultureInfo.CreateSpecificCulture(cultureCode);
        var originalSegments = parser.ParseSegments(content);
        var segmentsWithNames = originalSegments.Select(n => GdsSegmentInfoWithNames.Create(n, _context, culture)).ToList();

        // Calculating onward/arrival for arunks
        for (var i = 0; i < segmentsWithNames.Count; i++)
        {
            if (!segmentsWithNames[i].IsArunk) continue; // only for arunks
            
            // Departure fields come from the previous segment's arrival; an ARUNK at index 0 keeps
            // what the parser gave it.
            if (i > 0)
            {
                segmentsWithNames[i].Departure = segmentsWithNames[i - 1].Arrival;
                segmentsWithNames[i].DepartureCityName = segmentsWithNames[i - 1].ArrivalCityName;
                segmentsWithNames[i].DepartureCode = segmentsWithNames[i - 1].ArrivalCode;
                segmentsWithNames[i].DeparturePlaceName = segmentsWithNames[i - 1].ArrivalPlaceName;
            }

            // Because the loop moves forward, the next segment's departure here is still its
            // parsed value, even when that segment is also an ARUNK.
            if (i < segmentsWithNames.Count - 1)
            {
                segmentsWithNames[i].Arrival = segmentsWithNames[i + 1].Departure;
                segmentsWithNames[i].ArrivalCityName = segmentsWithNames[i + 1].DepartureCityName;
                segmentsWithNames[i].ArrivalCode = segmentsWithNames[i + 1].DepartureCode;
                segmentsWithNames[i].ArrivalPlaceName = segmentsWithNames[i + 1].DeparturePlaceName;
            }
        }
        return _timetableHtmlGenerator.Generate(segmentsWithNames, culture, context);
    }
}
