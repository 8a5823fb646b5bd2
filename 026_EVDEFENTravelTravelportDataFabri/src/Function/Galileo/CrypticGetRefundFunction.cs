/*
 * Collects refunded tickets for one day by sending an HMPR report command for that date, fetching
 * the full answer through CrypticMrFunction and parsing each ticket row into a GdsRefundDataRow.
 * GetRefundedAsync takes a default currency from the office record for the session's current PCC,
 * and after parsing it stamps each row with the office and a refund time.
 * ParseRefundedResponseAsync walks the lines once. It checks the report year, picks up currency
 * and IATA number from the first currency line, and looks each ticket up as a stored EMD. The
 * three regexes are static, built once under their own locks, and time out after 20 seconds per
 * match.
 */
using System;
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
using EVDEFEN.Travel.GdsCommon.DataFabric.Gds.Function.UAPI;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Get refunded tickets by date in UAPI protocol.
    /// </summary>
    public class CrypticGetRefundFunction : CrypticFunctionBase
    {
        public CrypticGetRefundFunction(UapiSessionBase session) : base("HMPR/*/REF", GdsFunctionTypeEnum.GetRefunds, session)
        {
        }

        /// <summary>
        /// Returns null for every reply, the same value the sibling functions return when they
        /// recognise a valid reply.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            return null;
        }

        #region List processing

        private static Regex _regexCurrencyObj = null;
        private static readonly object _regexCurrencyObjLock = new object();

        /// <summary>
        /// Captures the three-letter currency and, when it appears on the same line, a 6 to 8 digit
        /// IATA number.
        /// </summary>
        private static Regex ReportCurrencyRegEx // CURRENCY CODE RUB
        {
            get
            {
                if (_regexCurrencyObj == null)
                {
                    lock (_regexCurrencyObjLock)
                    {
                        if (_regexCurrencyObj == null)
                            _regexCurrencyObj = new Regex(@"CURRENCY CODE\s+(?<currency>\w{3})(\s*IATA NUMBER (?<iata>\d{6,8}))?", RegexOptions.Compiled, TimeSpan.FromSeconds(20));
                    }
                }
                return _regexCurrencyObj;
            }
        }

        private static Regex _regexDateObj = null;
        private static readonly object _regexDateObjLock = new object();

        /// <summary>
        /// Matches a 'dd MMM yy' date and captures its two-digit year.
        /// </summary>
        private static Regex ReportDateRegEx // 14 JAN 21
        {
            get
            {
                if (_regexDateObj == null)
                {
                    lock (_regexDateObjLock)
                    {
                        if (_regexDateObj == null)
                            _regexDateObj = new Regex(@"\d\d\s\w\w\w\s(?<year>\d\d)", RegexOptions.Compiled, TimeSpan.FromSeconds(20));
                    }
                }
                return _regexDateObj;
            }
        }

        private static Regex _regexTktrObj = null;
        private static readonly object _regexTktObjLock = new object();

        /// <summary>
        /// Anchored ticket row: a 3-digit code, a space and a 10-digit number, then digits, spaces
        /// or dashes, a passenger name without digits, fare and tax amounts, an optional commission
        /// and a final form-of-payment token.
        /// </summary>
        private static Regex ReportTktRegEx
        {
            get
            {
                if (_regexTktrObj == null)
                {
                    lock (_regexTktObjLock)
                    {
                        if (_regexTktrObj == null)
                            _regexTktrObj = new Regex(@"^(?<ticketnum>\d{3}\s\d{10})[\s\d\-]+(?<pax>[^\d]+)\s*(?<FareRefundString>[\d\.]+)\s*(?<TaxRefundTotalString>[\d\.]+)\s+(?<CommissionString>[\d\.]+)?\s+(?<fop>\S*)\s*$", RegexOptions.Compiled, TimeSpan.FromSeconds(20));
                    }
                }
                return _regexTktrObj;
            }
        }

        public async Task<List<GdsRefundDataRow>> GetRefundedAsync(BrivoLio.DataContext context, string sessionToken, DateTime date, CancellationToken ct)
        {
            // The start and end of the range are the same day, upper-cased in the invariant
            // culture, so 14 Jan 2021 gives HMPR/14JAN-14JAN/REF.
            string command = $"HMPR/{date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()}-{date.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpper()}/REF";
            var resp = await CallTerminalCommandAsync(context, sessionToken, command, ct).ConfigureAwait(false);

            var mdFunc = new CrypticMrFunction(UapiSession as GalileoSession);
            resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Galileo, UapiSession.CurrentPCC, false, ct).ConfigureAwait(false);
            // The office currency becomes the default only when the office exists and has no
            // additional currency; otherwise the default is null. A currency line in the report
            // overrides the default in either case.
            var officeCurrency =
                office != null && string.IsNullOrWhiteSpace(office.AdditionalCurrency) ? office.Currency : null;
            var ret = await ParseRefundedResponseAsync(context, date, resp, officeCurrency, ct).ConfigureAwait(false);
            foreach (var refD in ret)
            {
                // With an office, the refund date is the requested date plus one minute, converted
                // by the office to UTC; without an office, the date is kept as given.
                refD.RefundDate = office != null ? await office.ToUtcTimeAsync(context, date.AddMinutes(1), ct).ConfigureAwait(false) : date;
                refD.Office = UapiSession.CurrentPCC;
            }

            return ret;
        }

        private async Task<List<GdsRefundDataRow>> ParseRefundedResponseAsync(BrivoLio.DataContext context, DateTime date, string[] lines, string currency, CancellationToken ct)
        {
            var ret = new List<GdsRefundDataRow>();
            string iata = null;
            bool currFound = false;
            bool dateFound = false;

            foreach (var line in lines)
            {
                // Until a date is seen, each line is checked for one. If the last date on the line
                // has a year other than the last two digits of the requested year (2021 gives
                // '21'), parsing stops and only rows already collected are returned.
                if (!dateFound)
                {
                    var dateMatches = ReportDateRegEx.Matches(line);
                    if (dateMatches.Count > 0 && dateMatches.LastOrDefault()?.Groups["year"].Value != date.Year.ToString().Substring(2))
                    {
                        break;
                    }

                    if (dateMatches.Count > 0)
                        dateFound = true;
                }
                if (!currFound)
                {
                    // Only the first currency line counts. It replaces the default currency and
                    // sets the IATA number, which is an empty string when the line has none, and
                    // that line is then not tested as a ticket row.
                    var currMatch = ReportCurrencyRegEx.Match(line);
                    if (currMatch.Success)
                    {
                        currency = currMatch.Groups["currency"].Value;
                        iata = currMatch.Groups["iata"].Value;
                        currFound = true;
                        continue;
                    }
                }
                var match = ReportTktRegEx.Match(line);
                if (!match.Success)
                {
                    continue;
                }

                // Spaces are removed, so '123 4567890123' becomes the 13-digit '1234567890123'.
                var tktNo = match.Groups["ticketnum"].Value.Replace(" ", "");

                // Each matched row triggers one awaited lookup of the ticket number as a stored
                // EMD, and whether one exists is passed to the row.
                var isEmdFoundInDb = await ObjectFabric.GetObjectAsync<GdsEmd>(tktNo, context, false, ct).ConfigureAwait(false) != null;

                // Rows start as NotRefunded with the currency and IATA number known at this point,
                // before the regex groups are copied in.
                var row = new GdsRefundDataRow(tktNo, isEmdFoundInDb, currency, GdsEnum.Galileo, RefundStatusEnum.NotRefunded)
                {
                    Iata = iata
                }; //defaults
                // A row is kept only if FillObjectWithMatch reports success and no earlier row has
                // the same ticket number, so the first occurrence wins; the EMD lookup has already
                // run for any duplicates.
                if (match.FillObjectWithMatch(ReportTktRegEx.GetGroupNames(), row) &&
                    ret.All(x => x.TicketNo != row.TicketNo)) ret.Add(row);
            }

            return ret;
        }

        #endregion
    }
}
