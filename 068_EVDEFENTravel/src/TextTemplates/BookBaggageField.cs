/*
 * Builds an HTML baggage summary for a booking found in the template data. Baggage records and
 * passengers are loaded once. The booking's real flight segments are walked in segment-number
 * order. Each segment gets a heading with its departure and arrival places, followed by a table.
 * That table has one row per passenger index among the baggage records matching the segment,
 * showing the passenger's name, total checked baggage and total extra baggage. All segment blocks
 * are appended to one StringBuilder and returned as a single string.
 */
using System.Text;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates;

public class BookBaggageField : SpotVariable
{
    #region implemented abstract members of Variable

    public BookBaggageField() : base(["PNR", "PNR (EMD processing)", "PNR (ticket processing)"], "Baggage",
        "List of Baggage for itinerary and passengers", true, "3.52")
    {
    }

    public override async Task<object?> OnGetValueAsync(DataContext context, object[]? data,
        OutputTypeEnum outType, CancellationToken ct)
    {
        // With no GdsBooking in the data the variable yields null rather than an empty table set.
        if (BrivoLio.Variable.FindObject<GdsBooking>(data) is not { } gdsBooking) return null;

        // Loaded once for every segment; each segment filters this array below instead of querying
        // again.
        var paxBags = (await gdsBooking.GetAllBaggageAsync(context, editMode: false, ct)
                .ConfigureAwait(false))
            .ToArray();

        var gdsFlightSegments = gdsBooking.GetRealFlightSegments(context)
            .OrderBy(x => x.SegmentNumber)
            .ToArray();

        var pax = (await gdsBooking.GetPassengersAsync(context, getDeleted: false, ct)
                .ConfigureAwait(false))
            .ToArray();

        // false sorts before true, so the book owner comes first, then adults, then children. This
        // order decides which passenger FirstOrDefault returns if several match the same index.
        var passengers = pax.OrderBy(x => !x.BookOwner)
            .ThenBy(x => !x.IsAdult)
            .ThenBy(x => !x.IsChild)
            .ToArray();

        var sb = new StringBuilder();

        foreach (var segment in gdsFlightSegments)
        {
            // GroupBy keeps groups in order of first appearance in paxBags, so table rows follow
            // baggage-record order, not the passenger order above.
            var segmentPaxBags = paxBags
                .Where(x => x.EqualSegment(segment))
                .GroupBy(x => x.PaxIndex);

            var departurePlace = await segment.GetDeparturePlaceAsync(context, ct)
                .ConfigureAwait(false);

            var arrivalPlace = await segment.GetArrivalPlaceAsync(context, ct)
                .ConfigureAwait(false);

            // Produces a heading such as "Name (ABC) – Name (DEF)", wrapped in nobr so the route
            // stays on one line.
            sb.Append($"<h3 style=\"{
                    string.Format("font-family:{0};font-size:{1};color:{2};background-color:{3};",
                        EmailSettings.EmailDefaultFontFamily, EmailSettings.EmailDefaultFontSize,
                        EmailSettings.EmailDefaultFontColor, EmailSettings.EmailTableDefaultBackColor)
                }\"><nobr>")
                .Append(departurePlace.EnglishName.Localize())
                .Append(" (").Append(segment.DepartureCode).Append(')')
                .Append(" &ndash; ")
                .Append(arrivalPlace.EnglishName.Localize())
                .Append(" (").Append(segment.ArrivalCode).Append(')')
                .AppendLine("</nobr></h3>");

            var headerCellStyle = string.Format(
                "background-color:{0};padding:5.25pt 5.25pt 5.25pt 5.25pt;color:{1};border-bottom: 1px solid #CCCCCC;font-family:{2};font-size:{3};",
                EmailSettings.EmailDefaultTableHeaderBackColor, EmailSettings.EmailDefaultTableHeaderColor,
                EmailSettings.EmailDefaultFontFamily, EmailSettings.EmailDefaultFontSize);

            // The table and header row are written even when the segment has no baggage records,
            // leaving a header-only table.
            sb.HtmlTableBegin(style: string.Format(
                        "font-family:{0};font-size:{1};color:{2};background-color:{3};border-collapse: collapse;border: 0px solid #CCCCCC;",
                        EmailSettings.EmailDefaultFontFamily, EmailSettings.EmailDefaultFontSize,
                        EmailSettings.EmailDefaultFontColor, EmailSettings.EmailTableDefaultBackColor)).Append("<tbody>")
                .HtmlRowBegin()
                .HtmlHeaderCellBegin(TextAlignEnum.NoTextAlign, false, headerCellStyle)
                .Append(GlobalStrings.BookBaggageField_PassengerName)
                .HtmlHeaderCellEnd()
                .HtmlHeaderCellBegin(TextAlignEnum.NoTextAlign, false, headerCellStyle)
                .Append(GlobalStrings.BookBaggageField_CheckedBaggage)
                .HtmlHeaderCellEnd()
                .HtmlHeaderCellBegin(TextAlignEnum.NoTextAlign, false, headerCellStyle)
                .Append(GlobalStrings.BookBaggageField_ExtraBaggage)
                .HtmlHeaderCellEnd()
                .HtmlRowEnd();

            foreach (var paxBag in segmentPaxBags)
            {
                // A record whose index matches no passenger still gets a row, labelled "Unknown".
                var passenger = passengers.FirstOrDefault(x =>
                    EVDEFEN.Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(paxBag.Key, x.PaxIndex));

                // Per record the ticket allowance is preferred over the fare allowance. Nulls and
                // allowances marked IsMissed are dropped, and the rest are summed into one
                // allowance.
                var checkedBaggage = paxBag.Select(x => (BaggageAllowance)x.TicketBaggage ?? x.FareBaggage)
                    .OfType<BaggageAllowance>()
                    .Where(b => b is { IsMissed: false })
                    .Sum(b => b);

                // Extra baggage lists are flattened across the passenger's records, with a null
                // list counted as empty.
                var extraBaggage = paxBag.SelectMany(x =>
                        (IEnumerable<ExtraBaggageAllowance>?)x.ExtraBaggage ?? Array.Empty<ExtraBaggageAllowance>())
                    .OfType<BaggageAllowance>()
                    .Where(b => b is { IsMissed: false })
                    .Sum(b => b);

                // A null or unknown checked total shows "No Info" and a zero total shows "No
                // baggage". Otherwise it is formatted for the first operating carrier, or the
                // marketing carrier when none is listed.
                sb.HtmlRowBegin()
                    .HtmlRowCell(passenger?.FullName?.Capitalize() ?? "Unknown",
                        TextAlignEnum.Left, style: ";padding:5.25pt 5.25pt 5.25pt 5.25pt;vertical-align: text-top;border-bottom: 1px solid #CCCCCC;")
                    .HtmlRowCell(checkedBaggage is { IsUnknown: false }
                            ? checkedBaggage.IsZero
                                ? "No baggage".Localize()
                                : checkedBaggage.ToHtmlString(context,
                                    segment.OperatedByCarrierCodes is { Length: > 0 }
                                        ? segment.OperatedByCarrierCodes[0]
                                        : segment.MarketingCarrierCode)
                            : "No Info".Localize(),
                        TextAlignEnum.Left, style: ";padding:5.25pt 5.25pt 5.25pt 5.25pt;vertical-align: text-top;border-bottom: 1px solid #CCCCCC;"
                    )
                    .HtmlRowCell(extraBaggage is { IsUnknown: false, IsZero: false }
                        ? extraBaggage.ToHtmlString(context,
                            segment.OperatedByCarrierCodes is { Length: > 0 }
                                ? segment.OperatedByCarrierCodes[0]
                                : segment.MarketingCarrierCode)
                        : "None".Localize(),
                        TextAlignEnum.Left, style: ";padding:5.25pt 5.25pt 5.25pt 5.25pt;vertical-align: text-top;border-bottom: 1px solid #CCCCCC;"
                    )
                    .HtmlRowEnd();
            }

            // Closes tbody before the table so the markup mirrors the opening sequence.
            sb.Append("</tbody>").HtmlTableEnd();
        }

        // With no flight segments this is an empty string, not null.
        return sb.ToString();
    }

    #endregion
}
