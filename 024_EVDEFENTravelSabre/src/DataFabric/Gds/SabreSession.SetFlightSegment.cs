/*
 * Fills a GdsFlightSegment from one flight segment of a TravelItineraryReadRS. It turns the
 * response's date-time strings into full dates and folds in any updated (schedule-change) times.
 * SetFlightSegmentAsync sets up a segment from a single flight segment.
 * AppendIntermediateStopAsync then extends that segment with a following leg: it records the join
 * as a stop and moves the arrival to the new leg's destination, so it must run after
 * SetFlightSegmentAsync on the same segment. Both methods adjust updated times the same way: a
 * midnight roll-over fix, a year wrap to within 360 days of the scheduled time, and a UTC check
 * that pushes an arrival falling before departure one day later.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds {
    public partial class SabreSession: GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS> {
        /// <summary>
        /// Reads every field from flightSegment and overwrites the matching segment fields.
        /// Optional inputs leave the old value in place. The departure string is resolved with
        /// bookDate as its reference.
        /// </summary>
        private static async Task SetFlightSegmentAsync(DataContext context, GdsFlightSegment segment, TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegment flightSegment, DateTime bookDate, CancellationToken ct) {
            segment.DepartureCode = flightSegment.OriginLocation.LocationCode;
            // Prefers TerminalCode and falls back to Terminal when it is blank. The arrival
            // terminal below uses the same preference written the other way round.
            segment.DepartureTerminal = string.IsNullOrWhiteSpace(flightSegment.OriginLocation.TerminalCode)
                                            ? flightSegment.OriginLocation.Terminal
                                            : flightSegment.OriginLocation.TerminalCode;
            segment.ArrivalCode = flightSegment.DestinationLocation.LocationCode;
            segment.ArrivalTerminal = !string.IsNullOrWhiteSpace(flightSegment.DestinationLocation.TerminalCode)
                                          ? flightSegment.DestinationLocation.TerminalCode
                                          : flightSegment.DestinationLocation.Terminal;
            segment.DepartureDateTime = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.DepartureDateTime, bookDate);
            DateTime? updatedDepartureTime = null;
            if (!string.IsNullOrWhiteSpace(flightSegment.UpdatedDepartureTime)) {
                var dt = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.UpdatedDepartureTime, bookDate);
                // Only an updated time of exactly 00:00 to the minute, on the same calendar date
                // as a scheduled departure in the 23:00 hour, is moved forward. For example,
                // scheduled 23:50 and updated 00:00 on the same date becomes 00:00 the next day.
                if (dt.TimeOfDay.Hours == 0 && dt.TimeOfDay.Minutes == 0 && segment.DepartureDateTime.Date == dt.Date && segment.DepartureDateTime.TimeOfDay.Hours == 23)
                    //overnight flight - one day in the past
                    dt = dt.AddDays(1);
                // Pulls the updated time back within 360 days of the scheduled one, a year at a
                // time. For example, an update resolved 364 days after the scheduled departure
                // gives a difference of -364 days, so one year is subtracted and it lands a day
                // earlier than scheduled.
                if (segment.DepartureDateTime.Subtract(dt).Days < -360)
                    while (segment.DepartureDateTime.Subtract(dt).Days < -360)
                        dt = dt.AddYears(-1);
                else if (segment.DepartureDateTime.Subtract(dt).Days > 360)
                    while (segment.DepartureDateTime.Subtract(dt).Days > 360)
                        dt = dt.AddYears(1);
                updatedDepartureTime = dt;
            }
            // The reference here is built from segment.DepartureDateTime, which still holds the
            // scheduled departure. The updated departure is only written further down.
            segment.ArrivalDateTime = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.ArrivalDateTime, await segment.DepartureTimeToArrivalLocalTimeAsync(context, ct).ConfigureAwait(false));
            DateTime? updatedArrivalTime = null;
            if (!string.IsNullOrWhiteSpace(flightSegment.UpdatedArrivalTime)) {
                var dt = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.UpdatedArrivalTime, await segment.DepartureTimeToArrivalLocalTimeAsync(context, ct).ConfigureAwait(false));
                if (dt.TimeOfDay.Hours == 0 && dt.TimeOfDay.Minutes == 0 && segment.ArrivalDateTime.Date == dt.Date && segment.ArrivalDateTime.TimeOfDay.Hours == 23)
                    //overnight flight - one day in the past
                    dt = dt.AddDays(1);
                if (segment.ArrivalDateTime.Subtract(dt).Days < -360)
                    while (segment.ArrivalDateTime.Subtract(dt).Days < -360)
                        dt = dt.AddYears(-1);
                else if (segment.ArrivalDateTime.Subtract(dt).Days > 360)
                    while (segment.ArrivalDateTime.Subtract(dt).Days > 360)
                        dt = dt.AddYears(1);
                updatedArrivalTime = dt;
            }
            // Runs only when both ends have updated times and the updated arrival differs from the
            // scheduled one. Each end is converted to UTC in its own airport's zone. For example,
            // an update departing 22:00 and arriving 01:00 local, both on the same date, gives an
            // arrival before departure in UTC, so the arrival moves to 01:00 the next day.
            if (updatedDepartureTime != null && updatedArrivalTime != null && updatedArrivalTime != segment.ArrivalDateTime) {
                var depPlace = await Place.FindOrCreatePlaceByIataCodeAsync(segment.DepartureCode, 'A', context, ct).ConfigureAwait(false);
                var arrPlace = await Place.FindOrCreatePlaceByIataCodeAsync(segment.ArrivalCode, 'A', context, ct).ConfigureAwait(false);
                var departureDateTimeUtc = depPlace.LocalTimeToUtc(context, updatedDepartureTime.Value);
                var arrivalDateTimeUtc = arrPlace.LocalTimeToUtc(context, updatedArrivalTime.Value);
                if (arrivalDateTimeUtc < departureDateTimeUtc)
                    updatedArrivalTime = updatedArrivalTime.Value.AddDays(1);
            }
            // Updated times replace the scheduled ones only here, because every comparison above
            // is made against the scheduled values.
            if (updatedDepartureTime != null)
                segment.DepartureDateTime = updatedDepartureTime.Value;
            if (updatedArrivalTime != null)
                segment.ArrivalDateTime = updatedArrivalTime.Value;
            segment.Status = flightSegment.Status;
            segment.MarketingCarrierCode = flightSegment.MarketingAirline?.Code;
            // A non-blank pricing operator code wins, and "**" maps to the marketing carrier's
            // code. Otherwise the codes are taken from the OperatingAirline list: null codes fall
            // back to the marketing code, nulls are dropped and duplicates removed. The result
            // stays null when that list is null.
            if (!string.IsNullOrWhiteSpace(flightSegment.OperatingAirlinePricing?.Code))
                segment.OperatedByCarrierCodes = new[] { flightSegment.OperatingAirlinePricing.Code == "**" ? flightSegment.MarketingAirline?.Code : flightSegment.OperatingAirlinePricing.Code };
            else
                segment.OperatedByCarrierCodes = flightSegment.OperatingAirline?.Select(al => al.Code ?? flightSegment.MarketingAirline?.Code).Where(x => x != null).Distinct().ToArray();
            segment.DisclosureCarrierCode = flightSegment.DisclosureCarrier?.Code;
            segment.MarketingBanner = flightSegment.MarketingAirline?.Banner;
            // Joins one banner per operating airline with CRLF. String.Join writes null banners as
            // empty lines.
            segment.OperatingBanner = flightSegment.OperatingAirline != null ? String.Join("\r\n", flightSegment.OperatingAirline.Select(oa => oa.Banner)) : null;
            segment.DisclosureBanner = flightSegment.DisclosureCarrier?.Banner;
            // The marketing airline's flight number is used when present, otherwise the
            // segment-level number.
            segment.FlightNumber = !string.IsNullOrWhiteSpace(flightSegment.MarketingAirline?.FlightNumber)
                                       ? flightSegment.MarketingAirline.FlightNumber
                                       : flightSegment.FlightNumber;
            segment.CheckInCarrierCode = flightSegment.CheckInAirline?.Code;
            segment.ReservationClassCode = flightSegment.ResBookDesigCode ;
            // A two-character booking code carries an extra letter. If neither character is '-',
            // the first is appended to the flight number and the second kept, so flight "123" with
            // "AY" becomes "123A" with class "Y". "-Y" and "Y-" both reduce to "Y", and "--"
            // becomes "-". Codes of any other length are left as given.
            if (segment.ReservationClassCode?.Length==2) {
                if (segment.ReservationClassCode[0] != '-' && segment.ReservationClassCode[1] != '-') {
                    segment.FlightNumber += segment.ReservationClassCode.Substring(0, 1);
                    segment.ReservationClassCode = segment.ReservationClassCode.Substring(1);
                } else if (segment.ReservationClassCode[0] == '-') {
                    segment.ReservationClassCode = segment.ReservationClassCode.Substring(1);
                } else if (segment.ReservationClassCode[1] == '-') {
                    segment.ReservationClassCode = segment.ReservationClassCode.Substring(0, 1);
                }
            }
            // A blank party size gives 0. Any other non-numeric text makes int.Parse throw.
            segment.PaxCount = string.IsNullOrWhiteSpace(flightSegment.NumberInParty) ? 0 : int.Parse(flightSegment.NumberInParty);
            segment.AirEquipType = flightSegment.Equipment?.AirEquipType;
            // Only "TRN" and "BUS" change SegmentType. Every other equipment type keeps the value
            // the segment already had.
            switch (segment.AirEquipType) {
                case "TRN":
                    segment.SegmentType = SegmentTypeEnum.TrainSegment;
                    break;
                case "BUS":
                    segment.SegmentType = SegmentTypeEnum.BusSegment;
                    break;
            }
            // IsTicketable is written only when the response marks eTicket as present.
            if (flightSegment.eTicketSpecified)
                segment.IsTicketable = flightSegment.eTicket;
            segment.MealCodes = flightSegment.Meal?.Select(m => m.Code).ToArray();
            segment.SupplierRef = flightSegment.SupplierRef?.ID;
            if (int.TryParse(flightSegment.AirMilesFlown, out var milesFlown))
                segment.Mileage = milesFlown;
            segment.Text = flightSegment.Text;
            // Only a null or empty StopQuantity is skipped. Other text goes straight to int.Parse.
            if (!String.IsNullOrEmpty(flightSegment.StopQuantity))
                segment.StopCount = int.Parse(flightSegment.StopQuantity);
            // The marriage group is set only when the group text parses as an integer.
            if (flightSegment.MarriageGrp?.Group!=null && int.TryParse(flightSegment.MarriageGrp.Group, out var segGrp)) {
                segment.MarriageGroup = segGrp;
            }
        }

        /// <summary>
        /// Merges a further leg into a segment already filled by SetFlightSegmentAsync. It reads
        /// the segment's current arrival time, terminal, departure code, carriers, meals and
        /// mileage before replacing or accumulating them.
        /// </summary>
        private static async Task AppendIntermediateStopAsync(DataContext context, GdsFlightSegment segment, TravelItineraryReadRSTravelItineraryItineraryInfoItemFlightSegment flightSegment, CancellationToken ct) {
            // The leg's departure is resolved with the segment's current arrival, which is the
            // stop's arrival, as its reference.
            var departureDateTime = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.DepartureDateTime, segment.ArrivalDateTime);
            DateTime? updatedDepartureTime = null;
            if(!string.IsNullOrWhiteSpace(flightSegment.UpdatedDepartureTime)) {
                var dt = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.UpdatedDepartureTime, segment.ArrivalDateTime);
                if (dt.TimeOfDay.Hours == 0 && dt.TimeOfDay.Minutes == 0 && departureDateTime.Date == dt.Date && departureDateTime.TimeOfDay.Hours == 23)
                    //overnight flight - one day in the past
                    dt = dt.AddDays(1);
                // Same 360-day year wrap as in SetFlightSegmentAsync, here measured against the
                // leg's scheduled departure.
                if (departureDateTime.Subtract(dt).Days < -360)
                    while (departureDateTime.Subtract(dt).Days < -360)
                        dt = dt.AddYears(-1);
                else if (departureDateTime.Subtract(dt).Days > 360)
                    while (departureDateTime.Subtract(dt).Days > 360)
                        dt = dt.AddYears(1);
                updatedDepartureTime = dt;
            }
            if (updatedDepartureTime != null)
                departureDateTime = updatedDepartureTime.Value;
            // The stop takes the new leg's origin and pairs the segment's previous arrival time
            // and terminal with this leg's departure. It must be built before those arrival fields
            // are overwritten below.
            var stop = new GdsFlightSegmentStopInfo(flightSegment.OriginLocation.LocationCode, segment.ArrivalDateTime, departureDateTime, segment.ArrivalTerminal);
            segment.StopInfoList.Add(stop);
            // DepartureTimeToArrivalLocalTimeAsync is evaluated on the segment as it stands before
            // this leg's destination and times are written to it.
            var arrivalDateTime = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.ArrivalDateTime, await segment.DepartureTimeToArrivalLocalTimeAsync(context, ct).ConfigureAwait(false));
            DateTime? updatedArrivalTime = null;
            if (!string.IsNullOrWhiteSpace(flightSegment.UpdatedArrivalTime)) {
                var dt = SabreDatesHelper.ToDateTimeAfterReference(flightSegment.UpdatedArrivalTime, await segment.DepartureTimeToArrivalLocalTimeAsync(context, ct).ConfigureAwait(false));
                if (dt.TimeOfDay.Hours == 0 && dt.TimeOfDay.Minutes == 0 && arrivalDateTime.Date == dt.Date && arrivalDateTime.TimeOfDay.Hours == 23)
                    //overnight flight - one day in the past
                    dt = dt.AddDays(1);
                if (arrivalDateTime.Subtract(dt).Days < -360)
                    while (arrivalDateTime.Subtract(dt).Days < -360)
                        dt = dt.AddYears(-1);
                else if (arrivalDateTime.Subtract(dt).Days > 360)
                    while (arrivalDateTime.Subtract(dt).Days > 360)
                        dt = dt.AddYears(1);
                updatedArrivalTime = dt;
            }
            // This UTC check uses the segment's original departure airport and the new leg's
            // destination. ArrivalCode has not yet been changed to the new destination at this
            // point.
            if (updatedDepartureTime != null && updatedArrivalTime != null && updatedArrivalTime != arrivalDateTime) {
                var depPlace = await Place.FindOrCreatePlaceByIataCodeAsync(segment.DepartureCode, 'A', context, ct).ConfigureAwait(false);
                var arrPlace = await Place.FindOrCreatePlaceByIataCodeAsync(flightSegment.DestinationLocation.LocationCode, 'A', context, ct).ConfigureAwait(false);
                var departureDateTimeUtc = depPlace.LocalTimeToUtc(context, updatedDepartureTime.Value);
                var arrivalDateTimeUtc = arrPlace.LocalTimeToUtc(context, updatedArrivalTime.Value);
                if (arrivalDateTimeUtc < departureDateTimeUtc)
                    updatedArrivalTime = updatedArrivalTime.Value.AddDays(1);
            }
            if (updatedArrivalTime != null)
                arrivalDateTime = updatedArrivalTime.Value;
            // The segment now ends at this leg's destination, with its adjusted arrival time and
            // terminal.
            segment.ArrivalCode = flightSegment.DestinationLocation.LocationCode;
            segment.ArrivalDateTime = arrivalDateTime;
            segment.ArrivalTerminal = string.IsNullOrWhiteSpace(flightSegment.DestinationLocation.TerminalCode)
                                          ? flightSegment.DestinationLocation.Terminal
                                          : flightSegment.DestinationLocation.TerminalCode;
            // Called only after all three arrival fields are set, so it works from the extended
            // segment.
            segment.ReCalculateUtcTimes(context);
            // A disclosure carrier replaces the operated-by list with its single code. Otherwise
            // the leg's operating codes are unioned in, which removes duplicates but does not
            // filter nulls here.
            if (flightSegment.OperatingAirline != null) {
                if (flightSegment.DisclosureCarrier == null)
                    segment.OperatedByCarrierCodes = (segment.OperatedByCarrierCodes ?? Array.Empty<string>()).Union(flightSegment.OperatingAirline.Select(a => a.Code)).ToArray();
                else
                    segment.OperatedByCarrierCodes = new[] { flightSegment.DisclosureCarrier.Code };
            }
            // Meal codes from both legs are combined without duplicates.
            if (flightSegment.Meal != null)
                segment.MealCodes = (segment.MealCodes ?? Array.Empty<string>()).Union(flightSegment.Meal.Select(m => m.Code)).ToArray();
            // Miles accumulate across legs, and an unparseable value leaves the running total
            // unchanged.
            if (int.TryParse(flightSegment.AirMilesFlown, out var milesFlown))
                segment.Mileage = segment.Mileage + milesFlown;
            // Text is replaced by the last leg's text rather than combined.
            segment.Text = flightSegment.Text;
        }
    }
}
