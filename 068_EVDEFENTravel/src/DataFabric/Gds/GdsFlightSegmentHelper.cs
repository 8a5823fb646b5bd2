/*
 * Renders an array of flight segments as an HTML table for messages. Each segment gets one row
 * with its number, flight, class, route, departure time and status, and optional header and tattoo
 * columns can be added. hcl writes header cells and hcm writes data cells into the shared
 * StringBuilder. A null or empty array yields null rather than an empty table.
 */
using System;
using System.Globalization;
using System.Text;

namespace EVDEFEN.Travel.DataFabric.Gds;

public static class GdsFlightSegmentHelper
{
  public static string ToHtmlTable(this GdsFlightSegment[] values, bool showTattoo = false, bool showHeaders = false)
  {
    if (values == null || values.Length == 0) return null;
    var sb = new StringBuilder();
    sb.Append("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"border-collapse:separate;border-spacing:1em 0;\">");
    // If any segment is missed, every row and the header get an extra leading column, blank except
    // for deleted segments.
    bool hasMissed = Array.Exists(values, x => x.IsMissed);
    if (showHeaders)
    {
      sb.Append("<tr>");
      if (hasMissed) hcl(sb, "");
      hcl(sb, "#");
      hcl(sb, "Flight");
      hcl(sb, "Class");
      hcl(sb, "From");
      hcl(sb, "To");
      hcl(sb, "Departure");
      hcl(sb, "Status");
      if (showTattoo) hcl(sb, "Tattoo");
      sb.Append("</tr>");
    }
    foreach (var x in values)
    {
      sb.Append("<tr>");
      if (hasMissed) hcm(sb, x.IsMissed ? "(deleted)" : null);
      hcm(sb, x.SegmentNumber.ToString());
      // Flight numbers are left-padded to four characters, so a carrier code followed by number 12
      // becomes the code, two spaces and 12; a null number leaves only the carrier code.
      hcm(sb, x.MarketingCarrierCode + x.FlightNumber?.PadLeft(4));
      hcm(sb, x.ReservationClassCode);
      hcm(sb, x.DepartureCode);
      hcm(sb, x.ArrivalCode);
      // Day, upper-cased three-letter month and 24-hour time, using the invariant culture so month
      // names do not follow the server locale.
      hcm(sb, x.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant());
      hcm(sb, x.Status);
      if (showTattoo) hcm(sb, x.Tattoo);
      sb.Append("</tr>");
    }
    sb.Append("</table>");
    return sb.ToString();
  }

  internal static void hcl(StringBuilder stringBuilder, string s)
  {
    stringBuilder.Append(
      "<th><span style=\"padding-top: 10pt;font-size:12px;font-weight: bold;text-align: center;\">");
    // Blank cells get &nbsp; so empty cells still render. Text is appended without HTML encoding.
    stringBuilder.Append(string.IsNullOrWhiteSpace(s) ? "&nbsp;" : s);
    stringBuilder.Append("</span></th>");
  }

  internal static void hcm(StringBuilder stringBuilder, string s)
  {
    // A monospace font with white-space: pre keeps the padding spaces in flight numbers visible
    // and aligned.
    stringBuilder.Append(
      "<td><span style=\"padding-top: 10pt;font-family: Lucida Console, Monaco, Courier, monospace;font-size:12px;white-space: pre;text-align: center;\">");
    stringBuilder.Append(string.IsNullOrWhiteSpace(s) ? "&nbsp;" : s);
    stringBuilder.Append("</span></td>");
  }
}
