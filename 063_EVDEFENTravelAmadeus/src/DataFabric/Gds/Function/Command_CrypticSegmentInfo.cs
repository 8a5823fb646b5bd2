/*
 * Issues the Amadeus cryptic "DO<segment number>" command for one booking segment and extracts
 * operational flights and the check-in carrier from the reply text. ReadSegmentInfoAsync sets
 * FunctionName and the organization id, then runs the base CallAsync. CallAsync relies on
 * CallServiceAsync to send the request and on GetErrorText and AnalyzeError to judge the reply.
 * ParseAsync then reads the numbered comment entries after the "COMMENTS-" header. Both values
 * written by ReadSegmentInfoAsync stay on the instance until the next read.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public partial class Command_CrypticSegmentInfo : AmadeusFunctionBase<Command_CrypticReply>
{
    /// <summary>
    /// OperationalFlights mixes designators like "AY6467" with bare carrier codes from name
    /// lookups; CheckInCarrierCode stays null when no check-in entry matches.
    /// </summary>
    public record AmadeusSegmentInfo(string[] OperationalFlights, string CheckInCarrierCode);

    /// <summary>
    /// Null or whitespace means the security header's company name is not overwritten.
    /// </summary>
    private string _organizationId;

    public Command_CrypticSegmentInfo(AmadeusSession session)
        : base("Command_Cryptic_DO", GdsFunctionTypeEnum.Read, session)
    {
    }

    protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
    {
        // Text containing "/$" plus the command, e.g. "/$DO5", counts as an echo and yields null;
        // other text is the error, and no text gives "unknown error".
        if (reply?.longTextString?.textStringDetails is { } test)
        {
            if (test.IndexOf("/$" + FunctionName, StringComparison.OrdinalIgnoreCase) >= 0)
                return null;

            return test;
        }

        return "unknown error";
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, Command_CrypticReply reply, DataContext context,
        string errorShortMessage = null, string errorDescription = null)
    {
        var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

        // A plain error with zero delay becomes NoRepeat, keeping both messages; other outcomes
        // pass through.
        if (result.Delay == TimeSpan.Zero && result.ErrorResult == AnalyzeErrorResultEnum.Error)
            return AnalyzeErrorResult.NoRepeat(result.ErrorMsg, result.ErrorShortMsg);

        return result;
    }

    protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
    {
        // The request holds only message function "F" and the command text such as "DO2".
        Command_Cryptic parameters = new()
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

        // Any session type other than AmadeusSession throws before headers are prepared.
        if (ASession is not AmadeusSession session)
            throw new ApplicationException("_session is not AmadeusSession");

        var binding = new AmadeusWebServicesBinding
        {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };

        session.PrepareHeaders(context, out Session amadeusSession, out TransactionFlowLink transactionId, out AMA_SecurityHostedUser user);

        // The company name is replaced only when an id is supplied and a security header exists.
        if (!String.IsNullOrWhiteSpace(_organizationId) && user != null)
            user.UserID.RequestorID.CompanyName.Value = _organizationId;

        return binding.Command_CrypticAsync(session.SessionSoapClient, parameters, amadeusSession, transactionId, user,
            base.GetLogItem(context));
    }

    public async Task<AmadeusSegmentInfo> ReadSegmentInfoAsync(DataContext context, int segmentNumber, CancellationToken ct,
        string? organizationId = null)
    {
        // Must precede CallAsync since the request text and the echo check both read FunctionName;
        // segment 7 gives "DO7".
        this.FunctionName = $"DO{segmentNumber}";
        _organizationId = organizationId;

        var answer = await this.CallAsync(context, ct)
                               .ConfigureAwait(false);

        // A null answer gives null text and therefore a null result.
        return await ParseAsync(context, answer?.longTextString.textStringDetails, ASession, _logger, ct)
            .ConfigureAwait(false);
    }

    public static async Task<AmadeusSegmentInfo> ParseAsync(DataContext context, string? text, AmadeusSession session, Serilog.ILogger logger, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(text))
            return null;

        // CR and LF both split, and dropped empty entries stop "\r\n" from producing blank lines.
        var lines = text.Split(['\n', '\r'], StringSplitOptions.RemoveEmptyEntries);

        List<string> opFlights = [];
        string? checkInCarrierCode = null;
        var commentsBlock = false;
        string? commentLine = null;

        foreach (var line in lines)
        {
            // Lines are skipped until the first header line, which is itself skipped; the flag
            // then stays set.
            if (!commentsBlock)
            {
                if (CommentsBlockRegex()
                    .IsMatch(line))
                    commentsBlock = true;

                continue;
            }

            // A numbered line opens a new entry; other lines are appended without a separator, so
            // " 1.X OPERATIONAL LEG" then "  AY 6467" joins into one entry that the leg pattern
            // matches.
            if (CommentsLineRegex()
                .IsMatch(line))
            {
                if (commentLine == null)
                    commentLine = line;
                else
                {
                    // The pending entry is finished once the next numbered line arrives.
                    await ProcessLine(commentLine)
                        .ConfigureAwait(false);

                    commentLine = line;
                }
            }
            else
                commentLine += line;
        }

        // Flushes the final entry, which no later numbered line would trigger.
        if (commentLine != null)
            await ProcessLine(commentLine)
                .ConfigureAwait(false);

        // Distinct removes a flight or carrier reported by more than one entry.
        return new AmadeusSegmentInfo(opFlights.Distinct()
                                               .ToArray(), checkInCarrierCode);

        // Checks the leg pattern, then "OPERATED BY", then check-in, stopping at the first match,
        // so an entry holding both a leg and an operator name adds only the leg.
        async Task ProcessLine(string l) // Covers e.g. ">COMMENTS-1/ 2.AL869V15DECAH-HEL/17:00 OPERATED BY  FINNAIR OYJ HELSINKI 0.8KM OTHER FLIGHTS IN ITINERARY....THE FOLL LINK SRV ARE ALSO SGNED - 1.1H    AV OPERATIONAL LEG   AY  6467 15/12/2016 97   COMMENTS-2/ HELSINKI   - CIT   AY - CHECKIN COUNTERS   300-399   COMMENTS-3/ GATES DIRECTIONS ..."
        {
            Match m = OpLegRegex()
                .Match(l);

            if (m.Success)
            {
                opFlights.Add(m.Groups["carrier"].Value + m.Groups["flight"].Value);
                return;
            }

            m = OperationalRegex()
                .Match(l);

            if (m.Success)
            {
                string name = m.Groups["name"].Value.Trim();

                try
                {
                    // An exception is logged and swallowed so parsing continues; an unknown name
                    // returning null adds nothing.
                    var carrier = await session.FindCarrierByNameAsync(context, name, ct)
                        .ConfigureAwait(false);

                    if (carrier != null)
                        opFlights.Add(carrier.Code);
                }
                catch (Exception ex)
                {
                    logger?.Error(ex, "Get operational carrier {CarrierName} from {Line}", name, l);
                    // ignore
                }

                return;
            }

            m = ChkinRegex()
                .Match(l);

            if (m.Success)
            {
                // Each later check-in entry overwrites this value.
                checkInCarrierCode = m.Groups["carrier"].Value;
            }
        }
    }

    /// <summary>
    /// A whole line like "COMMENTS-1/" with only non-space characters after the hyphen.
    /// </summary>
    [GeneratedRegex(@"^\s*COMMENTS-\S*$", RegexOptions.Compiled)]
    private static partial Regex CommentsBlockRegex();

    [GeneratedRegex(@"^\s*\d+\.", RegexOptions.Compiled)]
    private static partial Regex CommentsLineRegex();

    /// <summary>
    /// Captures the rest of the text after the keyword, including words past the carrier name.
    /// </summary>
    [GeneratedRegex(@"OPERATED BY\s+(?<name>.+)", RegexOptions.Compiled)]
    private static partial Regex OperationalRegex();

    /// <summary>
    /// Carrier is two word characters and the flight is digits only; the pattern has no anchors, so
    /// Multiline does not change its matches.
    /// </summary>
    [GeneratedRegex(@"OPERATIONAL LEG\s+(?<carrier>\w\w)\s+(?<flight>\d+)", RegexOptions.Compiled | RegexOptions.Multiline)]
    private static partial Regex OpLegRegex();

    /// <summary>
    /// Requires "-" and whitespace before the two-character code, as in "- AY CHECKIN COUNTERS".
    /// </summary>
    [GeneratedRegex(@"-\s+(?<carrier>\w\w)\s+CHECKIN COUNTERS", RegexOptions.Compiled | RegexOptions.Multiline)]
    private static partial Regex ChkinRegex();
}
