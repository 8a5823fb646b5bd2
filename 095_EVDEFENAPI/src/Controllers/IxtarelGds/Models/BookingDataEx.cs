/*
 * Builds the read view of a booking from a GdsBooking in two steps. The constructor copies the
 * header fields: PNR, both booking dates and the author. FillDependentsAsync then loads segments,
 * passengers, e-mails and remarks and converts them into the extended models that carry tattoos
 * and derived passenger data. Until it runs, all four lists stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    public class BookingDataEx
    {
        #region General

        /// <summary>
        /// PNR код
        /// </summary>
        [JsonProperty(Order = 100)]
        public string PNR { get; set; }

        /// <summary>
        /// Дата создания
        /// </summary>
        [JsonProperty(Order = 200)]
        public DateTime BookingDate { get; set; }
        
        /// <summary>
        /// Дата создания UTC
        /// </summary>
        [JsonProperty(Order = 210)]
        public DateTime BookingDateUtc { get; set; }

        /// <summary>
        /// Автор (кто создавал)
        /// </summary>
        [JsonProperty(Order = 300)]
        public string Author { get; set; }

        #endregion

        #region segments

        /// <summary>
        /// Флайт сегменты
        /// </summary>
        [JsonProperty(Order = 510)]
        public FlightSegmentEx[] FlightSegments { get; set; }

        #endregion

        #region passengers

        /// <summary>
        /// Пассажиры
        /// </summary>
        [JsonProperty(Order = 520)]
        public PassengerEx[] Passengers { get; set; }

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
        public RemarkEx[] Remarks { get; set; }

        #endregion

        #region fillers

        public async Task FillDependentsAsync(
            DataContext context,
            GdsBooking book,
            CancellationToken ct
        )
        {
            // Passenger loading starts here without being awaited, so it can proceed while the
            // segments are read synchronously below; the cancellation token is passed only to this
            // load.
            var getPassangersTask = book.GetPassengersAsync(context, ct: ct);

            // Segments are sorted by SegmentNumber, and each FlightSegmentEx copies the segment's
            // fields plus its Tattoo.
            FlightSegments = book
                .GetAllFlightSegments(context)
                .OrderBy(s => s.SegmentNumber)
                .Select(s => new FlightSegmentEx(s))
                .ToArray();

            // The task is awaited only after the segments are built, so an exception from the
            // passenger load surfaces here with FlightSegments already assigned.
            var passengers = await getPassangersTask;

            Passengers = passengers
                .Select(p => new PassengerEx(p))
                .ToArray();


            // Missing e-mail or remark lists become empty arrays rather than null. A PaxRef on any
            // e-mail that is not blank and not an integer makes int.Parse in the EMail constructor
            // throw.
            EMails = book.Emails?.Select(m => new EMail(m)).ToArray() ?? Array.Empty<EMail>();
            Remarks = book.AllRemarks?.Select(r => new RemarkEx(r)).ToArray() ?? Array.Empty<RemarkEx>();
        }

        #endregion


        /// <summary>
        /// The parameterless constructor lets JSON deserialization and object initializers, such as
        /// the one in the sample booking builder, create instances.
        /// </summary>
        public BookingDataEx() { }

        public BookingDataEx(GdsBooking book)
        {
            if (book == null) throw new ArgumentNullException(nameof(book));

            PNR = book.PNR;
            BookingDate = book.BookDate;
            BookingDateUtc = book.BookDateUtc;
            Author = book.BookAuthor;
        }
    }
}
