/*
 * Collects refunds for a given day. GetRefundedAsync sends DD*SR* with the date, gathers the full
 * answer through CrypticMdFunction and passes it to ParseRefundedResponseAsync. That method
 * matches report rows with ReportLinesRegEx and skips tickets already stored as RefundedTicket or
 * already in the result. For each remaining row it calls GetDataForLineAsync, which sends DD* with
 * the row's line number and fills a GdsRefundDataRow from the detail lines. Each regex is built
 * once per process under its own lock, with a 20-second match timeout.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticGetRefundFunction : CrypticFunctionBase
{
    public CrypticGetRefundFunction(UapiSessionBase session)
        : base("DD*SR*", GdsFunctionTypeEnum.GetPnrError, session)
    {
    }
    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    public async Task<List<GdsRefundDataRow>> GetRefundedAsync(DataContext context, string sessionToken, System.DateTime date,
                                                               CancellationToken ct)
    {
        // The invariant-culture ddMMM text is upper-cased before being appended to the command.
        string dtStr = date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper();
        var resp = await CallTerminalCommandAsync(context, sessionToken, "DD*SR*" + dtStr, ct).ConfigureAwait(false);
        var mdFunc = new CrypticMdFunction(UapiSession as TravelportSession);
        resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
        var ret = await ParseRefundedResponseAsync(context, sessionToken, resp, ct).ConfigureAwait(false);
        // The date argument, not anything read from the report, becomes RefundDate on every row.
        ret.ForEach(x => x.RefundDate = date);
        return ret;
    }


    private static Regex _regexLinesObj = null;
    private static readonly object _regexLinesObjLock = new object();

    private static Regex ReportLinesRegEx
    {
        get
        {
            if (_regexLinesObj is null)
            {
                lock (_regexLinesObjLock)
                {
                    // A row starts with a four-to-six-digit line number. Later it holds a 13-digit
                    // ticket number, an optional -NNN conjunction suffix, and a total made of
                    // digits and dots.
                    if (_regexLinesObj is null)
                        _regexLinesObj = new Regex(@"^(?<linenum>\d{4,6})\s.*(?<ticketno>\d{13})(?<conj>\-\d{3})?\s+(?<total>[\.\d]+)",
                                                   RegexOptions.Compiled, System.TimeSpan.FromSeconds(20));
                }
            }

            return _regexLinesObj;
        }
    }
    private async Task<List<GdsRefundDataRow>> ParseRefundedResponseAsync(DataContext context, string sessionToken, string[] lines,
                                                                          CancellationToken ct)
    {
        var ret = new List<GdsRefundDataRow>();
        // No Data
        if (lines == null)
        {
            return ret;
        }

        // Office info is looked up once, for the session's current PCC, and reused for every row.
        var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Travelport, ((GdsSession)UapiSession).CurrentPCC,
                                                            false, ct).ConfigureAwait(false);
        foreach (var line in lines)
        {
            var lineMatch = ReportLinesRegEx.Match(line);
            if (!lineMatch.Success)
            {
                continue;
            }

            // A ticket already stored as a RefundedTicket is skipped before any detail request is
            // sent.
            if (ObjectFabric.GetCount(typeof(RefundedTicket), new List<BackendParameter>(1)
            {
                new BackendParameter("TicketNumber", lineMatch.Groups["ticketno"].Value,
                                     BackendParameterCompareEnum.Equal)
            }, context) > 0)
            {
                continue;
            }

            // No currency is passed when office info is missing or the office has an
            // AdditionalCurrency set; otherwise the office's Currency is used.
            var officeCurrency = office is null || !string.IsNullOrWhiteSpace(office.AdditionalCurrency)
                                     ? null
                                     : office.Currency;
            var refundIfo = await GetDataForLineAsync(context, sessionToken,
                                                      lineMatch.Groups["linenum"].Value, lineMatch.Groups["ticketno"].Value,
                                                      lineMatch.Groups["total"].Value, officeCurrency, ct)
                               .ConfigureAwait(false);
            // The ticket group excludes the conjunction suffix, so rows differing only in suffix
            // share a ticket number. Only the first such row with details is kept.
            if (refundIfo is not null && ret.All(x => x.TicketNo != refundIfo.TicketNo))
                ret.Add(refundIfo);
        }

        return ret;
    }

    internal delegate Regex GetRegexDelegate();
    /// <summary>
    /// Order matters. For each detail line the getters are tried in this order, and the first for
    /// which RegexHelper.FillObjectWithRegex reports true ends the search. A line therefore feeds
    /// at most one pattern.
    /// </summary>
    private GetRegexDelegate[] _linesRegexFunctions = new GetRegexDelegate[] { GetReportPnrRegEx, GetReportTicketRegEx, GetReportPaxRegEx, GetReportFopRegEx, GetReportTotalRegEx, GetReportIataRegEx };

    private static readonly object _regexPnrObjLock = new object();
    private static Regex _regexPnrObj = null;
    /// <summary>
    /// From an FA - line, captures the optional six-character PNR, the two-character agent after
    /// AGT- and the three-to-six-character office after SID-.
    /// </summary>
    private static Regex GetReportPnrRegEx()
    {
        if (_regexPnrObj is null)
        {
            lock (_regexPnrObjLock)
            {
                if (_regexPnrObj is null)
                    _regexPnrObj = new Regex(@"^FA - (?<pnr>\w{6})?.*AGT-(?<agent>\w{2}).*SID-(?<office>\w{3,6})",
                                             RegexOptions.Compiled, System.TimeSpan.FromSeconds(20));
            }
        }

        return _regexPnrObj;
    }

    private static readonly object _regexTicketObjLock = new object();
    private static Regex _regexTicketObj = null;
    private static Regex GetReportTicketRegEx()
    {
        if (_regexTicketObj is null)
        {
            lock (_regexTicketObjLock)
            {
                if (_regexTicketObj is null)
                    _regexTicketObj = new Regex(@"^RN-(?<ticketno>\d{13})",
                                                RegexOptions.Compiled, System.TimeSpan.FromSeconds(20));
            }
        }

        return _regexTicketObj;
    }

    private static readonly object _regexPaxObjLock = new object();
    private static Regex _regexPaxObj = null;
    private static Regex GetReportPaxRegEx()
    {
        if (_regexPaxObj is null)
        {
            lock (_regexPaxObjLock)
            {
                if (_regexPaxObj is null)
                    _regexPaxObj = new Regex(@"^NAME - (?<pax>.+)$",
                                             RegexOptions.Compiled, System.TimeSpan.FromSeconds(20));
            }
        }

        return _regexPaxObj;
    }

    private static readonly object _regexFopObjLock = new object();
    private static Regex _regexFopObj = null;
    private static Regex GetReportFopRegEx()
    {
        if (_regexFopObj is null)
        {
            lock (_regexFopObjLock)
            {
                if (_regexFopObj is null)
                    _regexFopObj = new Regex(@"^FOP- (?<fop>.+)$",
                                             RegexOptions.Compiled, System.TimeSpan.FromSeconds(20));
            }
        }

        return _regexFopObj;
    }

    private static readonly object _regexTotalObjLock = new object();
    private static Regex _regexTotalObj = null;
    /// <summary>
    /// Not anchored, so the tax total and commission amounts may appear anywhere in a line.
    /// </summary>
    private static Regex GetReportTotalRegEx()
    {
        if (_regexTotalObj is null)
        {
            lock (_regexTotalObjLock)
            {
                if (_regexTotalObj is null)
                    _regexTotalObj = new Regex(@"TTL TAX\s+-\s+(?<TaxRefundTotalString>[\.\d]+)\s+COMM AMT\s+-\s+(?<Commissionstring>[\.\d]+)",
                                               RegexOptions.Compiled, System.TimeSpan.FromSeconds(20));
            }
        }

        return _regexTotalObj;
    }

    private static readonly object _regexIataObjLock = new object();
    private static Regex _regexIataObj = null;
    /// <summary>
    /// Takes a six-to-eight-digit number preceded by whitespace and followed by two digits, a
    /// three-character word and a two-character word.
    /// </summary>
    private static Regex GetReportIataRegEx()
    {
        if (_regexIataObj is null)
        {
            lock (_regexIataObjLock)
            {
                if (_regexIataObj is null)
                    _regexIataObj = new Regex(@"\s(?<iata>\d{6,8})\s+\d{2}\s\w{3}\s\w{2}",
                                              RegexOptions.Compiled, System.TimeSpan.FromSeconds(20));
            }
        }

        return _regexIataObj;
    }

    private async Task<GdsRefundDataRow> GetDataForLineAsync(DataContext context, string sessionToken, string lineNum,
                                                             string ticketno, string total, string currency,
                                                             CancellationToken ct)
    {
        // One terminal request per new ticket, naming the report row by its line number.
        var resp = await CallTerminalCommandAsync(context, sessionToken, "DD*" + lineNum, ct).ConfigureAwait(false);
        // The ticket counts as confirmed when a GdsEmd with its number is found.
        var isConfirmed = await ObjectFabric.GetObjectAsync<GdsEmd>(ticketno, context, false, ct).ConfigureAwait(false) is not null;

        // Every row starts as Processing, with the currency chosen by the caller, which may be
        // null.
        var retVal = new GdsRefundDataRow(ticketno, isConfirmed, currency, GdsEnum.Travelport, RefundStatusEnum.Processing);

        foreach (var line in resp)
        {
            foreach (var refundLinesFunc in _linesRegexFunctions)
            {
                var retObj = refundLinesFunc();
                if (retObj is not null)
                {
                    if (RegexHelper.FillObjectWithRegex(retObj, line, retVal))
                    {
                        break;
                    }
                }
            }
        }

        MoneyValue ret = new MoneyValue(total, currency);
        // FareRefund is set only when both the report total and the parsed tax total are non-zero.
        // For example, a total of 150.00 with 30.00 tax gives 120.00; a zero or missing tax leaves
        // FareRefund unset.
        if (ret?.IsZero == false && retVal.TaxRefundTotal?.IsZero == false)
        {
            retVal.FareRefund = ret - retVal.TaxRefundTotal;
        }

        return retVal;
    }
}
