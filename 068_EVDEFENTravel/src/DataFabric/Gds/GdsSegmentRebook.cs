/*
 * Holds one segment's rebooking as pairs of old and new values for booking class, status, tattoo
 * and the adult, child and infant fare bases. The old values are fixed once built, while the new
 * ones can still be set. Every flag and count is worked out from those pairs each time it is read,
 * so it always reflects the latest assignments. The same pairs drive a one-line or multi-line text
 * form and an HTML table row whose pax columns the caller chooses. Similarity, differences and
 * changes against another segment are handed to SimilarAttribute.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Text;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds {
    /// <summary>
    /// Properties with private setters hold the values as booked. Properties with public setters
    /// (BookingClassNew, StatusNew, TattooNew, the new fare bases and pax type codes) are the ones
    /// later steps can still change.
    /// </summary>
    public class GdsSegmentRebook : ISimilarity {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="GdsSegmentRebook"/>.
        /// </summary>
        [JsonConstructor]
        public GdsSegmentRebook(int segmentNo, string segmentTattoo, string departureCode, DateTime departureTime,
                      string arrivalCode, DateTime arrivalTime, string bookingClassOld, string bookingClassNew,
                      string flightNumber, string marketingCarrierCode, int quantity, string statusOld,
                      string fareBasisOld, string fareBasisNew,
                      string fareBasisChdOld, string fareBasisChdNew,
                      string fareBasisInfOld, string fareBasisInfNew,
                      string adtPaxTypeNew, string chdPaxTypeNew, string infPaxTypeNew) {
            SegmentNo = segmentNo;
            // Both tattoos start equal, so a later assignment to TattooNew is what
            // GdsSegmentRebookList.AllChanged looks for when it tests TattooOld != TattooNew.
            TattooOld = TattooNew = segmentTattoo;
            DepartureCode = departureCode;
            DepartureTime = departureTime;
            ArrivalCode = arrivalCode;
            ArrivalTime = arrivalTime;
            BookingClassOld = bookingClassOld;
            BookingClassNew = bookingClassNew;
            FlightNumber = flightNumber;
            MarketingCarrierCode = marketingCarrierCode;
            Quantity = quantity;
            StatusOld = statusOld ;
            // The status carries over only when the booking class stays the same. For example,
            // class "Y" to "Y" keeps StatusOld, while "Y" to "M" leaves StatusNew null until
            // someone sets it.
            StatusNew = BookingClassOld == BookingClassNew ? StatusOld : null;
            FareBasisOld = fareBasisOld;
            FareBasisNew = fareBasisNew;
            FareBasisChdOld = fareBasisChdOld;
            FareBasisChdNew = fareBasisChdNew;
            FareBasisInfOld = fareBasisInfOld;
            FareBasisInfNew = fareBasisInfNew;
            AdtPaxTypeNew = adtPaxTypeNew;
            ChdPaxTypeNew = chdPaxTypeNew;
            InfPaxTypeNew = infPaxTypeNew;
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="GdsSegmentRebook" />.
        /// </summary>
        public GdsSegmentRebook(GdsSegmentRebook value) {
            SegmentNo = value.SegmentNo;
            TattooOld = value.TattooOld;
            TattooNew = value.TattooNew;
            DepartureCode = value.DepartureCode;
            DepartureTime = value.DepartureTime;
            ArrivalCode = value.ArrivalCode;
            ArrivalTime = value.ArrivalTime;
            BookingClassOld = value.BookingClassOld;
            BookingClassNew = value.BookingClassNew;
            FlightNumber = value.FlightNumber;
            MarketingCarrierCode = value.MarketingCarrierCode;
            Quantity = value.Quantity ;
            StatusOld = value.StatusOld;
            StatusNew = value.StatusNew;
            BookingClassOld = value.BookingClassOld;
            BookingClassNew = value.BookingClassNew;
            FareBasisOld = value.FareBasisOld;
            FareBasisNew = value.FareBasisNew;
            FareBasisChdOld = value.FareBasisChdOld;
            FareBasisChdNew = value.FareBasisChdNew;
            FareBasisInfOld = value.FareBasisInfOld;
            FareBasisInfNew = value.FareBasisInfNew;
            AdtPaxTypeNew = value.AdtPaxTypeNew;
            ChdPaxTypeNew = value.ChdPaxTypeNew;
            InfPaxTypeNew = value.InfPaxTypeNew;
        }

        /// <summary>
        /// Only members marked [Similar] take part in the SimilarAttribute comparisons. Statuses,
        /// tattoos and the new pax type codes carry no mark.
        /// </summary>
        [Similar]
        public DateTime DepartureTime { get; private set; }

        [Similar]
        public DateTime ArrivalTime { get; private set; }

        [Similar]
        public string DepartureCode { get; private set; }

        [Similar]
        public string ArrivalCode { get; private set; }

        [Similar]
        public string MarketingCarrierCode { get; private set; }
        [Similar]
        public string FlightNumber { get; private set; }

        [Similar]
        public string BookingClassOld { get; private set; }

        [Similar]
        public string BookingClassNew { get; set; }

        public string StatusOld { get; private set; }

        public string StatusNew { get; set; }

        /// <summary>
        /// True only for the two listed old statuses combined with the new status "HK". A null
        /// StatusNew gives false.
        /// </summary>
        public object IsOK => (StatusOld == "XX" || StatusOld == "HX") && StatusNew == "HK";

        [Similar]
        public int Quantity { get; private set; }

        public string TattooOld { get; private set; }
        public string TattooNew { get; set; }

        [Similar]
        public int SegmentNo { get; private set; }

        [Similar]
        public string FareBasisOld { get; private set; }

        [Similar]
        public string FareBasisNew { get; set; }

        [Similar]
        public string FareBasisChdOld { get; private set; }

        [Similar]
        public string FareBasisChdNew { get; set; }

        [Similar]
        public string FareBasisInfOld { get; private set; }

        [Similar]
        public string FareBasisInfNew { get; set; }

        public string AdtPaxTypeNew { get; set; }
        public string ChdPaxTypeNew { get; set; }
        public string InfPaxTypeNew { get; set; }

        /// <summary>
        /// Status, tattoo and pax type codes are not counted as changes. The string != test is
        /// ordinal, so null against "" also counts as a change.
        /// </summary>
        public bool HasChanges => BookingClassNew != BookingClassOld ||
            FareBasisNew != FareBasisOld ||
            FareBasisChdNew != FareBasisChdOld ||
            FareBasisInfNew != FareBasisInfOld;

        [JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool IsAdtChanged => FareBasisNew != FareBasisOld;

        [JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool IsChdChanged => FareBasisChdNew != FareBasisChdOld;

        [JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool IsInfChanged => FareBasisInfNew != FareBasisInfOld;

        /// <summary>
        /// True when exactly one of the three fare bases differs. Since &amp;&amp; binds tighter
        /// than ||, each line is one complete case. No change gives false, and two or three changes
        /// also give false.
        /// </summary>
        public bool HasOnePaxTypeChanges => FareBasisNew != FareBasisOld && FareBasisChdNew == FareBasisChdOld && FareBasisInfNew == FareBasisInfOld ||
            FareBasisNew == FareBasisOld && FareBasisChdNew != FareBasisChdOld && FareBasisInfNew == FareBasisInfOld ||
            FareBasisNew == FareBasisOld && FareBasisChdNew == FareBasisChdOld && FareBasisInfNew != FareBasisInfOld;

        /// <summary>
        /// Gives 0 to 3, one for each fare basis pair that differs.
        /// </summary>
        public int NumberOfPaxTypeChanges {
            get {
                int result = 0;
                if (FareBasisNew != FareBasisOld) result += 1;
                if (FareBasisChdNew != FareBasisChdOld) result += 1;
                if (FareBasisInfNew != FareBasisInfOld) result += 1;
                return result;
            }
        }
        /// <summary>
        /// A child or infant change is flagged only when its new fare basis doesn't simply extend
        /// the new adult one. For example, adult "YOW" with child "YOWCH" sets no Children bit,
        /// while child "YOWX" against adult "MOW" does. A blank value on either side always flags.
        /// </summary>
        public PaxTypeFlags ChangesOnPaxTypes => 
            (FareBasisNew != FareBasisOld ? PaxTypeFlags.Adult : PaxTypeFlags.None) |
            (FareBasisChdNew != FareBasisChdOld && (string.IsNullOrWhiteSpace(FareBasisChdNew) || string.IsNullOrWhiteSpace(FareBasisNew) || !FareBasisChdNew.StartsWith(FareBasisNew)) ? PaxTypeFlags.Children : PaxTypeFlags.None) |
            (FareBasisInfNew != FareBasisInfOld && (string.IsNullOrWhiteSpace(FareBasisInfNew) || string.IsNullOrWhiteSpace(FareBasisNew) || !FareBasisInfNew.StartsWith(FareBasisNew)) ? PaxTypeFlags.Infant : PaxTypeFlags.None);

        /// <summary>
        /// A pax type counts as present when its new fare basis is non-null. An empty string still
        /// counts.
        /// </summary>
        public PaxTypeFlags PaxTypes =>
            (FareBasisNew != null ? PaxTypeFlags.Adult : PaxTypeFlags.None) |
            (FareBasisChdNew != null ? PaxTypeFlags.Children : PaxTypeFlags.None) |
            (FareBasisInfNew != null ? PaxTypeFlags.Infant : PaxTypeFlags.None);

        /// <summary>
        /// Converte em <see cref="String" />.
        /// </summary>
        /// <returns>Representação textual da instância.</returns>
        public override string ToString() => ToString(true);

        /// <summary>
        /// Converte em <see cref="String" />.
        /// </summary>
        /// <returns>Representação textual da instância.</returns>
        public string ToString(bool showStatus) {
            // Builds the fixed prefix: segment number, both airport codes run together, carrier,
            // then the flight number left-padded to four characters (for example "12" becomes "
            // 12"), then the departure in the US culture as day, upper-case month abbreviation and
            // 24-hour time.
            StringBuilder sb = new StringBuilder($"#{SegmentNo} {DepartureCode}{ArrivalCode} {MarketingCarrierCode}{FlightNumber?.PadLeft(4)} {DepartureTime.ToString("ddMMM HHmm", CultureDomain.USACultureInfo).ToUpperInvariant()} ");
            // For single-letter classes, the unchanged form "Y   " is as wide as the changed form
            // "Y->M", so the text that follows lines up.
            if (BookingClassOld != BookingClassNew) sb.AppendFormat("{0}->{1}", BookingClassOld, BookingClassNew); else sb.AppendFormat("{0}   ", BookingClassNew ?? BookingClassOld);
            if (showStatus) {
                // A null StatusNew still writes the " - " separator with nothing after it.
                sb.AppendFormat(" - {0}", StatusNew);
            }
            if (FareBasisOld != FareBasisNew) {
                // When exactly one pax type changed, its fare basis stays on the segment's line.
                // Otherwise each changed pax type starts a new line.
                if (!HasOnePaxTypeChanges) sb.AppendLine();
                // Falls back to the label "ADT" when no new adult pax type code is set. The child
                // and infant blocks below do the same with "CHD" and "INF".
                sb.AppendFormat("    {0}: {1}->{2}", AdtPaxTypeNew ?? "ADT", FareBasisOld, FareBasisNew);
            }
            if (FareBasisChdOld != FareBasisChdNew) {
                if (!HasOnePaxTypeChanges) sb.AppendLine();
                sb.AppendFormat("    {0}: {1}->{2}", ChdPaxTypeNew ?? "CHD", FareBasisChdOld, FareBasisChdNew);
            }
            if (FareBasisInfOld != FareBasisInfNew) {
                if (!HasOnePaxTypeChanges) sb.AppendLine();
                sb.AppendFormat("    {0}: {1}->{2}", InfPaxTypeNew ?? "INF", FareBasisInfOld, FareBasisInfNew);
            }
            return sb.ToString();
        }

        public string ToHtmlTableRows(bool showStatus, PaxTypeFlags headers) {
            StringBuilder sb = new StringBuilder();
            // Emits one cell each for number, route, flight and time, then booking class. That
            // makes five cells, which the list's header row spans when status is off. The padding
            // spaces become &nbsp; so HTML keeps the flight number's width.
            sb.Append($"<tr><td>#{SegmentNo}</td><td>{DepartureCode}{ArrivalCode}</td><td>{MarketingCarrierCode}{FlightNumber?.PadLeft(4).Replace(" ", "&nbsp;")}</td><td>{DepartureTime.ToString("ddMMM HHmm", CultureDomain.USACultureInfo).ToUpperInvariant()}</td>");
            if (BookingClassOld != BookingClassNew) sb.AppendFormat("<td>{0}&nbsp;&rarr;&nbsp;{1}</td>", BookingClassOld, BookingClassNew); else sb.AppendFormat("<td>{0}</td>", BookingClassNew ?? BookingClassOld);
            if (showStatus) {
                sb.AppendFormat("<td>{0}</td>", StatusNew);
            }
            // Only the pax columns named in headers are written, so every row has the same cells
            // as the list's header row, even where this segment has no value for a column.
            if ((headers & PaxTypeFlags.Adult) == PaxTypeFlags.Adult) {
                AppendPaxTypeCell(sb, "ADT", AdtPaxTypeNew, FareBasisOld, FareBasisNew);
            }
            if ((headers & PaxTypeFlags.Children) == PaxTypeFlags.Children) {
                AppendPaxTypeCell(sb, "CHD", ChdPaxTypeNew, FareBasisChdOld, FareBasisChdNew);
            }
            if ((headers & PaxTypeFlags.Infant) == PaxTypeFlags.Infant) {
                AppendPaxTypeCell(sb, "INF", InfPaxTypeNew, FareBasisInfOld, FareBasisInfNew);
            }
            sb.Append("</tr>");
            return sb.ToString();
        }

        private static void AppendPaxTypeCell(StringBuilder sb, string paxTypeBase, string paxTypeNew, string fareBasisOld, string fareBasisNew) {
            sb.Append("<td>");
            // The pax type code is shown only when PaxTypeHelper.EqualsPaxTypes reports it doesn't
            // match the column's base code. For example, a "CHD" column holding a child code that
            // matches "CHD" shows just the fare basis.
            if (!PaxTypeHelper.EqualsPaxTypes(paxTypeNew, paxTypeBase)) sb.AppendFormat("{0}: ", paxTypeNew);
            if (fareBasisOld != fareBasisNew) {
                sb.AppendFormat("{0}&nbsp;&rarr;&nbsp;{1}", fareBasisOld, fareBasisNew);
            } else {
                // An unchanged fare basis shows only its new value. A null value gives an empty
                // cell.
                sb.Append(fareBasisNew);
            }
            sb.Append("</td>");
        }
        public bool IsSimilar(object otherItem) {
            // An object that isn't a GdsSegmentRebook is never similar. Anything else goes to
            // SimilarAttribute.
            if (!(otherItem is GdsSegmentRebook other)) return false;
            return SimilarAttribute.IsSimilar(this, otherItem);
        }

        /// <summary>
        /// Unlike IsSimilar, these two pass the other object on without a type check.
        /// </summary>
        public string[] GetDifferences(object otherItem) {
            return SimilarAttribute.GetDifferences(this, otherItem); 
        }

        public ChangeBase GetChanges(object oldItem) {
            return SimilarAttribute.GetChanges(this, oldItem);
        }
    }
}
