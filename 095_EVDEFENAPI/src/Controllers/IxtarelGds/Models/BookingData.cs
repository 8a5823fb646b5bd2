/*
 * Holds a booking's segments, passengers, e-mails and remarks as arrays of the base model types.
 * Unlike BookingDataEx, it has no header fields such as PNR or dates and no tattoos. Its
 * JsonProperty orders 510 to 540 match the same lists in BookingDataEx, so both types write these
 * lists in the same sequence.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    public class BookingData
    {
        #region segments

        /// <summary>
        /// Флайт сегменты
        /// </summary>
        [JsonProperty(Order = 510)]
        public FlightSegment[] FlightSegments { get; set; }

        #endregion

        #region passengers

        /// <summary>
        /// Пассажиры
        /// </summary>
        [JsonProperty(Order = 520)]
        public Passenger[] Passengers { get; set; }

        #endregion
    
        #region e-mails

        /// <summary>
        /// Адреса электронной почты
        /// </summary>
        [JsonProperty(Order = 530)]
        public EMail[] EMails { get; set; }

        #endregion

        #region remarks

        /// <summary>
        /// Ремарки
        /// </summary>
        [JsonProperty(Order = 540)]
        public Remark[] Remarks { get; set; }

        #endregion
    }
}
