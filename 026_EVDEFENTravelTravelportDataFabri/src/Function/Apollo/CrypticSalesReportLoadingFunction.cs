/*
 * Requests the HMPR sales report, for one date or with no date. A non-empty first reply goes to
 * CrypticMrFunction.LoadFullAnswerAsync, whose result becomes the answer. GetHmprAsync returns
 * those lines unchanged. CallHmprAsync parses them into two-line ticket entries unless the first
 * line is 'CK DTE'. Each entry is fetched or created as a GdsDocSaleInfo keyed by airline code
 * plus ticket number, marked as voided or refunded or given an amount and currency, then saved,
 * and its DocNo is returned. A reply of exactly two lines counts as an error whose text is its
 * first line.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticSalesReportLoadingFunction : CrypticFunctionBase
    {
        public CrypticSalesReportLoadingFunction(UapiSessionBase session)
            : base("HMPR", GdsFunctionTypeEnum.DataRetrieval, session)
        {
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            return response.TerminalCommandResponse?.Text?.Length == 2 ?
                response.TerminalCommandResponse.Text[0] :
                null;
        }
        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context,
            string errorShortMessage = null, string errorDescription = null)
        {
            _logger.Debug("CrypticSalesReportLoadingFunction. AnalyzeError. errorText={ErrorText}; errorShortMessage={ErrorShortMessage}",
                errorText, errorShortMessage);

            // Non-blank text goes to the base analysis. Blank text, which OnGetErrorText gives for
            // any reply not two lines long, counts as Ok.
            if (!string.IsNullOrWhiteSpace(errorText))
            {
                return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
            }

            return AnalyzeErrorResult.Ok();
        }


        public async Task<string[]> GetHmprAsync(DataContext context, string sessionToken, DateTime date, CancellationToken ct)
        {
            var function = BuildCommand(date);
            var resp = await CallTerminalCommandAsync(context, sessionToken, function, ct).ConfigureAwait(false);
            if (resp != null && resp.Any())
            {
                // The session is cast to ApolloSession for CrypticMrFunction, and the lines it
                // returns replace the first reply.
                var mrFunc = new CrypticMrFunction((ApolloSession)_session);
                resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
            }
            return resp;
        }

        public async Task<System.Collections.Generic.List<string>> CallHmprAsync(DataContext context, string sessionToken, DateTime? date, CancellationToken ct)
        {
            var function = BuildCommand(date);
            _logger.Debug("CrypticSalesReportLoadingFunction. Before CallTerminalCommandAsync. function={Command}", function);
            var resp = await CallTerminalCommandAsync(context, sessionToken, function, ct).ConfigureAwait(false);
            if (resp != null && resp.Any())
            {
                var mrFunc = new CrypticMrFunction((ApolloSession)_session);
                resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
            }
            _logger.Debug("CrypticSalesReportLoadingFunction. After CallTerminalCommandAsync; resp={Response}", resp == null ? "" : resp[0]);
            // A first line of 'CK DTE' yields null instead of a list, as does a null reply.
            if (resp != null && resp[0].Trim() != "CK DTE")
            {
                return await ParseAnswerAndGetTicketNumbers(context, resp, ct).ConfigureAwait(false);
            }
            return null;
        }

        private static Regex Line1Regex()
        {
            // Line one of an entry: type (VOID, RFND, or a three-letter code taken as currency), amount,
            // three-digit airline code, "E", ten-digit ticket, optional three-digit conjunction.
            return new Regex(@"(?<type>VOID|RFND|[A-Z]{3})\s+(?<amnt>[\d\.]*)\s+(?<ac>[\d]{3})E(?<ticket>[\d]{10})(-(?<conj>\d\d\d))?");
        }

        private static Regex Line2Regex()
        {
            // Captures the trailing run of up to 70 capital letters, '/', '-' and spaces. A line
            // that ends in any other character gives an empty capture rather than a failed match.
            return new Regex(@"(?<passenger>[A-Z\/\-\s]{0,70})$");
        }

        private async Task<System.Collections.Generic.List<string>> ParseAnswerAndGetTicketNumbers(DataContext context, string[] resp, CancellationToken ct)
        {
            _logger.Debug("CrypticSalesReportLoadingFunction. ParseAnswerAndGetTicketNumbers. resp={Response}", string.Join(", ", resp.Select(x => "\"" + x + "\"")));
            var ret = new System.Collections.Generic.List<string>();
            // Each entry spans two lines. A match on the first line advances i past the next line,
            // which is read as the passenger line, so the loop resumes after the pair.
            for (var i = 0; i < resp.Length; i++)
            {
                var line = resp[i];
                var match = Line1Regex().Match(line);
                if (match.Success)
                {
                    line = resp[++i];
                    var match2 = Line2Regex().Match(line);
                    if (match.Groups["type"].Value == "VOID")
                    {
                        // The document key is the airline code followed by the ticket number; for
                        // example, '123' and '4567890123' give '1234567890123'.
                        var tktInfo = await GdsDocSaleInfo.GetOrCreateAsync(context, match.Groups["ac"].Value + match.Groups["ticket"].Value,
                                GdsEnum.Apollo, _session.CurrentPCC, ct, GdsDocType.Ticket, true).ConfigureAwait(false);
                        await using (tktInfo.ConfigureAwait(false))
                        {
                            // The ??= assignments fill only fields that are still null, so values
                            // already on a stored record are kept. With no conjunction part, the
                            // group value is an empty string, not null.
                            tktInfo.Conj ??= match.Groups["conj"].Value;
                            tktInfo.Passenger ??= !match2.Success ? null : match2.Groups["passenger"].Value.Trim();
                            tktInfo.Voided = true;
                            await tktInfo.SaveAsync(context, true, ct).ConfigureAwait(false);
                            ret.Add(tktInfo.DocNo);
                        }
                    }
                    else if (match.Groups["type"].Value == "RFND")
                    {
                        var tktInfo = await GdsDocSaleInfo.GetOrCreateAsync(context, match.Groups["ac"].Value + match.Groups["ticket"].Value,
                            GdsEnum.Apollo, _session.CurrentPCC, ct, GdsDocType.Ticket, true).ConfigureAwait(false);
                        await using (tktInfo.ConfigureAwait(false))
                        {
                            tktInfo.Conj ??= match.Groups["conj"].Value;
                            tktInfo.Passenger ??= !match2.Success ? null : match2.Groups["passenger"].Value.Trim();
                            // RFND entries set Refunded instead of Voided, with the same key and
                            // fill rules.
                            tktInfo.Refunded = true;
                            await tktInfo.SaveAsync(context, true, ct).ConfigureAwait(false);
                            ret.Add(tktInfo.DocNo);
                        }
                    }
                    else
                    {
                        // Any three-letter type other than VOID or RFND is stored as the currency.
                        // An amount that fails to parse, including an empty one, becomes 0.
                        decimal.TryParse(match.Groups["amnt"].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var amount);
                        var tktInfo = await GdsDocSaleInfo.GetOrCreateAsync(context, match.Groups["ac"].Value + match.Groups["ticket"].Value, 
                            GdsEnum.Apollo, _session.CurrentPCC, ct, GdsDocType.Ticket, true).ConfigureAwait(false);
                        await using (tktInfo.ConfigureAwait(false))
                        {
                            tktInfo.Conj ??= match.Groups["conj"].Value;
                            tktInfo.Passenger ??= !match2.Success ? null : match2.Groups["passenger"].Value.Trim();
                            tktInfo.Amount ??= amount;
                            tktInfo.Currency ??= match.Groups["type"].Value;
                            await tktInfo.SaveAsync(context, true, ct).ConfigureAwait(false);
                            ret.Add(tktInfo.DocNo);
                        }
                    }
                }
                else
                {
                    _logger.Debug("Unprocessed line: {Line}", line);
                }
            }

            return ret;
        }

        private string BuildCommand(DateTime? date)
        {
            var function = "HMPR";
            // Null, MinValue and MaxValue all give plain HMPR. Any other date appends its day
            // without a leading zero and an upper-case English month, so 5 March gives
            // 'HMPR/5MAR'.
            if (date != null && date != DateTime.MaxValue && date != DateTime.MinValue)
            {
                function += "/" + date.Value.Date.ToString("dMMM", CultureInfo.InvariantCulture).ToUpper();
            }

            return function;
        }
    }
}
