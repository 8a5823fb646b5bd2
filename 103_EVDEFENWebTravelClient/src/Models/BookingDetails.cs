/*
 * Builds a flat summary of one GDS booking from the booking, its places, flight segments, schedule
 * changes, support issues and passengers, all read through the data context. FillBookingDetails is
 * the only way to get an instance, because the constructor is private. It copies plain fields,
 * resolves place names, loads the segments that are not missed and sorts them by UTC departure,
 * then applies active schedule changes to find the return leg and derive the state. The
 * ObjectFabric searches are awaited one after another. DepartureDateTime is assigned twice, and
 * the later assignment wins when its conditions hold.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.TravelClient.Helpers;
using EVDEFEN.Web.TravelClient.Translate;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class BookingDetails
    {
        /// <summary>
        /// IssuingCarriers starts empty so the carrier loop can add to it without a null check.
        /// </summary>
        private BookingDetails()
        {
            IssuingCarriers = new List<string>();
        }

        /// <summary>
        /// One logger shared by all calls; it marks the start and end of each fill at debug level.
        /// </summary>
        private static Serilog.ILogger _logger = Serilog.Log.Logger.ForContext<BookingDetails>();

        public static async Task<BookingDetails> FillBookingDetails(DataContext context, GdsBooking gdsbooking)
        {
            _logger.Debug("{UtcNow:mm:ss} BookingDetails Start", DateTime.UtcNow);

            BookingDetails res = new BookingDetails();
            res.Id = gdsbooking.Id;
            res.Gds = gdsbooking.GdsType.ToString();
            res.Pnr = gdsbooking.PNR;
            res.BookDate = gdsbooking.BookDate;
            res.BookDateTime = gdsbooking.BookDateUtc;
            Place departurePlace = gdsbooking.GetDeparture(context);
            // A place of type 'C' is named directly, and any other place is named by its city; a
            // missing place or city leaves the name null.
            res.Departure = departurePlace?.PlaceType == 'C' ? departurePlace?.GetTranslatedName(context) : departurePlace?.GetCity(context)?.GetTranslatedName(context);

            Place destinationPlace = gdsbooking.GetDestination(context);
            res.Destination = destinationPlace?.PlaceType == 'C' ? destinationPlace?.GetTranslatedName(context) : destinationPlace?.GetCity(context)?.GetTranslatedName(context);
            res.Ticketed = gdsbooking.Ticketed;

            // Journey is copied only when some real segment has a marketing carrier other than YY
            // or ZZ; otherwise it stays null.
            bool anyRealFlightSegment = gdsbooking.GetRealFlightSegments(context).Any(x => x.MarketingCarrierCode != "YY" && x.MarketingCarrierCode != "ZZ");
            if (anyRealFlightSegment)
            {
                res.Journey = gdsbooking.Journey;
            }
            // For example, destination X with the route ending at X gives Single, while a route
            // ending anywhere else gives Complex.
            res.RouteType = (gdsbooking.DestinationCode == gdsbooking.EndRouteCode) ? RouteTypeEnum.Single : RouteTypeEnum.Complex;
            // First value for DepartureDateTime, using the booking's departure-place timezone; the
            // check at 93 may replace it.
            if (gdsbooking.GetDeparture(context) != null)
                res.DepartureDateTime = gdsbooking
                    .GetDepartureDateUtc(context)
                    .UtcToTz(gdsbooking.GetDeparture(context).GetTimezoneId(context));
            var issuingridd = gdsbooking.GetIssuingCarrierCodes(context);
            // Codes whose carrier has no non-blank name are skipped, so the list can be shorter
            // than the codes.
            foreach (var carrier in issuingridd)
            {
                var name = Carrier.GetCarrier(carrier, context)?.Name;
                if (!string.IsNullOrWhiteSpace(name))
                {
                    var nameTranslate = await name.TranslateAsync(context);
                    res.IssuingCarriers.Add(nameTranslate);
                }
            }
            // Actual costs are always reported as zero with an empty currency here.
            res.ActualCostsTotal = 0;
            res.ActualCostsTotalCurrency = "";

            res.CurrentBookingValue = gdsbooking?.CurrentBookingValue?.Amount;
            res.CurrentBookingValueCurrency = gdsbooking?.CurrentBookingValue?.Currency;
            res.EmailAddress = gdsbooking.EmailAddress;
            res.ClientAddress = gdsbooking.ClientAddress;
            res.MobilePhone = gdsbooking.MobilePhone;
            res.BusinessPhone = gdsbooking.BusinessPhone;
            res.HomePhone = gdsbooking.HomePhone;
            res.CurrentBookingValueDate = gdsbooking.CurrentBookingValueDateTime;

            DateTime? departureDateTime = gdsbooking.GetDepartureDateUtc(context);
            List<BackendParameter> parameters = new List<BackendParameter>()
            {
                new BackendParameter("GdsBookingId", gdsbooking.Id),
                new BackendParameter ("Tatoo", "ASC", BackendParameterCompareEnum.Sort)
            };

            // The backend returns the booking's segments sorted by Tatoo; missed ones are then
            // dropped and the rest reordered by UTC departure, so the first element is the
            // earliest departure.
            GdsFlightSegment[] gdsfs = (await ObjectFabric.SearchObjectsAsync<GdsFlightSegment>(parameters, context).ConfigureAwait(false))
                .Where(fs => !fs.IsMissed)
                .OrderBy(x => x.GetDepartureDateTimeUtc(context))
                .ToArray();

            var firstDepSegm = gdsfs.FirstOrDefault();
            Place placeHigh = firstDepSegm?.GetDeparturePlace(context);

            // Replaces the earlier value only when the date is real (not null, MinValue or
            // MaxValue) and the earliest segment has a departure place, whose timezone is then
            // used.
            if (departureDateTime != null
                && departureDateTime != DateTime.MaxValue
                && departureDateTime != DateTime.MinValue
                && placeHigh != null)
                res.DepartureDateTime = departureDateTime.Value.UtcToTz(placeHigh.GetTimezoneId(context));

            List<BackendParameter> parameters2 = new List<BackendParameter>();
            parameters2.Add(new BackendParameter("GdsBookingId", gdsbooking.Id));
            parameters2.Add(new BackendParameter("Index", "ASC", BackendParameterCompareEnum.Sort));
            var gdsscheduleChanges = await ObjectFabric.SearchObjectsAsync<GdsScheduleChangeEx>(parameters2, context).ConfigureAwait(false);

            // Where is lazy, so this filter runs again each time it is enumerated, at 107 and at
            // 125.
            var importantChanges = gdsscheduleChanges.Where(chg => chg.IsActive);
            if (gdsbooking.GetDestination(context) != null)
            {
                List<GdsFlightSegment> gdsfseda = BookingsHelper.ApplyScheduleChanges(context, gdsfs.ToList(), importantChanges.ToArray());
                // The return leg is the segment right after the first one arriving at the
                // destination; for legs A→B, B→A with destination B the index is 0 and leg 1's
                // departure is used. If that arrival is the last leg, or no leg arrives there,
                // ReturnDateTime stays null.
                var destinationSegmIndex = gdsfseda.FindIndex(fseg => fseg.ArrivalCode == gdsbooking.DestinationCode);
                if (destinationSegmIndex >= 0
                    && destinationSegmIndex + 1 < gdsfseda.Count)
                    res.ReturnDateTime = gdsfseda[destinationSegmIndex + 1].GetDepartureDateTimeUtc(context).UtcToTz(gdsbooking.GetDestination(context).GetTimezoneId(context));
            }

            Place endRoutePlace = gdsbooking.GetEndRoute(context);
            res.EndRoute = endRoutePlace?.PlaceType == 'C' ? endRoutePlace?.GetTranslatedName(context) : endRoutePlace?.GetCity(context)?.GetTranslatedName(context);
            if (endRoutePlace != null)
                res.EndRouteDateTime = gdsfs.LastOrDefault()?.ArrivalDateTime.UtcToTz(endRoutePlace.GetTimezoneId(context));


            res.State = Booking.BookingState.Ok;
            // Missed segments were already filtered out of gdsfs, so this holds exactly when no
            // segments remain, including a booking with none. Cancelled takes precedence over
            // ScheduleChange.
            if (gdsfs.All(x => x.IsMissed))
            {
                res.State = Booking.BookingState.Cancelled;
            }
            else if (importantChanges.Any())
            {
                res.State = Booking.BookingState.ScheduleChange;
            }

            // Only ids are fetched; a null or empty result leaves HaveSupportIssue false.
            string[] issueTables = await ObjectFabric.SearchIdsAsync(typeof(Issue), new List<BackendParameter>
            {
                new BackendParameter("GdsBookingId", gdsbooking.Id)
            }, context, false, default).ConfigureAwait(false);
            res.HaveSupportIssue = issueTables?.Any() == true;

            GdsPassenger[] passangers = await gdsbooking.GetPassengersAsync(context).ConfigureAwait(false);

            // Prefers the passenger marked as book owner (a null flag counts as false), then the
            // first adult; if neither exists, both names stay null.
            GdsPassenger clientPassenger = passangers.FirstOrDefault(x => x.BookOwner ?? false)
                ?? passangers.FirstOrDefault(x => x.IsAdult);
            res.ClientFirstName = clientPassenger?.FirstName.Capitalize();
            res.ClientLastName = clientPassenger?.LastName.Capitalize();


            _logger.Debug("{End} BookingDetails End", DateTime.UtcNow.ToString("mm:ss"));

            return res;
        }

        public string Id { get; set; }
        public string Gds { get; set; }
        public string Pnr { get; set; }
        public List<string> IssuingCarriers { get; set; }
        public DateTime BookDate { get; set; }
        public DateTime BookDateTime { get; set; }
        public string Departure { get; set; }
        public string Destination { get; set; }
        public DateTime? Ticketed { get; set; }
        public string Journey { get; set; }
        public string EndRoute { get; set; }
        public decimal? ActualCostsTotal { get; set; }
        public string ActualCostsTotalCurrency { get; set; }
        public string EmailAddress { get; set; }
        public decimal? CurrentBookingValue { get; set; }
        public string CurrentBookingValueCurrency { get; set; }
        public DateTime? CurrentBookingValueDate { get; set; }
        public string ClientAddress { get; set; }
        public string HomePhone { get; set; }
        public string BusinessPhone { get; set; }
        public string MobilePhone { get; set; }
        public DateTime? DepartureDateTime { get; set; }
        public DateTime? ReturnDateTime { get; set; }
        public DateTime? EndRouteDateTime { get; set; }
        public Booking.BookingState State { get; set; }
        public RouteTypeEnum RouteType { get; set; }
        public bool HaveSupportIssue { get; set; }
        public string ClientFirstName { get; set; }
        public string ClientLastName { get; set; }
    }
}
