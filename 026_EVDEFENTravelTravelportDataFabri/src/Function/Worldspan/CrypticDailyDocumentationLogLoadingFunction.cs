/*
 * Loads the daily documentation log for a date in two reports, DDP and DDS, and turns each reply
 * line into a DailyDocumentationLogRow. The Call...Async methods build the command from the date
 * and an optional start row, send it through the base terminal call and parse the reply with the
 * matching pattern. The CallRaw variants return the lines unparsed and also store the command in
 * FunctionName. Error text from OnGetErrorText goes through AnalyzeError, which lets known
 * end-of-data replies pass.
 */
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using webservices.travelport;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticDailyDocumentationLogLoadingFunction : CrypticFunctionBase
{
    public CrypticDailyDocumentationLogLoadingFunction(UapiSessionBase session) : base("DD*", GdsFunctionTypeEnum.GeneralFunctions, session)
    {
    }

    /// <summary>
    /// Only a two-line reply is treated as carrying an error, and then its first line is the error
    /// text. A reply of any other length gives null.
    /// </summary>
    protected override string OnGetErrorText(TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text?.Length == 2)
            return response.TerminalCommandResponse.Text[0];
        return null;
    }

    /// <summary>
    /// Texts are trimmed and compared exactly. "ITEM NBR NOT FOUND" and "NO ACTIVITY THIS DATE" map
    /// to Ok. "CK DTE" stops without a repeat as the end of the report period. Other non-blank
    /// texts go to the base analysis, and blank text is Ok.
    /// </summary>
    protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. AnalyzeError. errorText={ErrorText}; errorShortMessage={ErrorShortMessage}", 
            errorText, errorShortMessage);

        if (!string.IsNullOrWhiteSpace(errorText) && errorText.Trim() == "ITEM NBR NOT FOUND")
            return AnalyzeErrorResult.Ok();
        if (!string.IsNullOrWhiteSpace(errorText) && errorText.Trim() == "NO ACTIVITY THIS DATE")
            return AnalyzeErrorResult.Ok();
        if (!string.IsNullOrWhiteSpace(errorText) && errorText.Trim() == "CK DTE")
            return AnalyzeErrorResult.NoRepeat("End of report period");
        return !string.IsNullOrWhiteSpace(errorText) ? base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription) : AnalyzeErrorResult.Ok();
    }

    /// <summary>
    /// Guards lazy creation of LineRegex and ExchRegex; DdsLineRegex has its own lock.
    /// </summary>
    private static readonly object RegexLock = new object();
    private static readonly object DdsRegexLock = new object();
        
    /// <summary>
    /// The field is volatile and null is checked again inside the lock, so each pattern is built
    /// once and readers outside the lock see a fully built instance.
    /// </summary>
    private static volatile Regex _lineRegex;
    private static Regex LineRegex
    {
        get
        {
            if (_lineRegex != null)
                return _lineRegex;

            lock (RegexLock)
            {
                if (_lineRegex != null)
                    return _lineRegex;

                // The groups, in order, are: the line number; a ticket of 10 to 13 digits after up
                // to two letters; an optional three-digit conjunction; a six-character record
                // locator; status; agent; gross amount; and a trailing number. All groups except
                // line and ticket may be empty.
                _lineRegex = new Regex(
                        //1DXXXXXXXXXX123-XXXXXXXXXX123   XX123       703.00          10
                        //1DBASASA1234567890-ASASASAAT23456ASASABAIRORD  703.00          10
                        @"(?<line>\d+)\s+[A-Z]{0,2}(?<ticket>[\d]{10,13})-?(?<conj>[\d]{3})?\s*(?<pnr>\w{6})?\s*" +
                        @"(?<status>[\w*]*)?\s*(?<agt>[\w*]{1,3})?\s*(?<gross>[\d\.]+)?\s*(?<cc>\d*)?",

                        RegexOptions.Compiled);
                return _lineRegex;
            }
        }
    }

    private static volatile Regex _ddslineRegex;
    private static Regex DdsLineRegex
        {
        get
        {
            if (_ddslineRegex != null)
                return _ddslineRegex;

            lock (DdsRegexLock)
            {
                if (_ddslineRegex != null)
                    return _ddslineRegex;

                // Like LineRegex, but it skips a second number after the line number. It ends with
                // an IATA field and a required invoice number in place of status, agent, gross and
                // cc.
                _ddslineRegex = new Regex(
                    //1 001 059XXXXXXXXXX-1AASABAIRORD   000115422222
                    @"(?<line>\d+)\s+\d+\s+[A-Z]{0,2}(?<ticket>[\d]{10,13})-?(?<conj>[\d]{3})?\s*(?<pnr>\w{6})?\s*" +
                    @"(?<iata>[\w*]*)?\s*(?<invoice>\d+)",

                    RegexOptions.Compiled);
                return _ddslineRegex;
            }
        }
    }

    private static volatile Regex _exchRegex;
    private static Regex ExchRegex
    {
        get
        {
            if (_exchRegex != null)
                return _exchRegex;

            lock (RegexLock)
            {
                if (_exchRegex != null)
                    return _exchRegex;

                // Captures 13 characters of digits or asterisks after an "EX-E" marker.
                _exchRegex = new Regex(
                        @"EX-E\s+(?<ticket>[\d*]{13})",

                        RegexOptions.Compiled);
                return _exchRegex;
            }
        }
    }

    /// <summary>
    /// Returns the reply lines unparsed; FunctionName is set to the DDP command before the call.
    /// </summary>
    public Task<string[]> CallRawDdpAsync(DataContext context, string sessionToken, DateTime date, int? startRow, CancellationToken ct)
    {
        var function = FunctionName = BuildCommand(date, startRow);
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. Before CallTerminalCommandAsync. function={Command}", function);
        return CallTerminalCommandAsync(context, sessionToken, function, ct);
    }

    public Task<string[]> CallRawDdsAsync(DataContext context, string sessionToken, DateTime date, int? startRow, CancellationToken ct)
    {
        var function = FunctionName = BuildDdsCommand(date, startRow);
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. Before CallTerminalCommandAsync. function={Command}", function);
        return CallTerminalCommandAsync(context, sessionToken, function, ct);
    }

    /// <summary>
    /// Returns null when there is no reply or when the first line, trimmed, is "CK DTE"; otherwise
    /// it returns the parsed rows. Unlike the raw call, this leaves FunctionName unchanged.
    /// </summary>
    public async Task<List<DailyDocumentationLogRow>> CallDdlAsync(DataContext context, string sessionToken, DateTime date, int? startRow, CancellationToken ct)
    {
        var function = BuildCommand(date, startRow);
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. Before CallTerminalCommandAsync. function={Command}", function);
        var resp = await CallTerminalCommandAsync(context, sessionToken, function, ct).ConfigureAwait(false);
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. After CallTerminalCommandAsync; resp={Response}"
            , resp == null ? "" : resp[0]);

        if (resp != null && resp[0].Trim() != "CK DTE")
        {
            return ParseAnswerAndGetTicketNumbers(resp);
        }

        return null;
    }

    /// <summary>
    /// Same flow as CallDdlAsync, using the DDS command and the DDS parser.
    /// </summary>
    public async Task<List<DailyDocumentationLogRow>> CallDdsAsync(DataContext context, string sessionToken, DateTime date, int? startRow, CancellationToken ct)
    {
        var function = BuildDdsCommand(date, startRow);
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. Before CallTerminalCommandAsync. function={Command}", function);
        var resp = await CallTerminalCommandAsync(context, sessionToken, function, ct).ConfigureAwait(false);
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. After CallTerminalCommandAsync; resp={Response}"
            , resp == null ? "" : resp[0]);

        if (resp != null && resp[0].Trim() != "CK DTE")
        {
            return ParseDdsAnswerAndGetTicketNumbers(resp);
        }

        return null;
    }

    /// <summary>
    /// Any line containing "ITEM NBR NOT FOUND" discards all rows parsed so far and yields null.
    /// Lines that do not match are only logged.
    /// </summary>
    private List<DailyDocumentationLogRow> ParseAnswerAndGetTicketNumbers(string[] resp)
    {
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. ParseAnswerAndGetTicketNumbers. resp={Response}", string.Join(", ", resp.Select((x)=>"\"" + x + "\"")));

        var lines = new List<DailyDocumentationLogRow>();
            
        foreach (var t in resp)
        {
            if (t.Contains("ITEM NBR NOT FOUND"))
            {
                return null;
            }
            var match = LineRegex.Match(t);
            if(match.Success)
            {
                // A 13-digit ticket yields a full row, with gross parsed in invariant culture and
                // null when absent. A ticket of 10 to 12 digits yields a row holding only line and
                // ticket, with IsEmpty set.
                if (match.Groups["ticket"].Value.Length > 12)
                {
                    lines.Add(new DailyDocumentationLogRow
                        {
                            Line = Convert.ToInt32(match.Groups["line"].Value),
                            TicketNum = match.Groups["ticket"].Value,
                            Conj = match.Groups["conj"].Value,
                            Pnr = match.Groups["pnr"].Value,
                            Status = match.Groups["status"].Value,
                            Agt = match.Groups["agt"].Value,
                            Gross = !string.IsNullOrWhiteSpace(match.Groups["gross"].Value) ? Convert.ToDouble(match.Groups["gross"].Value, CultureInfo.InvariantCulture) : (double?)null,
                            Cc = match.Groups["cc"].Value,
                            Update = false,
                            IsEmpty = false
                        });
                }
                else
                    lines.Add(new DailyDocumentationLogRow
                        {
                            Line = Convert.ToInt32(match.Groups["line"].Value),
                            TicketNum = match.Groups["ticket"].Value,
                            IsEmpty = true
                        });
            }
            else
                _logger.Debug("Unprocessed line: {Line}", t);

        }
        return lines;
    }

    /// <summary>
    /// Same rules as ParseAnswerAndGetTicketNumbers, but full rows carry only line, ticket,
    /// conjunction and record locator. IATA and invoice are matched but not stored.
    /// </summary>
    private List<DailyDocumentationLogRow> ParseDdsAnswerAndGetTicketNumbers(string[] resp)
    {
        _logger.Debug("CrypticDailyDocumentationLogLoadingFunction. ParseAnswerAndGetTicketNumbers. resp={Response}", string.Join(", ", resp.Select((x) => "\"" + x + "\"")));

        var lines = new List<DailyDocumentationLogRow>();

        foreach (var t in resp)
        {
            if (t.Contains("ITEM NBR NOT FOUND"))
            {
                return null;
            }
            var match = DdsLineRegex.Match(t);
            if (match.Success)
            {
                if (match.Groups["ticket"].Value.Length > 12)
                {
                    lines.Add(new DailyDocumentationLogRow
                    {
                        Line = Convert.ToInt32(match.Groups["line"].Value),
                        TicketNum = match.Groups["ticket"].Value,
                        Conj = match.Groups["conj"].Value,
                        Pnr = match.Groups["pnr"].Value,
                        Update = false,
                        IsEmpty = false
                    });
                }
                else
                    lines.Add(new DailyDocumentationLogRow
                    {
                        Line = Convert.ToInt32(match.Groups["line"].Value),
                        TicketNum = match.Groups["ticket"].Value,
                        IsEmpty = true
                    });
            }
            else
                _logger.Debug("Unprocessed line: {Line}", t);

        }
        return lines;
    }

    /// <summary>
    /// MinValue or MaxValue omits the date, and a null or non-positive row omits the row. Example:
    /// 5 March with row 20 gives "DDP*5MAR/20", and MinValue with no row gives "DDP".
    /// </summary>
    private string BuildCommand(DateTime date, int? row)
    {
        var cmdBuilder = new StringBuilder("DDP");
        if (date != DateTime.MaxValue && date != DateTime.MinValue)
        { 
            cmdBuilder.Append('*').Append(date.Date.ToString("dMMM", CultureInfo.InvariantCulture).ToUpper());
        }
        if (row != null && row > 0)
        {
            cmdBuilder.Append('/').Append(row.ToString());
        }
        return cmdBuilder.ToString();
    }

    /// <summary>
    /// Same rules as BuildCommand with the prefix "DDS"; for example, 5 March alone gives
    /// "DDS*5MAR".
    /// </summary>
    private string BuildDdsCommand(DateTime date, int? row)
    {
        var cmdBuilder = new StringBuilder("DDS");
        if (date != DateTime.MaxValue && date != DateTime.MinValue)
        {
            cmdBuilder.Append('*').Append(date.Date.ToString("dMMM", CultureInfo.InvariantCulture).ToUpper());
        }
        if (row != null && row > 0)
        {
            cmdBuilder.Append('/').Append(row.ToString());
        }
        return cmdBuilder.ToString();
    }
}
