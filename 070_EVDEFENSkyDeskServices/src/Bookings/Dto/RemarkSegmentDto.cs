/*
 * Flight segment summary attached to a remark. It is copied field by field from a GdsFlightSegment
 * and serialized with camel-case names through Newtonsoft JsonProperty attributes. Setters are
 * private, so values are fixed once it is built in code.
 */
using System;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Remark flight segment transfer object.
    /// </summary>
    public sealed class RemarkSegmentDto
    {
        /// <summary>
        /// Remark flight segment id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; private set; }

        /// <summary>
        /// Remark flight segment departure airport code.
        /// </summary>
        [JsonProperty("departureCode")]
        public string DepartureCode { get; private set; }

        /// <summary>
        /// Remark flight segment arrival airport code.
        /// </summary>
        [JsonProperty("arrivalCode")]
        public string ArrivalCode { get; private set; }

        /// <summary>
        /// Remark flight segment departure date and time for flight segment.
        /// </summary>
        [JsonProperty("departureDateTime")]
        public DateTime DepartureDateTime { get; private set; }

        /// <summary>
        /// Remark flight segment flight number.
        /// </summary>
        [JsonProperty("flightNumber")]
        public string FlightNumber { get; private set; }

        /// <summary>
        /// Remark flight segment marketing carrier code.
        /// </summary>
        [JsonProperty("marketingCarrierCode")]
        public string MarketingCarrierCode { get; private set; }


        /// <summary>
        /// Initializes the dto from the flight segment type.
        /// </summary>
        public RemarkSegmentDto(GdsFlightSegment segment)
        {
            // Id is the segment Tattoo, the same key RemarkDto used to find this segment.
            this.Id = segment.Tattoo;
            this.DepartureCode = segment.DepartureCode;
            this.ArrivalCode = segment.ArrivalCode;
            // The departure time is copied unchanged; no time zone conversion happens here.
            this.DepartureDateTime = segment.DepartureDateTime;
            // Flight number and marketing carrier stay as separate strings and are not joined.
            this.FlightNumber = segment.FlightNumber;
            this.MarketingCarrierCode = segment.MarketingCarrierCode;
        }
    }
}
