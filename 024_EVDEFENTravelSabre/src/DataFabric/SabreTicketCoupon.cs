/*
 * Reads one coupon line of a Sabre ticket display into the base coupon fields. An ARUNK line sets
 * only the coupon number, with "ARUNK" as the departure code. Any other line must match the full
 * coupon pattern or a FormatException is thrown. Dates on the line carry no year and are resolved
 * against the ticket's issue date, or today's UTC date when that is missing.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    /// <summary>
    /// One coupon line of the Sabre electronic ticket display (CPN A/L FLT CLS DATE BRDOFF TIME ST
    /// F/B STAT, then NVB/NVA/BAG), or an ARUNK line, read into a ticket coupon.
    /// </summary>
    public class SabreTicketCoupon : GdsTicketCoupon
    {
        /// <summary>
        /// Columns are separated by one or more spaces. A blank date, time, status, NVB or NVA
        /// column is a single space. FLT may be "OPEN", and BRDOFF is the two three-letter airport
        /// codes run together.
        /// </summary>
        private static readonly Regex CouponLineRegex = new Regex(
            @"^\s*(?<CPN>\d+) +(?<AL>[A-Z0-9]{2}) +(?<FLT>\d+|OPEN) +(?<CLASS>[A-Z][A-Z]?) +(?<DATE>\d{2}[A-Z]{3}| ) +(?<BRDOFF>[A-Z]{6}) +(?<TIME>\d{3,4}[APN]{0,1}| ) +(?<ST>[A-Z]+| ) +(?<FB>[\w/]+) +(?<STAT>[\w\*]+)\s+NVB:(?<NVB> |\d{1,2}[A-Z]{3}\d{0,2}) *NVA:(?<NVA> |\d{1,2}[A-Z]{3}\d{0,2}) +BAG:(?<BAG>[^\r\n]+)",
            RegexOptions.CultureInvariant);

        private static readonly Regex ArunkLineRegex = new Regex(@"^\s*(?<CPN>\d+) +ARUNK\b", RegexOptions.CultureInvariant);

        public SabreTicketCoupon(GdsTicket ticket, string line)
            : base(ticket.TicketNo, 0)
        {
            var arunk = ArunkLineRegex.Match(line);
            if (arunk.Success)
            {
                // byte.Parse throws OverflowException for a coupon number above 255.
                CouponNo = byte.Parse(arunk.Groups["CPN"].Value, CultureInfo.InvariantCulture);
                DepartureCode = "ARUNK";
                return;
            }

            var m = CouponLineRegex.Match(line);
            if (!m.Success)
                throw new FormatException($"Not a Sabre ticket coupon line: {line}");

            CouponNo = byte.Parse(m.Groups["CPN"].Value, CultureInfo.InvariantCulture);
            CarrierCode = m.Groups["AL"].Value;
            // A flight number of "OPEN" is stored as null.
            FlightNo = m.Groups["FLT"].Value == "OPEN" ? null : m.Groups["FLT"].Value;
            BookingClass = m.Groups["CLASS"].Value;
            var boardOff = m.Groups["BRDOFF"].Value;
            // For example, BRDOFF "AAABBB" gives departure "AAA" and arrival "BBB".
            DepartureCode = boardOff.Substring(0, 3);
            ArrivalCode = boardOff.Substring(3, 3);
            // A blank status column, which is a single space, becomes null rather than an empty
            // string.
            StatusInfo = m.Groups["ST"].Value.Trim() is { Length: > 0 } st ? st : null;
            FareBasis = m.Groups["FB"].Value;
            CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeSabre(m.Groups["STAT"].Value);

            // Dates carry no year: they are the first such dates on or after the ticket's issue.
            var reference = ticket.IssuedDate ?? DateTime.UtcNow.Date;
            DepartureDateTime = ToDate(m.Groups["DATE"].Value, m.Groups["TIME"].Value, reference);
            NotValidBefore = ToDate(m.Groups["NVB"].Value, null, reference);
            NotValidAfter = ToDate(m.Groups["NVA"].Value, null, reference);
            // The trimmed baggage text is passed with null as the second argument.
            SetBaggage(m.Groups["BAG"].Value.Trim(), null);
        }

        private static DateTime? ToDate(string date, string time, DateTime reference)
        {
            // A blank column (a single space) gives null without calling the date helper.
            if (string.IsNullOrWhiteSpace(date)) return null;
            var value = date.Trim().ToDateTimeAfterReference(string.IsNullOrWhiteSpace(time) ? null : time.Trim(), reference);
            // A helper result equal to SqlDateTime.MinValue is treated as "no date".
            return value == System.Data.SqlTypes.SqlDateTime.MinValue.Value ? null : value;
        }
    }
}
