using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;

namespace EVDEFEN.Travel.HtmlGenerators.Timetable;

/// <summary>
/// Renders segments as an HTML timetable: one row per segment with flight, class, departure,
/// arrival and status; a surface (ARNK) segment gets a single "Surface segment" row.
/// </summary>
public class TimetableHtmlGenerator
{
    private const string CellStyle = "padding: 2px 5px; vertical-align: top; border-bottom: 1px solid #dddddd;";

    /// <summary>
    /// Dates and times are written in the given culture, e.g. "Mon 05 Feb 14:30". An empty list
    /// gives an empty string.
    /// </summary>
    public string Generate(IList<GdsSegmentInfoWithNames> segments, CultureInfo culture, DataContext context)
    {
        if (segments == null || segments.Count == 0) return string.Empty;
        culture ??= CultureInfo.InvariantCulture;

        var sb = new StringBuilder();
        sb.Append("<table style=\"border-collapse: collapse;\">");
        sb.Append("<tr>");
        foreach (var title in new[] { "#", "Flight", "Class", "Departure", "Arrival", "Status" })
            sb.Append("<th style=\"").Append(CellStyle).Append(" text-align: left;\">").Append(title).Append("</th>");
        sb.Append("</tr>");

        foreach (var segment in segments)
        {
            if (segment == null) continue;
            sb.Append("<tr>");
            Cell(sb, segment.SegmentNumber.ToString(CultureInfo.InvariantCulture));
            if (segment.IsArunk)
            {
                sb.Append("<td colspan=\"5\" style=\"").Append(CellStyle).Append("\">Surface segment</td>");
            }
            else
            {
                var flight = Encode(segment.CarrierCode) + " " + segment.FlightNumber.ToString(CultureInfo.InvariantCulture);
                if (!string.IsNullOrWhiteSpace(segment.CarrierName))
                    flight += "<br />" + Encode(segment.CarrierName);
                if (!string.IsNullOrWhiteSpace(segment.OperatedBy) && segment.OperatedBy != segment.CarrierCode)
                    flight += "<br />Operated by " + Encode(segment.OperatedByName ?? segment.OperatedBy);
                sb.Append("<td style=\"").Append(CellStyle).Append("\">").Append(flight).Append("</td>");
                Cell(sb, Encode(segment.Class));
                Cell(sb, Point(segment.Departure.ToString("ddd dd MMM HH:mm", culture), segment.DepartureCode, segment.DepartureCityName, segment.DeparturePlaceName));
                Cell(sb, Point(segment.Arrival.ToString("ddd dd MMM HH:mm", culture), segment.ArrivalCode, segment.ArrivalCityName, segment.ArrivalPlaceName));
                Cell(sb, Encode(segment.Status));
            }
            sb.Append("</tr>");
        }

        sb.Append("</table>");
        return sb.ToString();
    }

    private static void Cell(StringBuilder sb, string html)
    {
        sb.Append("<td style=\"").Append(CellStyle).Append("\">").Append(html).Append("</td>");
    }

    /// <summary>
    /// Time, then "City (CODE)", then the place name when it differs from the city.
    /// </summary>
    private static string Point(string time, string code, string cityName, string placeName)
    {
        var text = Encode(time) + "<br />" + Encode(string.IsNullOrWhiteSpace(cityName) ? code : $"{cityName} ({code})");
        if (!string.IsNullOrWhiteSpace(placeName) && placeName != cityName)
            text += "<br />" + Encode(placeName);
        return text;
    }

    private static string Encode(string text) => WebUtility.HtmlEncode(text ?? string.Empty);
}
