/*
 * Builds timetable HTML from raw GDS text. The factory's parser turns the text into segments, and
 * each segment is enriched with localized names. ARUNK segments then borrow their endpoints from
 * the neighbouring segments, and the list is rendered for the requested culture. Name lookups use
 * the injected DiDataContext, while the DataContext argument goes only to the HTML generator.
 */
using System.Globalization;
using System.Linq;
using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Travel.Builders;
using EVDEFEN.Travel.HtmlGenerators.Timetable;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds
{
	public class GdsService : IGdsService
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
			var culture = CultureInfo.CreateSpecificCulture(cultureCode);
			var segmentInfos = parser.ParseSegments(content).Select(n => GdsSegmentInfoWithNames.Create(n, _context, culture)).ToList();

			for (var i = 0; i < segmentInfos.Count; i++)
			{
				if (!segmentInfos[i].IsArunk)
					continue;
				if (i > 0)
				{
					segmentInfos[i].Departure = segmentInfos[i - 1].Arrival;
					segmentInfos[i].DepartureCityName = segmentInfos[i - 1].ArrivalCityName;
					segmentInfos[i].DepartureCode = segmentInfos[i - 1].ArrivalCode;
					segmentInfos[i].DeparturePlaceName = segmentInfos[i - 1].ArrivalPlaceName;
				}
				// The loop runs forward, so the next segment's departure is copied before that
				// segment's own fill-in. An ARUNK at the end of the list keeps its parsed arrival.
				if (i < (segmentInfos.Count - 1))
				{
					segmentInfos[i].Arrival = segmentInfos[i + 1].Departure;
					segmentInfos[i].ArrivalCityName = segmentInfos[i + 1].DepartureCityName;
					segmentInfos[i].ArrivalCode = segmentInfos[i + 1].DepartureCode;
					segmentInfos[i].ArrivalPlaceName = segmentInfos[i + 1].DeparturePlaceName;
				}
			}

			return _timetableHtmlGenerator.Generate(segmentInfos, culture, context);
		}
	}
}
