/*
 * Issues an EMD against a ticket with the EMDI command and collects the EMD numbers from the
 * reply. IssueEmdAsync builds the command, stores it in FunctionName, sends it through the base
 * terminal call and hands the lines to ParseResult. OnGetErrorText treats a reply as successful
 * only when some line contains "EMD GENERATED".
 */
using System.Text;
using System.Text.RegularExpressions;
using webservices.travelport;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticEmdIssueFunction : CrypticFunctionBase
{
    public CrypticEmdIssueFunction(UapiSessionBase session) : base("EMDI#IC", GdsFunctionTypeEnum.BookingFunctions, session)
    {
    }

    /// <summary>
    /// A missing text array gives "No response". Otherwise, when the success phrase is absent, all
    /// lines joined with CRLF become the error text.
    /// </summary>
    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text == null)
            return "No response";

        if (response.TerminalCommandResponse.Text.Any((x) => x.IndexOf("EMD GENERATED", StringComparison.Ordinal) >= 0))
            return null;

        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }

    /// <summary>
    /// Built once under this class's own RegexLock, with a second null check inside the lock. It
    /// matches any run of 13 digits, so a longer digit run yields its first 13.
    /// </summary>
    private static volatile Regex _numberRegex;
    private static Regex NumberRegex
    {
        get
        {
            if (_numberRegex != null)
                return _numberRegex;

            lock (RegexLock)
            {
                if (_numberRegex != null)
                    return _numberRegex;

                _numberRegex = new Regex(
                        @"(?<number>\d{13})",

                        RegexOptions.Compiled);
                return _numberRegex;
            }
        }
    }

    public async Task<string[]> IssueEmdAsync(DataContext context, string sessionToken, string ticketNumber, string paxCrypticIndex, int[] segments, string rficCode, CancellationToken ct)
    {
        FunctionName = BuildCommand(ticketNumber, paxCrypticIndex, segments, rficCode);
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        return ParseResult(resp, ticketNumber);
    }

    /// <summary>
    /// A null reply gives null. Lines with no qualifying number add nothing, so the array may be
    /// empty.
    /// </summary>
    private string[] ParseResult(string[] lines, string ticketNumber)
    {
        if (lines == null)
            return null;
        var list = new List<string>();
        foreach (var line in lines)
        {
            // The first 13-digit run on each line that is not the ticket number echoed in the
            // reply is taken as an EMD number.
            var number = NumberRegex.Matches(line).Select(m => m.Groups["number"].Value).FirstOrDefault(n => n != ticketNumber);
            if (number != null)
                list.Add(number);
        }

        return list.ToArray();
    }

    /// <summary>
    /// The passenger and reason parts are added only when non-blank, and the ticket always comes
    /// last. Example: passenger "1", reason "C" and ticket T give "EMDI#N1#RC#ICT"; with both
    /// blank, the result is "EMDI#ICT".
    /// </summary>
    private static string BuildCommand(string ticketNumber, string paxCrypticIndex, int[] segmentNumbers, string rficCode)
    {
        var b = new StringBuilder("EMDI");
            
        if (!string.IsNullOrWhiteSpace(paxCrypticIndex))
        {
            b.Append("#N");
            b.Append(paxCrypticIndex);
        }

        if (!string.IsNullOrWhiteSpace(rficCode))
        {
            b.Append("#R");
            b.Append(rficCode);
        }

        b.Append("#IC");
        b.Append(ticketNumber);

        return b.ToString();
    }

    private static readonly object RegexLock = new object();
}
