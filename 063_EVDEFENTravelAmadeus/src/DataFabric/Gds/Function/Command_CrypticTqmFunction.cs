/*
 * Fetches a booking's optional services with Amadeus TQM cryptic commands sent through the SOAP
 * binding inside the caller's session. ReadOptionalServicesAsync sends a bare TQM and passes the
 * reply through Parse and ParseIndex. When the resulting services all lack a commercial name,
 * LoadTsmAsync issues TQM/M plus each service's tattoo. ParseTsm and ParseTsmSsrs then copy
 * header, passenger, RFIC and RFISC details from that reply onto the service. CallServiceAsync
 * builds its command from _tstNumber, which each caller assigns just before CallAsync, so the
 * instance holds per-request state and cannot serve overlapping requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public partial class Command_CrypticTqmFunction : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// Tattoo for the next command: null or whitespace sends TQM, and any other value sends
        /// TQM/M followed by it.
        /// </summary>
        private string _tstNumber;

        /// <summary>
        /// Registers with the base class under its own type name and the READ function type.
        /// </summary>
        public Command_CrypticTqmFunction(AmadeusSession session) : base(nameof(Command_CrypticTqmFunction),GdsFunctionTypeEnum.READ, session) { }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // Recomputed on every call, so a tattoo of 3 left by LoadTsmAsync yields TQM/M3 until
            // the field is reset.
            FunctionName = string.IsNullOrWhiteSpace(_tstNumber) ? "TQM" : "TQM/M" + _tstNumber;

            var rq = new Command_Cryptic
            {
                messageAction = new Command_CrypticMessageAction
                {
                    messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails
                    {
                        messageFunction = "F"
                    }
                },
                longTextString = new Command_CrypticLongTextString
                {
                    textStringDetails = FunctionName
                }
            };
            // The session check comes after the request is built but before any network object is
            // created.
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var binding = new AmadeusWebServicesBinding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };
            // The session fills its session, transaction and security headers, which travel with
            // the request so it runs in the same Amadeus session.
            ASession.PrepareHeaders(context,out var sessionH, out var transaction, out var security);



            return binding.Command_CrypticAsync(ASession.SessionSoapClient, rq,sessionH,transaction,security,GetLogItem(context));
        }
        /// <summary>
        /// Null means success: reply text containing /$TSM or /$M followed by a space, in any
        /// letter case. A reply without text reports 'unknown error', and any other text is passed
        /// back whole as the error.
        /// </summary>
        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            var answer = reply?.longTextString?.textStringDetails;
            if (answer == null)
                return "unknown error";

            if (answer.IndexOf("/$TSM ", StringComparison.OrdinalIgnoreCase) >= 0 || answer.IndexOf("/$M ", StringComparison.OrdinalIgnoreCase) >= 0)
                return null;

            return answer;
        }

        public async Task<GdsOptionalService[]> ReadOptionalServicesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // Reset so a tattoo left by an earlier TSM load does not turn this into a TQM/M
            // request.
            _tstNumber = null;
            var answer = await CallAsync(context,ct).ConfigureAwait(false);
            // A null reply stops here. A reply whose text is not an index listing makes Parse
            // return null, which is passed on.
            if (answer == null) return null;

            var services = Parse(answer.longTextString.textStringDetails, book);
            if (services?.Length > 0)
            {
                // Names are loaded from TSMs only when no service has one. The awaits run one
                // service at a time because each load overwrites _tstNumber.
                if (services.All(x => x.CommercialName == null))
                {
                    foreach (var service in services)
                    {
                        await LoadTsmAsync(context, service, book, ct).ConfigureAwait(false);
                    }
                }
            }

            return services;
        }

        private async Task LoadTsmAsync(DataContext context, GdsOptionalService service, GdsBooking book, CancellationToken ct)
        {
            // _tstNumber stays set to this tattoo after the method returns.
            _tstNumber = service.Tattoo;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Empty or missing reply text leaves the service unchanged.
            if (String.IsNullOrWhiteSpace(answer?.longTextString?.textStringDetails)) return;
            var lines = answer.longTextString.textStringDetails.Split('\n');
            if (lines.Length == 0) return;
            // Only a reply opening with /$TSM and a space is parsed. ParseTsm may stop part way,
            // leaving the fields it already set on the service.
            if (lines[0].IndexOf("/$TSM ", StringComparison.Ordinal) >= 0)
                ParseTsm(lines, book, service, context);
        }

        /// <summary>
        /// Each accessor forwards to a source-generated regex; none of these regexes sets a match
        /// timeout.
        /// </summary>
        private static Regex IndexRegex() => IndexRegexInstance();

        /// <summary>
        /// Index row pattern: idx, then pax (a dot before it is allowed), an optional T in the
        /// issued slot, then reason, paxname, currency, an amount of digits and dots, fop, lines,
        /// and one type letter among M, X, S, F and P, all separated by spaces.
        /// </summary>
        [GeneratedRegex(@"(?<idx>\d+) +\.?(?<pax>\d+) +(?<issued>T)? +(?<reason>[^ ]+) (?<paxname>[^ ]+) +(?<currency>[^ ]+) +(?<amount>[\d\.]+) +(?<fop>[^ ]+) +(?<lines>[^ ]+) +(?<type>M|X|S|F|P)", RegexOptions.Compiled)]
        private static partial Regex IndexRegexInstance();

        private static Regex TsmLineRegex() => TsmLineRegexInstance();
        /// <summary>
        /// Header example: '12 TYPE M ABC123 XY/15MAR ' gives idx 12, type M, pcc ABC123, sign XY
        /// and date 15MAR. A space after the date is required.
        /// </summary>
        [GeneratedRegex(@"(?<idx>\d+) +TYPE ?(?<type>M|X|S|F|P) +(?<pcc>[^ ]+) +(?<sign>[^ ]+)/(?<date>\d+[A-Z]{3}) +", RegexOptions.Compiled)]
        private static partial Regex TsmLineRegexInstance();

        private static Regex PaxLineRegex() => PaxLineRegexInstance();
        /// <summary>
        /// Anchored at both ends: optional leading spaces, digits, a dot, then at least one
        /// character of name.
        /// </summary>
        [GeneratedRegex(@"^ *(?<idx>\d+)\.(?<name>.+)$", RegexOptions.Compiled)]
        private static partial Regex PaxLineRegexInstance();

        //RFIC-L NON SPECIFIED RFIC
        private static Regex RficLineRegex() => RficLineRegexInstance();
        /// <summary>
        /// The code runs from RFIC- to the first space; the name is the rest of the line.
        /// </summary>
        [GeneratedRegex(@"RFIC-(?<code>[^ ]+) +(?<name>.+)$", RegexOptions.Compiled)]
        private static partial Regex RficLineRegexInstance();

        //   0. RFISC-ZZZZZ COMMERCIAL NAME IS MISSING                                L   1
        private static Regex CouponStartLineRegex() => CouponStartLineRegexInstance();
        /// <summary>
        /// Fixed-width coupon row: three or more leading spaces, an index and dot, RFISC- with
        /// exactly three code characters, a 56-character name column that still holds its padding,
        /// then L and the booking line number closing the line.
        /// </summary>
        [GeneratedRegex(@"^   +(?<idx>\d+)\. RFISC-(?<code>.{3}) (?<name>.{56}) +L +(?<line>\d+)$", RegexOptions.Compiled)]
        private static partial Regex CouponStartLineRegexInstance();

        private GdsOptionalService[] Parse(string text, GdsBooking book)
        {

            if (String.IsNullOrWhiteSpace(text)) return null;
            var lines = text.Split('\n');
            if (lines.Length == 0) return null;
            // The search is ordinal, so unlike in GetErrorText the /$M marker must be upper case
            // here. Any reply not opening with it gives null.
            if (lines[0].IndexOf("/$M ", StringComparison.Ordinal) >= 0)
                return ParseIndex(lines, book.Id);

            return null;
        }

        private GdsOptionalService[] ParseIndex(string[] lines, string bookingId)
        {
            List<GdsOptionalService> services = new();
            //take the lines starting with nnnn word
            foreach (var line in lines)
            {
                // Each line, header included, is tried against IndexRegex, and lines that do not
                // match are skipped.
                var match = IndexRegex().Match(line);
                if (!match.Success)
                {
                    continue;
                }
            }
            return services.ToArray();
        }

        private bool ParseTsm(string[] lines, GdsBooking book, GdsOptionalService service, DataContext context)
        {
            int idx = 0;
            while (idx < (lines?.Length ?? 0) && lines[idx].IndexOf("/$TSM", StringComparison.Ordinal) == -1)
                idx++;
            // No header line found, including a null array, means nothing is parsed.
            if (idx >= (lines?.Length ?? 0))
                return false;
            var match = TsmLineRegex().Match(lines[idx]);
            if (!match.Success)
            {
                _logger.Warning("Cannot parse TSM head line: {Line}", lines[idx]);
                return false;
            }
            // The header carries day and month only. When the parsed date is later than now it is
            // moved back a year, so a December date read in January becomes last December.
            service.Created = AmadeusDateHelper.GetDate(match.Groups["date"].Value);
            if (service.Created > DateTime.Now)
                service.Created = service.Created.Value.AddYears(-1);
            service.Pcc = match.Groups["pcc"].Value;
            service.Creator = match.Groups["sign"].Value;
            // The tattoo from the header replaces the one the request was sent with.
            service.Tattoo = match.Groups["idx"].Value;
            idx++; //go to the next line
            // Every type letter the header regex can capture lands in ParseTsmSsrs; the default
            // branch logs anything else and returns false.
            switch (match.Groups["type"].Value)
            {
                case "M": //SSR
                case "X":
                case "S":
                case "F":
                case "P":
                    return ParseTsmSsrs(lines, idx, service, book, context);
                default:
                    _logger.Warning("Unsupported TSM type {Type}",match.Groups["type"].Value);
                    return false; //others are not handled
            }
        }

        /// <summary>
        /// Reads the three lines after the header in fixed order: passenger, RFIC, then the RFISC
        /// coupon start. A mismatch on any of them logs that line and returns false, keeping
        /// whatever was already written to the service.
        /// </summary>
        private bool ParseTsmSsrs(string[] lines, int idx, GdsOptionalService service, GdsBooking book, DataContext context)
        {
            var match = PaxLineRegex().Match(lines[idx]);
            if (!match.Success)
            {
                _logger.Warning("ParseTsmSsrs: Cannot parse PAX name line: {Line}", lines[idx]);
                return false;
            }
            service.PaxIndex = match.Groups["idx"].Value;
            idx++; //go to next line
            match = RficLineRegex().Match(lines[idx]);
            if (!match.Success)
            {
                _logger.Warning("ParseTsmSsrs: Cannot parse RFIC line: {Line}", lines[idx]);
                return false;
            }
            service.RficCode = match.Groups["code"].Value;
            idx++; //go to next line
            match = CouponStartLineRegex().Match(lines[idx]);
            if (!match.Success)
            {
                _logger.Warning("ParseTsmSsrs: Cannot parse RFISC line: {Line}", lines[idx]);
                return false;
            }
            List<GdsOptionalServiceCoupon> coupons = new();
            var couponIndex = match.Groups["idx"].Value;
            service.RficSubcode = match.Groups["code"].Value;
            // Trimming removes the column padding, so a name column of spaces only becomes empty.
            service.CommercialName = match.Groups["name"].Value.Trim();
            var lineNoIndex = match.Groups["line"].Value.Trim();
            // An empty name is looked up in Rfisc.Default by RFIC code and subcode; no entry
            // leaves CommercialName null.
            if (string.IsNullOrWhiteSpace(service.CommercialName))
                service.CommercialName = EVDEFEN.Travel.Rfic.Rfisc.Default.GetRfisc(service.RficCode,service.RficSubcode,context)?.CommercialName ;

            int.TryParse(lineNoIndex, out var ssrLineNumber);
            var ssr = book.SpecialServiceRequests?.FirstOrDefault(x => x.Line == ssrLineNumber);
            // True once all three lines have matched.
            return true;
        }
    }
}
