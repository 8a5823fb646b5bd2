/*
 * Stores a flight segment in a snapshot. FullStatus keeps the status exactly as given, and a
 * shortened, normalized Status is shown in its place. Both constructors pass the raw status to the
 * base class, then cut a four-character status to its first two characters and run it through the
 * inherited NormalizeStatus. The class also renders the segment as a fixed-layout text line and
 * reports the marketing carrier as the only operating carrier.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using JetBrains.Annotations;
using Newtonsoft.Json;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Сегмент, который потенциально может быть занятым. Для хранения снапшотов
    /// </summary>
    public class SnapshotFlightSegment : GdsTinyFlightSegment, IFlightSegment
    {
        [JsonConstructor]
        public SnapshotFlightSegment(string departureCode, string arrivalCode, DateTime departureDateTime, 
            DateTime arrivalDateTime, string marketingCarrierCode, string flightNumber, string reservationClassCode, 
            string fullStatus, bool? isConnection) : 
            base(departureCode, arrivalCode, departureDateTime, arrivalDateTime, marketingCarrierCode, flightNumber,
                reservationClassCode, fullStatus, isConnection)
        {
            // Only a status of exactly four characters is cut, so "ABCD" becomes "AB". Null and
            // statuses of any other length go to NormalizeStatus unchanged.
            Status = NormalizeStatus(fullStatus?.Length == 4 ? fullStatus.Substring(0, 2) : fullStatus);
        }

        /// <inheritdoc />
        public SnapshotFlightSegment(GdsTinyFlightSegment tinySegment) :
            base(tinySegment.DepartureCode, tinySegment.ArrivalCode, tinySegment.DepartureDateTime,
                tinySegment.ArrivalDateTime, tinySegment.MarketingCarrierCode, tinySegment.FlightNumber,
                tinySegment.ReservationClassCode, tinySegment.Status,
                tinySegment.IsConnection)
        {
            // Reads the source's base Status. When the source is itself a snapshot, that is its
            // untrimmed full status, so the copy gets trimmed the same way.
            Status = NormalizeStatus(tinySegment.Status?.Length == 4 ? tinySegment.Status.Substring(0, 2) : tinySegment.Status);
        }

        /// <summary>
        /// The new Status property hides this one, so the value a caller sees depends on the static
        /// type: a reference typed as GdsTinyFlightSegment gets the full status.
        /// </summary>
        public string FullStatus => base.Status;

        /// <summary>
        /// Статус сегмента
        /// </summary>
        public new string Status { get; }

        /// <summary>
        /// Возвращает человекочитаемое представление сегмента
        /// </summary>
        public string ToHumanString()
        {
            var sb = new StringBuilder();
            // Missing values are replaced by dashes of a similar width, and the flight number is
            // left-padded to four characters, so the fields line up across segments.
            sb.AppendFormat("{0}{1} ", DepartureCode ?? "---", ArrivalCode ?? "---");
            sb.Append(MarketingCarrierCode ?? "--");
            sb.AppendFormat("{0} ", FlightNumber?.PadLeft(4) ?? "----");
            sb.AppendFormat("{0} ", ReservationClassCode ?? "-");
            // Uses invariant-culture month abbreviations, upper-cased, in ddMMMyy form. The times
            // that follow are 24-hour HH:mm, also invariant.
            sb.Append(string.Format(CultureInfo.InvariantCulture, "{0:ddMMMyy} ", DepartureDateTime).ToUpperInvariant());
            sb.Append(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm} ", DepartureDateTime));
            sb.Append(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm} ", ArrivalDateTime));
            sb.Append(Status);

            return sb.ToString();
        }
        
        /// <summary>
        /// Only the marketing carrier is reported as the operating carrier.
        /// </summary>
        public string[] OperatedByCarrierCodes => new[] {MarketingCarrierCode};

        public bool IsOperatedByAnyOfCarrier(IEnumerable<string> carrierCodes)
        {
            // Compares case-insensitively. An empty list gives false.
            return carrierCodes.Any(x => MarketingCarrierCode.Equals(x, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A snapshot segment is never reported as missed.
        /// </summary>
        public bool IsMissed => false;
    }
}
