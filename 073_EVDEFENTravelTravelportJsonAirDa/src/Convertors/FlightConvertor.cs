using System;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class FlightConvertor
    {
        /// <summary>
        /// One flight as priced by one flight product: the cities, carrier, number and departure
        /// come from the flight, the cabin and brand from the product. The product's class of
        /// service is returned as bookingClassCode. A missing city, carrier, number or departure
        /// date/time throws.
        /// </summary>
        public static FlightSegmentDescriptor ToFlightSegmentDescriptor(this Flight tpFlight, FlightProduct tpProduct,
            int segmentNumber, out string? bookingClassCode)
        {
            var flightId = tpFlight.Id;
            var departure = tpFlight.Departure ?? throw new ApplicationException($"No Departure in Flight {flightId}");
            var departureCode = departure.Location ?? throw new ApplicationException($"No Departure.Location in Flight {flightId}");
            var arrivalCode = tpFlight.Arrival?.Location ?? throw new ApplicationException($"No Arrival.Location in Flight {flightId}");
            var carrierCode = tpFlight.Carrier ?? throw new ApplicationException($"No Carrier in Flight {flightId}");
            var flightNumber = tpFlight.Number ?? throw new ApplicationException($"No Number in Flight {flightId}");
            var departureDate = departure.Date ?? throw new ApplicationException($"No Departure.Date in Flight {flightId}");
            var departureDateTime = departureDate.WithTime(departure.Time ??
                throw new ApplicationException($"No Departure.Time in Flight {flightId}"));
            var cabin = tpProduct.Cabin?.ToCabinClassEnum() ?? CabinClassEnum.Unspecified;
            var brandCode = (tpProduct.Brand as Brand)?.Code;

            bookingClassCode = tpProduct.ClassOfService;
            return new FlightSegmentDescriptor(departureCode, arrivalCode, carrierCode, flightNumber, departureDateTime,
                0, 0, cabin, segmentNumber, brandCode, false);
        }

        /// <summary>
        /// One flight without a priced product (an ancillary's flight): no cabin and no brand. A
        /// missing city, carrier, number or departure date/time throws.
        /// </summary>
        public static FlightSegmentDescriptor ToFlightSegmentDescriptor(this Flight tpFlight, int segmentNumber)
        {
            var flightId = tpFlight.Id;
            var departure = tpFlight.Departure ?? throw new ApplicationException($"No Departure in Flight {flightId}");
            var departureCode = departure.Location ?? throw new ApplicationException($"No Departure.Location in Flight {flightId}");
            var arrivalCode = tpFlight.Arrival?.Location ?? throw new ApplicationException($"No Arrival.Location in Flight {flightId}");
            var carrierCode = tpFlight.Carrier ?? throw new ApplicationException($"No Carrier in Flight {flightId}");
            var flightNumber = tpFlight.Number ?? throw new ApplicationException($"No Number in Flight {flightId}");
            var departureDate = departure.Date ?? throw new ApplicationException($"No Departure.Date in Flight {flightId}");
            var departureDateTime = departureDate.WithTime(departure.Time ??
                throw new ApplicationException($"No Departure.Time in Flight {flightId}"));
            return new FlightSegmentDescriptor(departureCode, arrivalCode, carrierCode, flightNumber, departureDateTime,
                0, 0, CabinClassEnum.Unspecified, segmentNumber, null, false);
        }
    }
}
