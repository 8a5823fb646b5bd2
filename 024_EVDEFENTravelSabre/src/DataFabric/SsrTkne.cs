/*
 * Parses one Sabre special-service TKNE record into flat string properties. The constructor joins
 * the service's text lines and tries the full pattern, which includes a flight segment, before
 * falling back to a pattern with only the status and ticket. If neither pattern matches, it
 * throws. Both regexes are built lazily once and shared by all instances.
 */
using System;
using System.Text.RegularExpressions;
using webservices.sabre;
using System.Linq;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    public class SsrTkne
    {
        /// <summary>
        /// One lock guards the creation of both cached regexes, and each getter takes it on every
        /// access, not only on the first build.
        /// </summary>
        private static readonly object TextRegexLock = new object();

        /// <summary>
        /// Fallback pattern for text that has no route, flight or date: two status letters, one
        /// digit, then an optional ticket suffix.
        /// </summary>
        private const string TkneShortRegExp = @"(?<status>[A-Z]{2})\d(?:[/\.](?<inf>INF)?(?<ticketno>\d{13})C(?<coupon>[1-4])(?:/(?<conjFrom>\d{3})-(?<conjTo>\d{3}))?)?";
        /// <summary>
        /// Example: "HK1 LHRJFK0100Y12MAR/1234567890123C1/124-125" yields status HK, origin LHR,
        /// dest JFK, flight 0100, bookcode Y, date 12MAR, ticketno 1234567890123, coupon 1,
        /// conjFrom 124 and conjTo 125.
        /// </summary>
        private const string TkneRegExp = @"(?<status>[A-Z]{2})\d\s(?<origin>[A-Z]{3})(?<dest>[A-Z]{3})(?<flight>\d{4})(?:A)?(?<bookcode>[A-Z])(?<date>\d\d[A-Z]{3})(?:[/\.](?<inf>INF)?(?<ticketno>\d{13})C(?<coupon>[1-4])(?:/(?<conjFrom>\d{3})-(?<conjTo>\d{3}))?)?";
        private static Regex _shortTextRegex;
        private static Regex _textRegex;

        private static Regex TextRegex
        {
            get
            {
                lock (TextRegexLock)
                {
                    if (_textRegex == null)
                        _textRegex = new Regex(TkneRegExp, RegexOptions.Multiline | RegexOptions.Compiled |
                            RegexOptions.Singleline | RegexOptions.CultureInvariant);

                    return _textRegex;
                }
            }
        }

        private static Regex ShortTextRegex
        {
            get
            {
                lock (TextRegexLock)
                {
                    if (_shortTextRegex == null)
                        _shortTextRegex = new Regex(TkneShortRegExp, RegexOptions.Multiline | RegexOptions.Compiled |
                            RegexOptions.Singleline | RegexOptions.CultureInvariant);

                    return _shortTextRegex;
                }
            }
        }

        /// <summary>
        /// When Airline or PersonName is null, CarrierCode or PaxIndexes stays null.
        /// </summary>
        public SsrTkne(TravelItineraryReadRSTravelItinerarySpecialServiceInfoService service)
        {
            if (service.Airline != null)
                this.CarrierCode = service.Airline.Code;

            if (service.PersonName != null)
                this.PaxIndexes = service.PersonName.Select(p => p.NameNumber).ToArray();

            // The patterns have no anchors, so the first match anywhere in the joined text is
            // used.
            string text = String.Join("\r\n", service.Text);

            var match = TextRegex.Match(text);
            if (match.Success)
            {
                this.Status = match.Groups["status"].Value;
                this.Origin = match.Groups["origin"].Value;
                this.Destination = match.Groups["dest"].Value;
                this.Flight = match.Groups["flight"].Value;
                this.BookCode = match.Groups["bookcode"].Value;
                this.DepartureDate = match.Groups["date"].Value;

                // Coupon and ticket number sit in the same optional suffix, so without that suffix
                // both stay null rather than empty.
                if (match.Groups["coupon"].Success)
                    this.Coupon = match.Groups["coupon"].Value;

                if (match.Groups["ticketno"].Success)
                {
                    this.TicketNo = this.RealTicketNo = match.Groups["ticketno"].Value;
                }

                this.IsInfant = match.Groups["inf"].Success;

                // Conjunction keeps only the three-digit ending of the last ticket in the range.
                this.Conjunction = match.Groups["conjTo"].Success ? match.Groups["conjTo"].Value : null;
                if (match.Groups["conjFrom"].Success)
                {
                    // Example: 1234567890123 with /124-125 gives the first ten digits 1234567890
                    // plus 124, so RealTicketNo is 1234567890124.
                    this.RealTicketNo = this.RealTicketNo?.Substring(0, 10) + match.Groups["conjFrom"].Value;
                }
            }
            else {
                // On this path, Origin, Destination, Flight, BookCode and DepartureDate stay null,
                // IsInfant stays false and Conjunction stays null.
                match = ShortTextRegex.Match(text);
                if (match.Success)
                {
                    this.Status = match.Groups["status"].Value;

                    if (match.Groups["coupon"].Success)
                        this.Coupon = match.Groups["coupon"].Value;

                    if (match.Groups["ticketno"].Success)
                    {
                        this.TicketNo = this.RealTicketNo = match.Groups["ticketno"].Value;
                    }
                }
                else
                {
                    // The message carries the full joined text, so the input that failed to match
                    // can be seen.
                    throw new NotImplementedException("Cannot parse TKNE text: \"" + text + "\". Regex adjustment required.");
                }
            }
        }


        public string CarrierCode { get; private set; }
        public string[] PaxIndexes { get; private set; }

        /// <summary>
        /// Same as TicketNo unless a conjunction range was parsed on the full pattern.
        /// </summary>
        public string RealTicketNo { get; private set; }
        public string TicketNo { get; private set; }
        public string Conjunction { get; private set; }
        public string Coupon { get; private set; }

        public string Status { get; private set; }
        public string Origin { get; private set; }
        public string Destination { get; private set; }
        public string Flight { get; private set; }
        public string BookCode { get; private set; }
        public string DepartureDate { get; private set; }
        public bool IsInfant { get; private set; }

    }
}
