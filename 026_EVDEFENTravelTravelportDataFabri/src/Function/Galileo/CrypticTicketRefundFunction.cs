/*
 * Runs a Galileo ticket refund through cryptic terminal commands. RefundTicketAsync first sends a
 * direct TRNE refund entry, and if the host replies "USE TRNE MASK" it switches to
 * VoluntaryRefundTicketAsync. That method requests the refund mask and fills each returned screen
 * in turn (*TRN1, *TRNTAX, *TRN2, *TRN3), sending the filled text back as the next command. Each
 * ParseAndPrepare method rewrites dotted input fields in the screen lines, pads lines to 64
 * characters and concatenates them. The inherited FunctionName is overwritten before every call,
 * and showDecimals set on page 1 carries into the tax page.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CrypticTicketRefundFunction : CrypticFunctionBase
{

        /// <summary>
        /// Prefixes of the first reply line that mark a refund mask screen; OnGetErrorText treats
        /// such replies as non-errors so the screen-filling flow can continue.
        /// </summary>
        private readonly string[] _goodResponses = new string[] { ">*TRN1", ">*TRN2", ">*TRN3", ">*TRNTAX" };

        /// <summary>
        /// The base receives "TRNE" as the initial function name; every refund method below
        /// replaces FunctionName with the full command before calling the terminal.
        /// </summary>
        public CrypticTicketRefundFunction (UapiSessionBase session) : base("TRNE", GdsFunctionTypeEnum.Read, session)
        {
        }

        /// <summary>
        /// Returns null (no error) when any line reports an automated refund notice or "INVLD ND
        /// LINKAGE", or when the first line starts with a mask prefix; an empty reply gives a null
        /// first line, which the ?? false turns into no match. Any other reply becomes error text
        /// with its lines joined by CRLF.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response.TerminalCommandResponse.Text.Any(x=>x.IndexOf("AUTOMATED REFUND NOTICE ISSUED", StringComparison.OrdinalIgnoreCase) >= 0)
                || response.TerminalCommandResponse.Text.Any(x => x.IndexOf("INVLD ND LINKAGE", StringComparison.OrdinalIgnoreCase) >= 0)
                || _goodResponses.Any(x=>response.TerminalCommandResponse.Text.FirstOrDefault()?.StartsWith(x)??false))
                return null;
            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context, string errorShortMessage = null,
            string errorDescription = null)
        {
            if (string.IsNullOrWhiteSpace(errorText))
                return AnalyzeErrorResult.Ok();
            // This text is accepted rather than failed because RefundTicketAsync looks for the
            // same text in the reply to switch to the mask flow.
            if(errorText.Contains("USE TRNE MASK"))
                return AnalyzeErrorResult.Ok();
            // Every other error text is reported through NoRepeat, carrying the full terminal
            // text.
            return AnalyzeErrorResult.NoRepeat(errorText);
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any call to this overload fails to compile.
        /// Unlike the newer overload, it does not upper-case the formatted issue date.
        /// </summary>
        [Obsolete("Use RefundTicketAsync instead", true)]
        public Task<string[]> RefundTicketAsync(DataContext context, string sessionToken, string ticketNo, DateTime issued, string waiverCode,
            CancellationToken ct)
        {
            // Command shape: TRNE, ticket number, /D plus the issue date as ddMMMyy in the
            // invariant culture, then /RF and /AA followed by the waiver code.
            FunctionName = $"TRNE{ticketNo}/D{issued.ToString("ddMMMyy", CultureInfo.InvariantCulture)}/RF/AA{waiverCode}";
            return CallTerminalCommandAsync(context, sessionToken, FunctionName, ct);
        }
        /// <summary>
        /// Returns the host reply joined with "\n", or the result of the mask flow when the host
        /// demands the mask.
        /// </summary>
        public async Task<string> RefundTicketAsync(DataContext context, string sessionToken, TicketToRefund toRefund, CancellationToken ct)
        {
            // The local issue date must be present: the null-forgiving operator followed by .Value
            // throws if GetLocalIssuedDateAsync yields null. The month abbreviation is upper-cased
            // to match the terminal's all-caps format.
            FunctionName = $"TRNE{toRefund.Ticket.TicketNo}/D{(await toRefund.Ticket.GetLocalIssuedDateAsync(context, ct))!.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpper()}/RF/AA{toRefund.WaiverCode}";
            var result =  await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (result?.Any(x => x.Contains("USE TRNE MASK")) == true)
            {
                // Before the mask flow runs, the caller's toRefund is changed: every tax on the
                // ticket is selected for refund, the penalty is cleared, and onlyTaxes is passed
                // as false, so the fare is refunded as well.
                toRefund.TaxesToRefund = toRefund.Ticket?.Taxes?.ToArray();
                toRefund.Penalty = null;
                return await VoluntaryRefundTicketAsync(context, sessionToken, toRefund, false, ct)
                    .ConfigureAwait(false);
            }
            // A null reply becomes an empty string instead of throwing.
            return string.Join("\n", result??[]);
        }

        /// <summary>
        /// Returns null when the host reports an automated refund notice. Otherwise it returns the
        /// text of LastAnswer, the most recent reply the base kept, which is the unfilled or
        /// rejected screen. Throws ArgumentException when the ticket's IssuedDate is null.
        /// </summary>
        public async Task<string?> VoluntaryRefundTicketAsync(DataContext context, string sessionToken, TicketToRefund toRefund, bool onlyTaxes, CancellationToken ct)
        {
            if(toRefund.Ticket.IssuedDate == null)
                throw new ArgumentException($"Issued date for ticket {toRefund.Ticket.TicketNo} not filled");
            // Without the /RF and /AA parts this entry requests the refund mask. The date here
            // comes from GetLocalIssuedDateAsync, not from IssuedDate, which was only checked for
            // null.
            FunctionName = $"TRNE{toRefund.Ticket.TicketNo}/{(await toRefund.Ticket.GetLocalIssuedDateAsync(context, ct))!.Value.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpper()}";
            var response = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            // Set by page 1 when any paid amount shows a decimal point, then passed by ref into
            // the tax page, which can only turn it on.
            var showDecimals = false;
            // Page 1 is filled only when the first line names *TRN1 and does not say "NO SYSTEM
            // DATA AVAILABLE".
            if (response?.FirstOrDefault()?.Contains("*TRN1")==true && response?.FirstOrDefault()?.Contains("NO SYSTEM DATA AVAILABLE")==false)
            {
                FunctionName = ParseAndPreparePage1(response, toRefund, onlyTaxes, out showDecimals);
                response = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            }
            // Each stage tests the first line of the latest response, so the order of these blocks
            // follows the screen order. A screen that does not come back is skipped, and the later
            // checks then run against whatever reply arrived.
            if (response?.FirstOrDefault()?.Contains("*TRNTAX")==true)
            {
                FunctionName = ParseAndPreparePageTax(context, response, toRefund, ref showDecimals);
                response = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            }
            // Page 2 can be reached straight from the TRNE request or after page 1 or the tax
            // page, since each block reuses the response variable.
            if (response?.FirstOrDefault()?.Contains("*TRN2") == true)
            {
                FunctionName = ParseAndPreparePage2(context, response, toRefund, onlyTaxes);
                response = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            }

            if (response?.FirstOrDefault()?.Contains("*TRN3") == true)
            {
                FunctionName = ParseAndPreparePage3(response, toRefund, onlyTaxes);
                response = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            }

            // Only the refund notice counts as success; any other final reply falls through to the
            // text return.
            if(response?.Any(x=>x.Contains("AUTOMATED REFUND NOTICE ISSUED"))==true)
                return null;
            return string.Join("\n", LastAnswer.TerminalCommandResponse.Text);
        }

        /// <summary>
        /// Fills the first refund screen: the used cash or credit amount, the cancellation charge
        /// and the unused-taxes flag. Returns all processed lines concatenated, each padded to 64
        /// characters. The out flag reports whether any paid amount had decimals.
        /// </summary>
        private string ParseAndPreparePage1(string[] response, TicketToRefund toRefund, bool onlyTaxes, out bool showDecimals)
        {
            // With rowLen at 1, Penalty % rowLen is the fractional part. For example, 25.50 % 1 =
            // 0.50 selects "F2", while 25 % 1 = 0 selects "F0".
            var rowLen = 1;
            // For a taxes-only refund, the whole fare (EquivFare if present, otherwise BaseFare)
            // is entered as used, so no fare comes back. Otherwise zero is used. A fare without an
            // amount gives 0.
            decimal used = onlyTaxes ? (toRefund.Ticket.EquivFare ?? toRefund.Ticket.BaseFare).Amount.GetValueOrDefault() : decimal.Zero;
            showDecimals = false;
            StringBuilder result = new StringBuilder();

            foreach (var item in response)
            {
                // Lines that are just "><" are dropped from the screen sent back.
                if (item.Equals("><", StringComparison.OrdinalIgnoreCase))
                    continue;
                var line = item;
                var cash = Regex.Match(line, @"CASH AMT EX TAX PAID\s+(?<amnt>[\d\.]+)");
                var credit = Regex.Match(line, @"CREDIT AMT EX TAX PAID\s+(?<amnt>[\d\.]+)");
                var total = Regex.Match(line, @"TOTAL TAX AMOUNT PAID\s+(?<amnt>[\d\.]+)");
                // One paid amount with a dot on any line is enough to switch decimals on, because
                // the flag is never reset inside the loop.
                if ((cash.Success && cash.Groups["amnt"].Value.Contains('.')) || (credit.Success && credit.Groups["amnt"].Value.Contains('.')) || (total.Success && total.Groups["amnt"].Value.Contains('.')))
                {
                    showDecimals = true;
                }

                // The || chain makes at most one field change per line: cash used, then credit
                // used, then cancellation charge, then unused taxes set to Y. The used amount
                // copies the paid amount's style. For example, paid "350.00" with used 0 writes
                // "0.00", and paid "350" writes "0". On a failed match, Groups["amnt"].Value is
                // empty, so it contains no dot.
                if (  (cash.Success &&  CheckLineAndReplaceWith("CASH AMT USED", used.ToString(cash.Groups["amnt"].Value.Contains('.') ? "F2" : "F0", CultureInfo.InvariantCulture), ref line))
                   || (credit.Success && CheckLineAndReplaceWith("CREDIT AMT USED", used.ToString(credit.Groups["amnt"].Value.Contains('.') ? "F2" : "F0", CultureInfo.InvariantCulture), ref line))
                   || toRefund.Penalty?.Amount!=null && CheckLineAndReplaceWith("CANCELLATION CHARGE", toRefund.Penalty.Amount.Value.ToString(cash.Groups["amnt"].Value.Contains('.') || credit.Groups["amnt"].Value.Contains('.') || toRefund.Penalty?.Amount % rowLen > decimal.Zero ? "F2" : "F0", CultureInfo.InvariantCulture), ref line)
                   || CheckLineAndReplaceWith(new Regex(@"UNUSED TAXES TO BE REFUNDED Y\/N ;(?<field>[YN\.]{1,2})"), "Y", ref line))
                    result.Append(line.PadRight(64, ' '));
                else result.Append(item.PadRight(64, ' ').TrimStart('>'));
            }

             
            return result.ToString();
        }

        /// <summary>
        /// Convenience overload that turns a field label into a pattern through
        /// GetRegexForFieldName.
        /// </summary>
        private static bool CheckLineAndReplaceWith(string fieldName, string value, ref string line)
        {
            return CheckLineAndReplaceWith(GetRegexForFieldName(fieldName), value, ref line);
        }
        /// <summary>
        /// Returns false when the pattern does not match. Otherwise it passes the span of the named
        /// group "field" (start index and inclusive end index) to
        /// GdsHelper.ConsoleResponseLineReplaceWithValue with '.' and returns that helper's result;
        /// line is updated by ref. Every pattern used with this method needs a group named "field".
        /// </summary>
        private static bool CheckLineAndReplaceWith(Regex regex, string value, ref string line)
        {
            var checking = regex.Match(line);
            if (!checking.Success)
                return false;

            return GdsHelper.ConsoleResponseLineReplaceWithValue('.', value, checking.Groups["field"].Index,
                checking.Groups["field"].Index + checking.Groups["field"].Value.Length - 1, ref line);

        }
        private static Regex GetRegexForFieldName(string fieldText)
        {
            // Matches the label, any run of characters that are neither dots nor digits, then the
            // field of dots and digits. For example, "CASH AMT USED ;......" captures "......".
            // The label is inserted unescaped, so it must not contain regex metacharacters.
            return new Regex(fieldText + @"[^\.\d]*(?<field>[\.\d]+)");
        }

        /// <summary>
        /// Each cached pattern below is built lazily once per instance with double-checked locking
        /// behind its own lock object.
        /// </summary>
        private readonly object _taxRegexLock = new object();
        private Regex _taxRegex = null;
        private Regex TaxRegex
        {
            get
            {
                if (_taxRegex == null)
                {
                    lock (_taxRegexLock)
                    {
                        if (_taxRegex == null)
                        {
                            // Matches numbered tax rows such as "3: ;12.50;US": one or two digits,
                            // a colon, an optional space, ';', the amount, ';', then a
                            // two-character code.
                            _taxRegex = new Regex(@"(?<name>\d{1,2})\:\s?;(?<amntTax>[\d\.]+)\;(?<nameTax>[\w\.]{2})");
                        }
                    }
                }
                return _taxRegex;
            }
        }

        private readonly object _countryTaxRegexLock = new object();
        private Regex _countryTaxRegex = null;
        private Regex CountryTaxRegex
        {
            get
            {
                if (_countryTaxRegex == null)
                {
                    lock (_countryTaxRegexLock)
                    {
                        if (_countryTaxRegex == null)
                        {
                            // Matches rows such as "BT1 ;...;......": a BT label, a
                            // three-character code field, then the amount field.
                            _countryTaxRegex = new Regex(@"(?<name>BT\d{1,2})\s?;(?<nameTax>[\w\.]{3})\s?;(?<amntTax>[\d\.]+)");
                        }
                    }
                }
                return _countryTaxRegex;
            }
        }



        /// <summary>
        /// Fills the tax screen in two passes per line. Numbered rows take TaxesToRefund in order,
        /// and rows without a line changed there try the BT rows with ZP tax details. Requires
        /// TaxesToRefund to be non-null, because GetGdsTaxDetails dereferences it.
        /// </summary>
        private string? ParseAndPreparePageTax(DataContext context, string[] response, TicketToRefund toRefund, ref bool showDecimals)
        {
            var currentRefundableTaxLineIndex = 0;
            // Only details of taxes coded ZP feed the BT rows on this screen.
            var taxDetails = GetGdsTaxDetails(context, toRefund, ["ZP"]);
            var result = new StringBuilder();
            var currentTaxDetailIndex = 0;
            foreach (var item in response)
            {
                if (item.Equals("><", StringComparison.OrdinalIgnoreCase))
                    continue;
                var line = item;
                // Matches run on the unmodified item, while replacements go into line, so group
                // indexes come from the original text.
                var taxMatches = TaxRegex.Matches(item);
                var taxStringReplaced = false;
                foreach (var match in taxMatches.Cast<Match>())
                {
                    // When all taxes to refund are used up, any further numbered row has its
                    // amount and code passed to the helper with an empty value, and the line
                    // counts as changed.
                    if (toRefund.TaxesToRefund?.Length <= currentRefundableTaxLineIndex)
                    {
                        GdsHelper.ConsoleResponseLineReplaceWithValue('.', "", match.Groups["amntTax"].Index,
                            match.Groups["amntTax"].Index + match.Groups["amntTax"].Value.Length - 1, ref line);
                        GdsHelper.ConsoleResponseLineReplaceWithValue('.', "", match.Groups["nameTax"].Index,
                            match.Groups["nameTax"].Index + match.Groups["nameTax"].Value.Length - 1, ref line);
                        taxStringReplaced = true;
                    }
                    else if (toRefund.TaxesToRefund?[currentRefundableTaxLineIndex]?.Amount?.Amount == null)
                    {
                        currentRefundableTaxLineIndex++;
                    }
                    else
                    {
                        // The amount is written as F0 only when decimals are off and the amount is
                        // whole; otherwise F2. For example, with showDecimals false, 15 writes
                        // "15" and 15.30 writes "15.30". The tax code then goes into the
                        // two-character name field. The index advances only when both writes
                        // succeed.
                        if (match.Success && toRefund.TaxesToRefund?[currentRefundableTaxLineIndex]?.Amount?.Amount != null && GdsHelper.ConsoleResponseLineReplaceWithValue(
                                '.',
                                toRefund.TaxesToRefund[currentRefundableTaxLineIndex].Amount!.Amount!.Value
                                    .ToString(!showDecimals && toRefund.TaxesToRefund[currentRefundableTaxLineIndex].Amount!.Amount!.Value %
                                        1 == 0 ?
                                        "F0" :
                                        "F2", CultureInfo.InvariantCulture),
                                match.Groups["amntTax"].Index,
                                match.Groups["amntTax"].Index + match.Groups["amntTax"].Value.Length - 1, ref line) &&
                            GdsHelper.ConsoleResponseLineReplaceWithValue('.',
                                toRefund.TaxesToRefund[currentRefundableTaxLineIndex].TaxCode!, match.Groups["nameTax"].Index,
                                match.Groups["nameTax"].Index + match.Groups["nameTax"].Value.Length - 1, ref line))
                        {
                            // After one fractional tax is written, every later tax on this screen
                            // uses F2.
                            if (toRefund.TaxesToRefund?[currentRefundableTaxLineIndex]?.Amount?.Amount != null &&
                                toRefund.TaxesToRefund[currentRefundableTaxLineIndex].Amount!.Amount!.Value % 1 > decimal.Zero)
                                showDecimals = true;
                            taxStringReplaced = true;
                            currentRefundableTaxLineIndex++;
                        }
                    }
                }
                // The BT pass runs only for lines the numbered pass left alone, and only when ZP
                // details exist. It writes the origin airport and the amount, always as F2, and
                // blanks rows beyond the available details.
                if (!taxStringReplaced && taxDetails?.Any() == true)
                {
                    var taxCountryMatches = CountryTaxRegex.Matches(item);
                    foreach (var match in taxCountryMatches.Cast<Match>())
                    {
                        if (taxDetails.Count <= currentTaxDetailIndex)
                        {
                            GdsHelper.ConsoleResponseLineReplaceWithValue('.', "", match.Groups["nameTax"].Index,
                                match.Groups["nameTax"].Index + match.Groups["nameTax"].Value.Length - 1, ref line);
                            GdsHelper.ConsoleResponseLineReplaceWithValue('.', "", match.Groups["amntTax"].Index,
                                match.Groups["amntTax"].Index + match.Groups["amntTax"].Value.Length - 1, ref line);
                            taxStringReplaced = true;
                        }
                        else if (taxDetails[currentTaxDetailIndex]?.Amount?.Amount == null)
                        {
                            currentTaxDetailIndex++;
                        }
                        else
                        {
                            if (match.Success && GdsHelper.ConsoleResponseLineReplaceWithValue(
                                    '.',
                                    taxDetails[currentTaxDetailIndex].OriginAirport,
                                    match.Groups["nameTax"].Index,
                                    match.Groups["nameTax"].Index + match.Groups["nameTax"].Value.Length - 1, ref line) &&
                                GdsHelper.ConsoleResponseLineReplaceWithValue(
                                    '.',
                                    taxDetails[currentTaxDetailIndex].Amount.Amount.Value
                                        .ToString("F2", CultureInfo.InvariantCulture),
                                    match.Groups["amntTax"].Index,
                                    match.Groups["amntTax"].Index + match.Groups["amntTax"].Value.Length - 1, ref line))
                            {
                                taxStringReplaced = true;
                                currentTaxDetailIndex++;
                            }
                        }
                    }
                }

                // The original item is kept unless a replacement was made.
                result.Append((taxStringReplaced ? line : item).PadRight(64, ' ').TrimStart('>'));
            }

             
            return result.ToString();

        }

        /// <summary>
        /// Collects tax details for the given tax codes from TaxesToRefund. If a matching tax
        /// exists but none of them carries details, it parses the ticket's FareCalculation with
        /// FareCalcTaxParser, using the EquivFare currency or else the BaseFare currency. Both
        /// paths end in a list, and an empty list is returned when nothing matches.
        /// </summary>
        private static List<GdsTaxDetail>? GetGdsTaxDetails(DataContext context, TicketToRefund toRefund, string[]? taxTypes)
        {
            var taxDetails =
                toRefund.TaxesToRefund!
                    .Where(x => taxTypes!.Any(tt => tt == x.TaxCode) && x.TaxDetails != null)
                    .SelectMany(tax => tax.TaxDetails ?? Array.Empty<GdsTaxDetail>())
                    .ToList();
            if (toRefund.TaxesToRefund!.Any(x => taxTypes!.Any(tt => tt == x.TaxCode)) && taxDetails.Count == 0)
            {
                taxDetails = FareCalcTaxParser.GetTaxes(context, toRefund.Ticket.FareCalculation!,
                                 toRefund.Ticket.EquivFare?.Currency ?? toRefund.Ticket.BaseFare?.Currency)
                             ?.Where(x => taxTypes!.Any(tt => tt == x.TaxCode))
                             .SelectMany(tax => tax.TaxDetails ?? Array.Empty<GdsTaxDetail>())
                             .ToList()
                             ?? new List<GdsTaxDetail>();
            }
            return taxDetails;
        }

        private readonly object _pfcTaxRegexLock = new object();
        private Regex _pfcTaxRegex = null;
        private Regex PfcTaxRegex
        {
            get
            {
                if (_pfcTaxRegex == null)
                {
                    lock (_pfcTaxRegexLock)
                    {
                        if (_pfcTaxRegex == null)
                        {
                            // Matches passenger facility charge rows such as "PFC1;...;....": the
                            // label, a three-character airport field, then the amount field.
                            _pfcTaxRegex = new Regex(@"(?<name>PFC\d);(?<nameTax>[\.\w]{3})\s?;(?<amntTax>[\d\.]+)");
                        }
                    }
                }
                return _pfcTaxRegex;
            }
        }

        private readonly object _totalRefundAmountRegexLock = new object();
        private Regex _totalRefundAmountRegex = null;
        private Regex TotalRefundAmountRegex
        {
            get
            {
                if (_totalRefundAmountRegex == null)
                {
                    lock (_totalRefundAmountRegexLock)
                    {
                        if (_totalRefundAmountRegex == null)
                        {
                            // Captures whether the total is CREDIT or CASH and the amount after
                            // the run of spaces and dots.
                            _totalRefundAmountRegex = new Regex(@"TOTAL (?<type>(CREDIT)|(CASH)) REFUND DUE[\s\.]+(?<amount>[\d\.]+)");
                        }
                    }
                }
                return _totalRefundAmountRegex;
            }
        }

        /// <summary>
        /// Fills the second refund screen. It writes the waiver code into "A/L AUTHORITY" and fills
        /// PFC rows from XF tax details, blanking rows beyond them. It records the first credit
        /// refund total and sets the third-screen flag from the endorsement. A second pass then
        /// copies the credit total into the first "REFUND AMOUNT" field.
        /// </summary>
        private string ParseAndPreparePage2(DataContext context, string[] response, TicketToRefund toRefund, bool onlyTaxes)
        {
            string? refundAmount = null;
            var taxDetails = GetGdsTaxDetails(context, toRefund, ["XF"]);
            var result = new List<string>();
            var currentTaxDetailIndex = 0;
            foreach (var item in response)
            {
                if (item.Equals("><", StringComparison.OrdinalIgnoreCase))
                    continue;
                var line = item;
                var taxReplaced = false;
                // A line changed here by the waiver still goes through the PFC pass, but the later
                // total and third-screen checks are skipped for it.
                if (!string.IsNullOrWhiteSpace(toRefund.WaiverCode))
                    taxReplaced =
                        CheckLineAndReplaceWith(new Regex(@"A\/L AUTHORITY\s+;(?<field>\.+)"), toRefund.WaiverCode,
                            ref line);
                // GetGdsTaxDetails always returns a list, so the null-forgiving operator does not
                // hide a null here.
                if (taxDetails!.Count != 0)
                {
                    var taxMatches = PfcTaxRegex.Matches(item);
                    foreach (var match in taxMatches.Cast<Match>())
                    {
                        if (taxDetails.Count <= currentTaxDetailIndex)
                        {
                            GdsHelper.ConsoleResponseLineReplaceWithValue('.', "", match.Groups["nameTax"].Index,
                                match.Groups["nameTax"].Index + match.Groups["nameTax"].Value.Length - 1, ref line);
                            GdsHelper.ConsoleResponseLineReplaceWithValue('.', "", match.Groups["amntTax"].Index,
                                match.Groups["amntTax"].Index + match.Groups["amntTax"].Value.Length - 1, ref line);
                            taxReplaced = true;
                        }
                        else if (taxDetails[currentTaxDetailIndex]?.Amount?.Amount == null)
                        {
                            currentTaxDetailIndex++;
                        }
                        else if (match.Success && GdsHelper.ConsoleResponseLineReplaceWithValue('.',
                                     taxDetails[currentTaxDetailIndex].OriginAirport, match.Groups["nameTax"].Index,
                                     match.Groups["nameTax"].Index + match.Groups["nameTax"].Value.Length - 1,
                                     ref line) &&
                                 GdsHelper.ConsoleResponseLineReplaceWithValue('.',
                                     taxDetails[currentTaxDetailIndex].Amount.Amount.Value
                                         .ToString("F2", CultureInfo.InvariantCulture),
                                     match.Groups["amntTax"].Index,
                                     match.Groups["amntTax"].Index + match.Groups["amntTax"].Value.Length - 1,
                                     ref line))
                        {
                            taxReplaced = true;
                            currentTaxDetailIndex++;
                        }
                    }
                }
                if (!taxReplaced)
                {
                    var refundMatch = TotalRefundAmountRegex.Match(line);
                    // Only a CREDIT total is kept. A CASH total leaves refundAmount null, so a
                    // later CREDIT total can still be captured.
                    if(refundMatch.Success)
                        if(refundAmount == null)
                            refundAmount = refundMatch.Groups["type"].Value == "CREDIT" ? refundMatch.Groups["amount"].Value : null;
                    // Y is sent only when an Endorsement exists, which lets a *TRN3 screen follow,
                    // where page 3 writes the endorsement into REMARKS.
                    if (CheckLineAndReplaceWith(new Regex(@"THIRD SCREEN Y\/N ;(?<field>[YN\.]{1})"),
                            string.IsNullOrWhiteSpace(toRefund.Endorsement) ? "N" : "Y", ref line))
                    {
                        taxReplaced = true;
                    }
                }
                result.Add(taxReplaced ? line : item);
            }

            // The second pass runs only for a parseable, positive credit total. For example,
            // "TOTAL CREDIT REFUND DUE ....245.60" captures "245.60", which goes into the first
            // "REFUND AMOUNT" field only. A zero total or an amount made only of dots is left out.
            if (!string.IsNullOrWhiteSpace(refundAmount) && decimal.TryParse(refundAmount, NumberStyles.Any,
                    CultureInfo.InvariantCulture, out var parsedDecimal) && parsedDecimal > 0)
            {
                var result2 = new List<string>();
                var alreadyInserted = false;
                foreach (var line in result)
                {
                    var currentLine = line;
                    var isInserted = false;
                    if (!alreadyInserted && CheckLineAndReplaceWith("REFUND AMOUNT", refundAmount, ref currentLine))
                    {
                        isInserted = alreadyInserted = true;
                    }
                    result2.Add(isInserted ? currentLine : line);
                }

                result = result2;
            }

            // Lines are padded to 64 characters, stripped of a leading '>', and joined with no
            // separator into one screen command.
            var resultS = string.Join("", result.Select(x => x.PadRight(64, ' ').TrimStart('>')));
            return resultS;

        }

        private readonly object _remarksRegexLock = new object();
        private Regex _remarksRegex = null;
        private Regex RemarksRegex
        {
            get
            {
                if (_remarksRegex == null)
                {
                    lock (_remarksRegexLock)
                    {
                        if (_remarksRegex == null)
                        {
                            // Matches the dotted input field after "REMARKS".
                            _remarksRegex = new Regex(@"REMARKS\s+;(?<field>\.+)");
                        }
                    }
                }
                return _remarksRegex;
            }
        }

        /// <summary>
        /// Fills the third screen: the endorsement goes into REMARKS, and on other lines the fourth
        /// MIR free-text screen flag is set to N. Each line gets at most one of the two changes.
        /// </summary>
        private string ParseAndPreparePage3(string[] response, TicketToRefund toRefund, bool onlyTaxes)
        {
            var result = new StringBuilder();
            foreach (var item in response)
            {
                if (item.Equals("><", StringComparison.OrdinalIgnoreCase))
                    continue;
                var line = item;
                var taxReplaced = CheckLineAndReplaceWith(RemarksRegex, toRefund.Endorsement, ref line);
                if (!taxReplaced)
                    taxReplaced = CheckLineAndReplaceWith(new Regex(@"FOURTH MIR FREETEXT SCREEN Y/N ;(?<field>[YN\.]{1,2})"), "N", ref line);
                result.Append((taxReplaced ? line : item).PadRight(64, ' ').TrimStart('>'));
            }

             
            return result.ToString();

        }
}
