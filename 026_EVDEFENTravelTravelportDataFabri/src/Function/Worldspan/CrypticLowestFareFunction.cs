/*
 * Runs a Worldspan lowest-fare terminal command for a booking and turns the fare table in the
 * reply into one GdsEvaluation per passenger-type line. The constructor builds three shared
 * regexes once, under a lock. GetLowestFareAsync builds the command and calls the terminal. It
 * then scans the lines before the "TICKET" header for a default validating carrier and reads the
 * four currency codes from the header. Each following passenger line is parsed until the *TTL
 * summary line. OnGetErrorText classifies the raw reply and returns null when the fare header is
 * present.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Utility;
using EVDEFEN.Travelport.Utility;
using EVDEFEN.Travel.Processor.Queries;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    public class CrypticLowestFareFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Static regexes shared by every instance; volatile so that the double-checked set-up in
        /// the constructor makes them visible to other threads once assigned.
        /// </summary>
        private static volatile Regex _regexpHeader;
        private static volatile Regex _regexpLine;
        private static volatile Regex _defaultCarrierRegex;

        public CrypticLowestFareFunction(UapiSessionBase session)
            : base("4PLFQ", GdsFunctionTypeEnum.Worldspan, session)
        {
            // _defaultCarrierRegex is assigned last, so once it is non-null the other two are
            // already set; testing it outside the lock avoids taking the lock on every later
            // construction.
            if (_defaultCarrierRegex == null)
            {
                lock (_initLock)
                {
                    if (_defaultCarrierRegex == null)
                    {
                        // Worked example: "TICKET     BASE USD  EV EUR  TX/FEE USD  TKT TTL USD"
                        // gives base=USD, equiv=EUR, tax=USD, total=USD; without the EV part the
                        // equiv group is unmatched. "TKT TTL" must have exactly one space inside
                        // it and one whitespace character before the total currency.
                        _regexpHeader = new Regex(
                            @"TICKET\s+BASE\s+(?<base>[A-Z]{3})(?:\s+EV\s+(?<equiv>[A-Z]{3}))?\s+TX/FEE\s+(?<tax>[A-Z]{3})\s+TKT TTL\s(?<total>[A-Z]{3})",
                            RegexOptions.Compiled, TimeSpan.FromSeconds(5));

                        // Two alternatives: a passenger line (three-character type plus two-digit
                        // count, then the amounts) or the *TTL summary line, which is told apart
                        // by the totalmark group. The total on a passenger line is required, as on
                        // the *TTL line.
                        _regexpLine = new Regex(
                           @"(?<pax>[A-Z0-9]{3})(?<count>\d{2})\s+(?<base>\d+\.?\d*)(?:\s+(?<equiv>\d+\.?\d*))?\s+(?<tax>\d+\.?\d*)\s+(?<total>\d+\.?\d*)\s*$|(?<totalmark>\*TTL)\s+(?<base>\d+\.?\d*)(?:\s+(?<equiv>\d+\.?\d*))?\s+(?<tax>\d+\.?\d*)\s+(?<total>\d+\.?\d*)\s*$",
                            RegexOptions.Compiled | RegexOptions.Singleline, TimeSpan.FromSeconds(5));
                        // Captures the two word characters after the phrase; this is the only one
                        // of the three regexes built without a match timeout.
                        _defaultCarrierRegex = new Regex(
                            @"VALIDATING CARRIER DEFAULT (?<carrier>\w\w)",
                            RegexOptions.Compiled | RegexOptions.Singleline);
                    }
                }
            }
        }

        /// <summary>
        /// A reply with an exact "REENTER" or "LOAD IN PROGRESS" line returns that word. A reply
        /// containing a fare header returns null. Any other reply returns all its lines joined with
        /// CRLF. A response without text also returns null. The status checks run before the header
        /// check, so a reply with both reports the status.
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (response.TerminalCommandResponse != null && response.TerminalCommandResponse.Text != null)
            {
                var lines = response.TerminalCommandResponse.Text;

                if (lines.Any(s => "REENTER".Equals(s)))
                    return "REENTER";
                if (lines.Any(s => "LOAD IN PROGRESS".Equals(s)))
                    return "LOAD IN PROGRESS";
                // The prefix has exactly five spaces between TICKET and BASE. The header regex
                // accepts any whitespace, but this test and the scan in GetLowestFareAsync need
                // the fixed spacing.
                if (lines.Any(s => s.StartsWith("TICKET     BASE", StringComparison.Ordinal)))
                    return null;
                return string.Join("\r\n", lines);
            }
            return null;
        }

        public async Task<GdsEvaluation[]> GetLowestFareAsync(DataContext context, string sessionToken, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
        {
            // FunctionName holds the full command text, built from the booking and the pricing; it
            // is what gets sent below.
            FunctionName = CommandBuilder.Build4PLFQ(context, book, pricing, null, null);

            // The booking's flight segments. They are later filtered down to those named in the
            // pricing's descriptors.
            var rfs = book.GetRealFlightSegments(context, false);

            var result = new System.Collections.Generic.List<GdsEvaluation>();

            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            // A null or empty reply, or a reply with no "TICKET" line, makes the method return
            // null. A header line the regex rejects gives an empty array instead.
            if (resp != null && resp.Length != 0)
            {
                var i = 0;
                string issuingCarrier = null;

                // Each matching carrier line overwrites issuingCarrier, so the last one before the
                // header wins; it stays null when none is found.
                while (i < resp.Length && !resp[i].StartsWith("TICKET     ", StringComparison.Ordinal))
                {
                    var m = _defaultCarrierRegex.Match(resp[i]);
                    if (m.Success)
                    {
                        issuingCarrier = m.Groups["carrier"].Value;
                    }
                    i++;
                }

                if (i < resp.Length)
                {
                    var m = _regexpHeader.Match(resp[i]);
                    if (m.Success)
                    {
                        var baseCurrency = m.Groups["base"].Value;
                        var equivCurrency = m.Groups["equiv"].Success ? m.Groups["equiv"].Value : null;
                        var taxCurrency = m.Groups["tax"].Value;
                        var totalCurrency = m.Groups["total"].Value;

                        i++;

                        // Lines that match neither alternative, such as blank or wrapped text, are
                        // skipped rather than ending the table.
                        while (i < resp.Length)
                        {
                            m = _regexpLine.Match(resp[i]);

                            if (m.Success)
                            {
                                // The summary line ends the table; its amounts never become an
                                // evaluation.
                                if (m.Groups["totalmark"].Success)
                                {
                                    break; // stop at *TTL
                                }

                                // Amounts are passed as captured text with the currencies from the
                                // header. Example: "ADT01   100.00  25.50   125.50" has only three
                                // amounts, so the optional equiv group backs off, giving base
                                // 100.00, tax 25.50 and total 125.50. equivFare then gets the
                                // unmatched group's empty value and a null currency.
                                var total = new MoneyValue(m.Groups["total"].Value, totalCurrency);
                                var baseFare = new MoneyValue(m.Groups["base"].Value, baseCurrency);
                                var equivFare = new MoneyValue(m.Groups["equiv"].Value, equivCurrency);
                                var taxesTotal = new MoneyValue(m.Groups["tax"].Value, taxCurrency);
                                var paxTypeCode = m.Groups["pax"].Value;

                                // Rebuilt for each passenger line, but the result is the same for
                                // every line because the filter depends only on rfs and the
                                // pricing.
                                var flightSegmentValuedDescriptors = new System.Collections.Generic.List<FlightSegmentValuedDescriptor>();

                                if (rfs != null)
                                {
                                    foreach (var segment in rfs)
                                    {
                                        // A segment is kept only if some pricing descriptor Equals
                                        // it; with no descriptors, nothing is kept.
                                        if (pricing.FlightSegmentDescriptors.All(d => !d.Equals(segment)))
                                        {
                                            continue;
                                        }

                                        flightSegmentValuedDescriptors.Add(new FlightSegmentValuedDescriptor(segment));
                                    }
                                }

                                // Exact match on the passenger type code first. Only if that finds
                                // nobody does it fall back to PaxTypesComparer.Default equality.
                                var paxIndexes = book.GetPassengers(context, false).Where(pax => pax.OriginalPaxType == paxTypeCode).Select(pax => pax.PaxIndex).ToArray(); // ExtraChild and Child
                                if (paxIndexes.Length == 0) // EMP and EMD
                                    paxIndexes = book.GetPassengers(context, false).Where(pax => PaxTypesComparer.Default.Equals(pax.OriginalPaxType, paxTypeCode)).Select(pax => pax.PaxIndex).ToArray(); // ExtraChild and Child
                                // Tattoo text is the session's current PCC, "*", then its
                                // MineSignature.
                                var tattoo = this._session.CurrentPCC + "*" + this._session.MineSignature;

                                // The signature argument comes through a cast of UapiSession to
                                // GdsSession, which throws InvalidCastException for any other
                                // session type. Each evaluation is stamped with DateTime.UtcNow at
                                // the moment it is built.
                                var pq = new GdsEvaluation(
                                    pricing.Index,
                                    tattoo,
                                    GdsEnum.Worldspan,
                                    pricing.PCC,
                                    ((GdsSession)UapiSession).MineSignature,
                                    issuingCarrier,
                                    false,
                                    null,
                                    DateTime.UtcNow,
                                    paxTypeCode,
                                    paxIndexes,
                                    flightSegmentValuedDescriptors.ToArray(),
                                    baseFare, equivFare, taxesTotal, total,
                                    null, null, null,
                                    null, null, null, null,
                                    null, null, null, null,
                                    pricing.CorporateCodes, pricing.ForceCorporateCodesUse, pricing.TourCode, pricing.TourCodeType, pricing.ForcedTourCode, pricing.ItModifier, pricing as GdsPricing);

                                result.Add(pq);
                            }
                            i++;
                        }
                    }

                    return result.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// Maps a cabin to a one-letter code: PremiumEconomy "P", Business "C", First "F". None and
        /// Economy return null, and any value outside the enum's named cases throws.
        /// </summary>
        private static string GetWorldspanCabinClass(CabinClassEnum cabin)
        {
            string _class = null;
            switch (cabin)
            {
                case CabinClassEnum.None:
                    break;
                case CabinClassEnum.Economy:
                    break;
                case CabinClassEnum.PremiumEconomy:
                    _class = "P";
                    break;
                case CabinClassEnum.Business:
                    _class = "C";
                    break;
                case CabinClassEnum.First:
                    _class = "F";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return _class;
        }

        /// <summary>
        /// Being a static field initialiser, it runs before any constructor, so it is set by the
        /// time the constructor locks on it, even though it is declared last.
        /// </summary>
        private static readonly object _initLock = new object();
    }
}
