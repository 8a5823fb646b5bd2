/*
 * Sends an Amadeus cryptic "DO<segment number>" command and turns the reply text into the
 * operational flights and the check-in carrier of that segment. ReadSegmentInfoAsync stores the
 * command text in FunctionName and the optional organization id in a field. It then runs the base
 * CallAsync, which works with CallServiceAsync, GetErrorText and AnalyzeError, and passes the
 * reply text to the static ParseAsync. ParseAsync ignores every line before a "COMMENTS-" header,
 * joins each numbered comment entry with its continuation lines and matches each joined entry
 * against three patterns. FunctionName and _organizationId are per-instance state written before
 * each call, so concurrent reads on one instance would overwrite each other's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Command Cryptic DO<segment number> to read carrier codes information.
    /// </summary>
    public partial class Command_CrypticSegmentInfo : AmadeusFunctionBase<Command_CrypticReply>
    {
        /// <summary>
        /// Written by ReadSegmentInfoAsync and read by CallServiceAsync; a null or whitespace value
        /// leaves the security header's company name untouched.
        /// </summary>
        string _organizationId;

        /// <summary>
        /// Create class and set properties different from default. 
        /// </summary>
        public Command_CrypticSegmentInfo(AmadeusSession session) : base("Command_Cryptic_DO", GdsFunctionTypeEnum.Read, session, GdsBookingPartEnum.None)
        {
        }

        protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
        {
            // The host echoes "/$" plus the command, e.g. "/$DO3" for FunctionName "DO3"; finding
            // it (case-insensitive) yields null, other text is returned as the error, and a
            // missing text gives "unknown error".
            string rv = reply?.longTextString?.textStringDetails;
            return rv == null ? "unknown error" : (rv.IndexOf("/$" + FunctionName, StringComparison.OrdinalIgnoreCase) < 0 ? rv : null);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, Command_CrypticReply reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // A partial recovery with no delay is replaced by NoRepeat, keeping both messages;
            // every other result is returned unchanged.
            AnalyzeErrorResult rv = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            return (rv.Delay == TimeSpan.Zero && rv.ErrorResult == AnalyzeErrorResultEnum.RecoverPartial) ? AnalyzeErrorResult.NoRepeat(rv.ErrorMsg, rv.ErrorShortMsg) : rv;
        }

        protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
        {
            // Message function "F" and the command text itself, e.g. "DO2", make up the whole
            // request.
            Command_Cryptic command = new()
            {
                messageAction = new() { messageFunctionDetails = new() { messageFunction = "F" } },
                longTextString = new() { textStringDetails = FunctionName }
            };

            // The pattern both checks the session type and yields the typed session needed for
            // headers and the SOAP client.
            if (ASession is not AmadeusSession session)
                throw new ApplicationException("_session is not AmadeusSession");
            AmadeusWebServicesBinding service = new() { Url = session.Backend.BaseUrl + session.Backend.WSAP };
            // Headers are built per call from the session and context, so the company name change
            // below affects only this request's header object.
            session.PrepareHeaders(context, out Session sessionHeader, out TransactionFlowLink transactionHeader, out AMA_SecurityHostedUser securityHeader);
            if (!string.IsNullOrWhiteSpace(_organizationId))
            {
                if (securityHeader != null)
                    securityHeader.UserID.RequestorID.CompanyName.Value = _organizationId;
            }

            return service.Command_CrypticAsync(session.SessionSoapClient, command, sessionHeader, transactionHeader, securityHeader, GetLogItem(context));
        }

        /// <summary>
        /// Get operational carriers and check-in carriers for DO command.
        /// </summary>
        /// <returns>Segment info or null if the response has no text</returns>
        public async Task<AmadeusSegmentInfo> ReadSegmentInfoAsync(DataContext context, int segmentNumber, CancellationToken ct, string organizationId = null)
        {
            // FunctionName must be set before CallAsync because CallServiceAsync sends it and
            // GetErrorText looks for its echo; segment 4 gives "DO4".
            FunctionName = $"DO{segmentNumber}";
            _organizationId = organizationId;
            Command_CrypticReply answer = await CallAsync(context, ct).ConfigureAwait(false);
            // A null answer passes null text, which makes ParseAsync return null.
            return await ParseAsync(context, answer?.longTextString.textStringDetails, ASession, _logger, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Parse text with detail segment info.
        /// </summary>
        /// <param name="session">Session is needed to translate operated carier names into codes</param>
        /// <returns>Segment info with 0 or more operated flights or carrier codes and the check-in carrier code, or null if there is no text.</returns>
        public static async Task<AmadeusSegmentInfo> ParseAsync(DataContext context, string text, AmadeusSession session, ILogger logger, CancellationToken ct)
        {
            // Null, empty or whitespace text returns null rather than an empty result.
            if (string.IsNullOrWhiteSpace(text))
                return null;
            // Splitting on both CR and LF with empty entries removed keeps "\r\n" endings from
            // producing blank lines.
            string[] lines = text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> opFlights = new();
            string checkInCarrierCode = null;

            // Patterns are tried in order and the first match ends the entry: an operational leg
            // adds carrier plus flight ("AY" and "6467" give "AY6467"), an "OPERATED BY" name is
            // looked up as a carrier, otherwise a check-in counter line sets the check-in code.
            async Task ProcessLineAsync(string l)
            {
                Match m = OpLegRegex().Match(l);
                if (m.Success) // If we have flight number in the line, build flight designator from carrier and flight number.
                {
                    opFlights.Add(m.Groups["carrier"].Value + m.Groups["flight"].Value);
                    return;
                }
                m = OperationalRegex().Match(l);
                if (m.Success) // Operational carrier does not have flight number some times.
                {
                    string name = m.Groups["name"].Value.Trim();
                    try
                    {
                        // Lookup failures are logged and skipped so one unknown name does not fail
                        // the whole parse; a null carrier adds nothing.
                        Carrier carrier = await session.FindCarrierByNameAsync(context, name, ct).ConfigureAwait(false);
                        if (carrier != null)
                            opFlights.Add(carrier.Code);
                    } catch (Exception ex)
                    {
                        logger?.Error(ex, "Get operational carrier {CarrierName} from {Line}", name, l);
                    }
                    return;
                }
                m = ChkinRegex().Match(l);
                if (m.Success)
                {
                    // A later check-in match overwrites an earlier one, so the last such entry
                    // wins.
                    checkInCarrierCode = m.Groups["carrier"].Value;
                    return;
                }
            }

            // The flag turns on at the first header line and never turns off; the header line
            // itself and all lines before it are not parsed.
            bool commentsBlock = false;
            string commentLine = null;
            foreach (string line in lines)
            {
                if (!commentsBlock)
                {
                    if (CommentsBlockRegex().IsMatch(line))
                        commentsBlock = true;
                }
                else
                {
                    // A numbered line starts a new entry; any other line is appended with no
                    // separator, and before the first numbered line the null string grows into an
                    // entry from that text alone.
                    if (CommentsLineRegex().IsMatch(line))
                    {
                        if (commentLine == null)
                            commentLine = line;
                        else
                        {
                            // The previous entry is complete only once the next numbered line
                            // appears, so it is processed here.
                            await ProcessLineAsync(commentLine).ConfigureAwait(false);
                            commentLine = line;
                        }
                    }
                    else
                        commentLine += line;
                }
            }
            // The last entry has no following numbered line and would be lost without this call.
            if (commentLine != null)
                await ProcessLineAsync(commentLine).ConfigureAwait(false);

            // Distinct drops repeats, such as the same flight named by two entries.
            return new AmadeusSegmentInfo(opFlights.Distinct().ToArray(), checkInCarrierCode);
        }

        /// <summary>
        /// Matches a whole line such as "COMMENTS-1/": optional leading whitespace, "COMMENTS-",
        /// then only non-space characters; every pattern here has a 10000 ms match timeout.
        /// </summary>
        [GeneratedRegex(@"^\s*COMMENTS-\S*$",RegexOptions.Compiled, 10000)]
        private static partial Regex CommentsBlockRegex();

        [GeneratedRegex(@"^\s*\d+\.",RegexOptions.Compiled, 10000)]
        private static partial Regex CommentsLineRegex(); // Each comment begins with number(s) and next to them a dot.

        /// <summary>
        /// The name group takes all remaining text, so trailing words after the carrier name reach
        /// the lookup; Trim removes only outer whitespace.
        /// </summary>
        [GeneratedRegex(@"OPERATED BY\s+(?<name>.+)",RegexOptions.Compiled, 10000)]
        private static partial Regex OperationalRegex(); // operational carrier reterived without association to flight

        /// <summary>
        /// Two word characters then digits; the pattern has no anchors, so Multiline does not
        /// change its matches.
        /// </summary>
        [GeneratedRegex(@"OPERATIONAL LEG\s+(?<carrier>\w\w)\s+(?<flight>\d+)",RegexOptions.Compiled | RegexOptions.Multiline, 10000)] // operational carrier and flight number.
        private static partial Regex OpLegRegex();

        /// <summary>
        /// A hyphen and whitespace must come before the code, as in "- AY CHECKIN COUNTERS".
        /// </summary>
        [GeneratedRegex(@"-\s+(?<carrier>\w\w)\s+CHECKIN COUNTERS",RegexOptions.Compiled | RegexOptions.Multiline, 10000)] // check-in carrier code
        private static partial Regex ChkinRegex();

        /// <summary>
        /// Result of parsing Command_Cryptic DO output
        /// </summary>
        public record AmadeusSegmentInfo(string[] OperationalFlights, string CheckInCarrierCode);
    }
}
