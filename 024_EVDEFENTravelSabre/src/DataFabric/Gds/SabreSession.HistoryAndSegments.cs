/*
 * Part of the Sabre session that reads a seat map screen, refreshes a booking's itinerary history
 * and flight segment state, and turns a Sabre itinerary answer into booking segments. The seat map
 * path checks the screen's markup first and only then sends a read command. The history path loads
 * Sabre history for the PNR and stores it on the booking. It then groups flight segments whose
 * status is not OK, keeping married segments together, and scans ZENBEVIA special service texts.
 * Segment parsing walks reservation items and adds one segment per supported item kind to a shared
 * list.
 */
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Config;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.FunctionHandling;
using EVDEFEN.Travel.Sabre.Settings;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

/// <summary>
/// Sabre database session
/// </summary>
public partial class SabreSession :
    API.Internal.GdsSessionOptimization,
    EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<TravelItineraryReadRS>
{
   public async Task<string[]> SeatMapAsync(DataContext context, IEnumerable<string> screenLines, CancellationToken ct)
    {
        // The screen must pass the markup check before any command is sent; otherwise an
        // ApplicationException is thrown.
        MarkupScreen(screenLines, out var validMarkup);
        if (!validMarkup)
            throw new ApplicationException("This is not MASK");

        // The "IR" command is sent as a read function, and a null response becomes an empty array,
        // so callers never get null.
        string[]? temp = await CustomCommandAsync(context, "IR", GdsFunctionTypeEnum.Read, ct).ConfigureAwait(false);
        string[] response = temp ?? [];

        return response;
    }

    /// <summary>
    /// The history request uses the session passed in, not necessarily this instance, and history
    /// is stored only when the builder yields at least one record.
    /// </summary>
    public async Task GetTravelItineraryStoreHistoryAsync(DataContext context, GdsBooking book, TravelItineraryReadRSTravelItinerary answer, SabreSession session, CancellationToken ct)
    {
        // Check itinerary scheme change
        var miniRuleResponse = await SabreBackend.GetTravelItineraryHistoryAsync(context, book.PNR, session, ct).ConfigureAwait(false);
        var history = miniRuleResponse;

        if (history?.HistoricalInfo is not null)
        {
            // The history is built from the PNR together with the booking's remarks and version
            // number.
            var itineraryInfo = ItineraryHistoryBuilder.GetItineraryHistory(context, book.PNR, history, book.AllRemarks, book.VersionNumber);

            if (itineraryInfo?.Records?.Length > 0)
            {
                await book.SetItineraryHistoryAsync(context, itineraryInfo, ct).ConfigureAwait(false);
            }
        }

        // Missed flight segments take no part in the status checks below.
        var segments = book.GetSegments(context).OfType<GdsFlightSegment>().Where(fs => !fs.IsMissed).ToArray();

        var statuses = SabreSettings.OkSegmentStatuses;
        // Work stops here unless a read is forced, some segment has a status outside the OK set,
        // or schedule changes exist. With no segments at all, All is true, so only the other two
        // conditions decide.
        if (!context.IsForcedRead()
            && segments.All(fs => statuses.Contains(fs.Status))
            && book.GetScheduleChangesEx(context, true, false, false).Length == 0)
            return;

        var alreadyCheckedSegments = new List<GdsFlightSegment[]>();
        foreach (var flightSegment in segments)
        {
            if (alreadyCheckedSegments.Any(p => p.Contains(flightSegment)))
            {
                continue;
            }

            // A group is the segment itself plus every segment sharing its non-null marriage
            // group. Example: A and B share group 1, A is OK and B is not, so [A, B] is recorded,
            // and B is later skipped as already covered.
            var groupedSegments = segments.Where(p => p == flightSegment || (flightSegment.MarriageGroup != null && p.MarriageGroup == flightSegment.MarriageGroup)).ToArray();
            // Only groups of two or more with at least one non-OK member are recorded here; lone
            // segments are handled by the next loop.
            if (groupedSegments.Length > 1 && groupedSegments.Any(p => !statuses.Contains(p.Status)))
                alreadyCheckedSegments.Add(groupedSegments);
        }

        // Each non-OK segment not already inside a recorded group gets a group of its own.
        foreach (var flightSegment in segments.Where(fs => !statuses.Contains(fs.Status)))
        {
            if (alreadyCheckedSegments.Any(p => p.Contains(flightSegment)))
            {
                continue;
            }

            alreadyCheckedSegments.Add([flightSegment]);
        }

        if (answer.SpecialServiceInfo is not null)
        {
            foreach (var serviceOtherSystemInfo in answer.SpecialServiceInfo)
            {
                // Only AFX entries whose SSR code is ZENBEVIA are parsed; all other special service
                // entries are ignored.
                if (serviceOtherSystemInfo.Type != "AFX" || serviceOtherSystemInfo.Service.SSR_Code != "ZENBEVIA")
                    continue;

                foreach (var serviceText in serviceOtherSystemInfo.Service.Text)
                {
                    // A parse failure in one ZENBEVIA text is logged and does not stop the remaining
                    // texts or entries.
                    try
                    {
                        var match = ZenbeviaRegex.Match(serviceText);
                        if (match.Success)
                        {
                            var fromCode = match.Groups["From"].Value.Trim();
                            var toCode = match.Groups["To"].Value.Trim();
                            var carrier = match.Groups["Carrier"].Value.Trim();
                            var flightNum = match.Groups["Flight"].Value.Trim();
                            var day = match.Groups["Day"].Value.Trim();
                            // A non-numeric day makes int.Parse throw, and the catch below handles
                            // it.
                            var dayNumber = int.Parse(day);
                            var month = match.Groups["Month"].Value.Trim();

                            // The segment is found by flight number plus departure and arrival
                            // codes; carrier and date do not take part, and the result is null
                            // when nothing matches.
                            var flightSegment = segments.FirstOrDefault(p => p.FlightNumber == flightNum
                                                                             && p.DepartureCode == fromCode
                                                                             && p.ArrivalCode == toCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The RPH and the raw text are logged so that the failing entry can be
                        // found.
                        Log.ForContext<SabreSession>().Fatal(ex, "ParseZENBEVIA({Rph}, \"{Text}\")", serviceOtherSystemInfo.RPH, serviceText);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds a list of all booking segments from Sabre booking answer
    /// </summary>
    /// <param name="book">Booking to which we add the segments</param>
    /// <param name="itineraryInfo">Answer with booking segments</param>
    /// <param name="ct"> Cancellation token for the async procedure</param>
    public static async Task<List<GdsSegment>> ParseSegmentsAsync(DataContext context, GdsBooking book, TravelItineraryReadRSTravelItineraryItineraryInfo itineraryInfo, CancellationToken ct)
    {
        var packet = new List<GdsSegment>();

        // A null itinerary or null reservation items yields an empty list.
        if (itineraryInfo?.ReservationItems is not null)
        {
            var reservationItems = itineraryInfo.ReservationItems;
            foreach (var service in reservationItems)
            {
                // The checks run in this order and the first non-null part wins. Ancillary and
                // seat items add nothing, and a non-numeric ARUNK segment number throws out of the
                // whole parse.
                if (service.FlightSegment != null)
                    await AddFlightSegmentAsync(context, book, packet, SabreDataHelper.NormalizeSegmentTattoo(service.RPH), service.FlightSegment, ct).ConfigureAwait(false);

                else if (service.Arunk != null)
                    packet.Add(new GdsArunkSegment(book.Id, SabreDataHelper.NormalizeSegmentTattoo(service.RPH), Int32.Parse(service.Arunk.SegmentNumber)));

                else if (service.Ancillaries != null)
                    continue;

                else if (service.MiscSegment != null)
                    AddMiscSegment(book, packet, SabreDataHelper.NormalizeSegmentTattoo(service.RPH), service.MiscSegment);

                else if (service.Seats != null)
                    continue;

                else if (service.Hotel != null)
                    AddHotelSegment(book, packet, SabreDataHelper.NormalizeSegmentTattoo(service.RPH), service.Hotel, service.Product);

                else if (service.Product?.ProductDetails?.Item is AirType5 airResService)
                {
                    // Items carried only as AirType5 product details become flight segments. The
                    // past flag is copied only when Sabre marks it as specified.
                    var flightSegment = AddAirTypeSegment(context, book, packet, SabreDataHelper.NormalizeSegmentTattoo(service.RPH), airResService);
                    if (service.Product.IsPastSpecified)
                    {
                        flightSegment.InPast = service.Product.IsPast;
                    }

                    // The product type "AIR_NDC" marks the segment as NDC.
                    if (service.Product.ProductDetails.productType == "AIR_NDC")
                    {
                        flightSegment.IsNdc = true;
                    }
                }
                else
                    Log.ForContext<SabreSession>().Fatal("Unsupported segment: RPH: {Rph} in PNR {Pnr}", service.RPH, book.PNR);
            }
        }
        // Items of unsupported kinds are logged and left out of the returned list.
        return packet;
    }
}
