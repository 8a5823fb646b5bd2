/*
 * Builds a table of a booking's segments for text templates. OnGetTable returns a list of rows,
 * each a dictionary from column name to a pair of a flag and a list of cells. The first row is the
 * header, whose entries carry true, and every other entry carries false. Flights fill all nine
 * columns, while surface, hotel and car segments go through Line, which puts one cell under Date
 * after the number. GetHotelString and GetCarString are public and static, and PlaceName turns a
 * place into a city name with its code.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// Table of the booking's current segments in segment order: flights with date, flight,
    /// points, times, class and status; surface gaps, hotels and cars as one line across the
    /// table. Deleted segments are left out; without a booking there is no table.
    /// </summary>
    public class BookSegmentsListField : TableVariable
    {
        /// <summary>
        /// This order is the header order, and Line uses the count for the cell that follows "#".
        /// </summary>
        private static readonly string[] Columns = { "#", "Date", "Flight", "From", "To", "Departure", "Arrival", "Class", "Status" };

        public BookSegmentsListField()
            : base(new[] { "PNR", "PNR (ticket processing)" }, "BookingSegmentsTable", "Table of segments from PNR", true, true, "3.9")
        {
        }

        public override VariableScope Scope => VariableScope.Common;

        protected override List<Dictionary<string, (bool, List<TableCell>)>> OnGetTable(DataContext context, object[] data)
        {
            // Returns null unless FindObject finds a GdsBooking in the data.
            if (FindObject(typeof(GdsBooking), data) is not GdsBooking book) return null;

            // Segments with IsMissed set are left out, and the rest are sorted by SegmentNumber.
            // If none remain, the method returns null rather than a table with only a header.
            var segments = book.GetSegments(context).Where(x => !x.IsMissed).OrderBy(x => x.SegmentNumber).ToList();
            if (segments.Count == 0) return null;

            var ret = new List<Dictionary<string, (bool, List<TableCell>)>>();
            var header = new Dictionary<string, (bool, List<TableCell>)>();
            foreach (var column in Columns)
                header[column] = (true, new List<TableCell> { new TableCell(column, TableCell.Algin.Left, true) });
            ret.Add(header);

            var i = 1;
            foreach (var segment in segments)
            {
                // Row numbers count up from 1 over the segments kept, not the stored segment
                // numbers; i++ yields the current value and then advances.
                var number = (false, new List<TableCell> { new TableCell("<small><i>" + i++ + "</i></small>", TableCell.Algin.Left, true) });
                // Only these four segment types add a row.
                switch (segment)
                {
                    case GdsFlightSegment flight:
                        // The flight number loses its leading zeros, so carrier "XX" with "0045"
                        // shows "XX 45". Dates and times use the CC short formats.
                        ret.Add(new Dictionary<string, (bool, List<TableCell>)>
                        {
                            ["#"] = number,
                            ["Date"] = Cell(flight.DepartureDateTime.ToCCShortDateString()),
                            ["Flight"] = Cell($"{flight.MarketingCarrierCode} {flight.FlightNumber?.TrimStart('0')}"),
                            ["From"] = Cell(PlaceName(context, flight.GetDeparturePlace(context), flight.DepartureCode)),
                            ["To"] = Cell(PlaceName(context, flight.GetArrivalPlace(context), flight.ArrivalCode)),
                            ["Departure"] = Cell(flight.DepartureDateTime.ToCCShortTimeString()),
                            ["Arrival"] = Cell(flight.ArrivalDateTime.ToCCShortTimeString()),
                            ["Class"] = Cell(flight.ReservationClassCode),
                            ["Status"] = Cell(flight.Status),
                        });
                        break;
                    case GdsArunkSegment:
                        // A surface segment shows only the localized surface text, with no dates
                        // or places.
                        ret.Add(Line(number, GlobalStrings.BookCouponList_Surface));
                        break;
                    case GdsHotelSegment hotel:
                        ret.Add(Line(number, GetHotelString(context, hotel)));
                        break;
                    case GdsCarSegment car:
                        ret.Add(Line(number, GetCarString(context, car)));
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// "Hotel NAME, CITY: check-in DATE, check-out DATE"; the city is left out when unknown.
        /// </summary>
        public static string GetHotelString(DataContext context, GdsHotelSegment hotel)
        {
            // A null hotel gives an empty string.
            if (hotel == null) return string.Empty;
            var city = string.IsNullOrWhiteSpace(hotel.LocationCode) ? null : Place.FindCity(context, hotel.LocationCode);
            // Place.Unknown counts as no city, so the city part is dropped both for a blank
            // location code and for a code that finds no known city.
            var cityName = city != null && city != Place.Unknown ? ", " + city.EnglishName.Localize() : "";
            return $"Hotel {hotel.HotelName}{cityName}: check-in {hotel.CheckIn.ToCCShortDateString()}, check-out {hotel.CheckOut.ToCCShortDateString()}";
        }

        /// <summary>
        /// "Car rental COMPANY: pick-up PLACE DATE TIME, drop-off PLACE DATE TIME"; a missing
        /// drop-off place is the pick-up place.
        /// </summary>
        public static string GetCarString(DataContext context, GdsCarSegment car)
        {
            if (car == null) return string.Empty;
            // At each place the location name wins over its code, and the company name wins over
            // the company code.
            var pickup = car.PickupLocation ?? car.PickupLocationCode;
            var dropoff = car.DropoffLocation ?? car.DropoffLocationCode ?? pickup;
            return $"Car rental {car.CompanyName ?? car.CompanyCode}: pick-up {pickup} {car.PickupTime.ToCCShortDateString()} {car.PickupTime.ToCCShortTimeString()}, " +
                   $"drop-off {dropoff} {car.DropoffTime.ToCCShortDateString()} {car.DropoffTime.ToCCShortTimeString()}";
        }

        /// <summary>
        /// Null text becomes an empty cell instead of a null one.
        /// </summary>
        private (bool, List<TableCell>) Cell(string text) => (false, new List<TableCell> { new TableCell(text ?? "", TableCell.Algin.Left, true) });

        /// <summary>
        /// The text cell is built with 1 and Columns.Length - 1, which is 8, the number of columns
        /// after "#".
        /// </summary>
        private static Dictionary<string, (bool, List<TableCell>)> Line((bool, List<TableCell>) number, string text)
        {
            return new Dictionary<string, (bool, List<TableCell>)>
            {
                ["#"] = number,
                ["Date"] = (false, new List<TableCell> { new TableCell(text, 1, Columns.Length - 1, TableCell.Algin.Left, false) })
            };
        }

        /// <summary>
        /// The city of the place (or the place itself) with the code, e.g. "London (LHR)".
        /// </summary>
        private static string PlaceName(DataContext context, Place place, string code)
        {
            // A null place gives just the code, with no parentheses.
            if (place == null) return code;
            // A place of type 'C' is used as it is; any other place goes through GetCity.
            var city = place.PlaceType == 'C' ? place : place.GetCity(context);
            // When no city is found, or it is Place.Unknown, the place's own name is used, so a
            // place without a city shows its own name followed by its code.
            var name = city != null && city != Place.Unknown ? city.EnglishName : place.EnglishName;
            return $"{name.Localize()} ({code})";
        }
    }
}
