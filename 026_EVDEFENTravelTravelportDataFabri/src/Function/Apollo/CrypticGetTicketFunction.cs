/*
 * Fetches an Apollo electronic ticket display ("*TE/" plus the ticket number), loads its remaining
 * pages, and parses the lines into a GdsTicket. The two not-found replies become error text, and
 * AnalyzeError marks them as not to be repeated. ProcessTicketInfoLines reads the lines once,
 * using flags to track which block it is in. It fills or updates coupons and their NVB/NVA dates,
 * the IT fare flag, taxes from fare/tax header lines and from the fare calculation after "END ",
 * and the endorsement text after the total lines. The PNR comes from the first RLOC line, which
 * also ends the scan. Coupons are built from the display only when the ticket has none; otherwise
 * the existing ones are updated by coupon number.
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
using EVDEFEN.Travel.DataFabric.Sabre;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public partial class CrypticGetTicketFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Sets "*TE" as the starting function name. GetTicketAsync replaces it with the full
        /// command.
        /// </summary>
        public CrypticGetTicketFunction(UapiSessionBase session)
            : base("*TE", GdsFunctionTypeEnum.HostCommand, session, true)
        {
        }

        /// <summary>
        /// Only the two ticket-not-found phrases, matched without regard to case, produce error
        /// text, joined with "\n". Every other reply counts as success.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("UNABLE TO PROCESS ELECTRONIC TICKET", StringComparison.OrdinalIgnoreCase) >= 0) == true 
                || response?.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("TICKET NUMBER NOT FOUND", StringComparison.OrdinalIgnoreCase) >= 0) == true)
                return string.Join("\n", response?.TerminalCommandResponse?.Text ?? new[] { "No response" });
            return null;
        }

        /// <summary>
        /// Not-found text gives a NoRepeat result labelled "Ticket not found". Other errors go to
        /// the base rules.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (errorText?.IndexOf("UNABLE TO PROCESS ELECTRONIC TICKET", StringComparison.OrdinalIgnoreCase) >= 0 
                || errorText?.IndexOf("TICKET NUMBER NOT FOUND", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return AnalyzeErrorResult.NoRepeat(errorText, "Ticket not found", null);
            }
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        // 1V 1S XXXXXX
        [GeneratedRegex(@"RLOC 1V (?<pnr>\w{6}) ")]
        private static partial Regex _pnrRegex();

        /// <summary>
        /// Has two alternatives: a full coupon line indented by three spaces, ending in segment
        /// status, fare basis and a one-digit coupon number, or a line indented by ten or more
        /// spaces holding NVB and an optional NVA date. Groups in the alternative that did not
        /// match report Success false, and the parser relies on that to tell the line types apart.
        /// </summary>
        [GeneratedRegex(@"   (?:(?<status>[A-Z]+) (?<carrier>\w\w) +(?<flight>\d+) +(?<class>[A-Z]) +(?<depdate>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) +(?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) +(?<deptime>\d{4}|\d{4}[AP]) +(?<segstatus>\w+) +(?<farebasis>[\w/]+) +(?<cpn>\d)| {10,}NVB(?<nvb>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC))(?: NVA(?<nva>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)))?)")]
        private static partial Regex _couponRegex();

        // Sample 1:
        //   GS 0396 J 10APR BKKISB    01C 15A   OK XOWI
        //       FOP/VIXXXXXXXXXXXXXXXX/T/DXXXX
        //       ENDORSEMNT/TKNE/NON-REF/NON-END-MNL/NOT VLD IN CONJUNCTION WITH OTH TKT
        //       FARE BASIS    : KOWROWMD 
        //       USE  CR FLT  CLS  DATE BRDOFF TIME  ST F/B        FARE   CPN
        //       USE  GS 0396  J  10APR BKKISB 2210  OK KOWR       104.00    1
        //       USE  GS 0075  J  12APR ISBHKG  700  OK ROWMD       115.00    2
        //       EQUIV: THB 5,156.00
        // Sample 2:
        //   FC BKK GS X/2BKK015.00K30NOV23 GS X/ISB182.00K30NOV23 15.80NUC212.80NOV23 E
        //   NON-REF/NON-END-MNL/NOT VLD IN CONJUNCTION WITH OTH TKT
        //   <= end of FC
        //   FOP/CCVIXXXX///XXXX****XXXX
        //   THB  11307
        //   TC0.002 XA0.01 I50.01 K80.01 P20.02 P60.02 PN1.14 PS0.001 Q20.02
        //   TC0.002 QB50.01 V20.02 WY0.01 YC0.04 YD0.02 TH30.14
        //   DISCOUNT3821
        //   TOTAL:        THB 11307 
        // Sample 3:
        //   SUVANNABHUMI 02SEP-20SEP CHIANGMAI /CHIANG MAI/CHIANGMAI
        //   CPM14 CHIANG MAI NOP
        //   END ROE0.278502
        //   FARE            14289OK 
        //   TAX                84XT 
        //   TOTAL:          THB 14373

        // handling Sample #1
        [GeneratedRegex(@"TAX\s+(?<amount>\d*\.\d+)\s(?<tax>\w{2})")]
        public static partial Regex TaxesRegEx();
        
        // handling Sample #2
        [GeneratedRegex(@"\s(?<amount>\d+\.\d+)(?<tax>\w\w)")]
        public static partial Regex FareCalcRegTaxesRegEx();

        /// <summary>
        /// Sets FunctionName to "*TE/" plus the ticket number. A reply that is not empty is then
        /// extended through the synchronous LoadFullAnswer before it is returned.
        /// </summary>
        public async Task<string[]> GetTicketAsync(DataContext context, string sessionToken, string ticketNo, CancellationToken ct)
        {
            FunctionName = "*TE/" + ticketNo;
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (lines?.Length > 0)
            {
                var mrFunc = new CrypticMrFunction(_session as ApolloSession);
                lines = mrFunc.LoadFullAnswer(lines, context, sessionToken);
            }
            return lines;
        }

        /// <summary>
        /// Fetches the display and applies it to the ticket passed in, which is changed in place.
        /// </summary>
        public async Task GetTicketInfoAsync(DataContext context, string sessionToken, GdsTicket ticket, CancellationToken ct)
        {
            var lines = await GetTicketAsync(context, sessionToken, ticket.TicketNo, ct).ConfigureAwait(false);
            ProcessTicketInfoLines(ticket, lines);
        }

        /// <summary>
        /// Mutates the ticket. Order matters inside the loop: the coupon block is checked first,
        /// RLOC closes the fare calculation before FC lines are appended, and the PNR check runs
        /// last because it can end the loop.
        /// </summary>
        public static void ProcessTicketInfoLines(GdsTicket ticket, string[] lines)
        {
            // A null or empty display leaves the ticket untouched.
            if (lines is not { Length: > 0 })
                return;
            var inEndorsement = false;
            var endorsement = string.Empty;
            var inCoupons = false;
            // Decides, once for the whole scan, whether coupons are updated in the ticket's own
            // list or built in computedCoupons.
            var hasCoupons = ticket.Coupons?.Count > 0;
            var computedCoupons = new List<GdsTicketCoupon>();
            // Carries across lines. A coupon line sets it, the NVB/NVA line below reuses it and
            // then resets it to 0. Example: a coupon line with CPN 2 sets 2, and the next line
            // "NVB12APR NVA12APR" sets both dates on coupon 2 and returns the value to 0.
            byte couponNumber = 0;

            var inFareCalc = false;
            var inTaxes = false;
            string fareCalcString = "";
            var currency = ticket.Total?.Currency;
            foreach (var line in lines)
            {
                if (inCoupons)
                {
                    // A blank line, or one not indented by three spaces, ends the block. That line
                    // then falls through to the normal checks below.
                    if (string.IsNullOrWhiteSpace(line) || !line.StartsWith("   "))
                    {
                        inCoupons = false;
                    }
                    else
                    {
                        var matchCoupon = _couponRegex().Match(line);

                        if (matchCoupon.Success)
                        {
                            // Only full coupon lines have a cpn group. A failed parse sets 0.
                            if (matchCoupon.Groups["cpn"].Success) byte.TryParse(matchCoupon.Groups["cpn"].Value, out couponNumber);
                            // 0 here means an NVB/NVA line with no coupon line before it, which is
                            // skipped.
                            if (couponNumber == 0)
                            {
                                continue;
                            }

                            GdsTicketCoupon coupon = null;
                            if (hasCoupons)
                            {
                                coupon = ticket.Coupons.FirstOrDefault(x => x.CouponNo == couponNumber);
                            }
                            else
                            {
                                // A lookup comes before any new coupon is created, so the NVB/NVA
                                // line finds the coupon built from the line above it instead of
                                // creating a second one.
                                coupon = computedCoupons.FirstOrDefault(x => x.CouponNo == couponNumber);
                                if (coupon == null)
                                {
                                    coupon = new GdsTicketCoupon(ticket.TicketNo, couponNumber)
                                    {
                                        DepartureCode = matchCoupon.Groups["dep"].Value,
                                        ArrivalCode = matchCoupon.Groups["arr"].Value,
                                        BookingClass = matchCoupon.Groups["class"].Value,
                                        CarrierCode = matchCoupon.Groups["carrier"].Value,
                                        FlightNo = matchCoupon.Groups["flight"].Value,
                                        FareBasis = matchCoupon.Groups["farebasis"].Value,
                                        DepartureDateTime = TravelportDataHelper.GetDate(matchCoupon.Groups["depdate"].Value, matchCoupon.Groups["deptime"].Value, ticket.IssuedDate),
                                        CodedStatus = matchCoupon.Groups["status"].Value
                                    };
                                    computedCoupons.Add(coupon);
                                }
                            }
                            // Happens when the ticket's existing coupons have no entry with this
                            // number.
                            if (coupon == null)
                            {
                                continue;
                            }

                            // Both dates are reset on every matched line for the coupon. An NVB
                            // line without NVA therefore leaves NotValidAfter null.
                            coupon.NotValidBefore = null;
                            coupon.NotValidAfter = null;

                            // Only full coupon lines have segstatus. Skipping the date handling
                            // keeps couponNumber set for the NVB/NVA line that follows.
                            if (matchCoupon.Groups["segstatus"].Success)
                            {
                                coupon.StatusInfo = matchCoupon.Groups["segstatus"].Value;
                                continue;
                            }
                            if (matchCoupon.Groups["nvb"].Success)
                            {
                                var dt = TravelportDataHelper.GetDate(matchCoupon.Groups["nvb"].Value, ticket.IssuedDate);
                                if (dt.HasValue) coupon.NotValidBefore = dt;
                                couponNumber = 0;
                            }
                            if (matchCoupon.Groups["nva"].Success)
                            {
                                var dt = TravelportDataHelper.GetDate(matchCoupon.Groups["nva"].Value, ticket.IssuedDate);
                                if (dt.HasValue) coupon.NotValidAfter = dt;
                                couponNumber = 0;
                            }
                        }
                        else
                        {
                            // Resets the number so that a later NVB/NVA line is not attached to
                            // the coupon above an unparsed line.
                            couponNumber = 0;
                            Serilog.Log.ForContext<CrypticGetTicketFunction>().Warning("Cannot parse Apollo ticket coupon line:\n{Line}", line);
                            // failed to parse the line - not one of NVA/NVB, not a status-only line
                        }
                        // Every line inside the coupon block is consumed here.
                        continue;
                    }
                }

                // The column header opens the coupon block for the lines after it.
                if (line?.Contains("USE  CR FLT  CLS  DATE BRDOFF TIME  ST F/B        FARE   CPN") ?? false)
                {
                    inCoupons = true;
                    continue;
                }

                // An IT base fare is flagged, and the line skips the tax checks.
                if (line?.StartsWith("FARE           IT ") ?? false)
                {
                    ticket.BaseFareIsIT = true;
                    continue;
                }

                // Runs only while the tax list is empty. If no tax matched on one header line,
                // later FARE/TAX lines are examined too. The currency is read from characters 5 to
                // 7. In "FARE            14289OK" these are spaces, so the ticket total's currency
                // is kept.
                if ((line?.StartsWith("FARE") == true || line?.StartsWith("TAX:") == true) && (ticket.Taxes == null || !ticket.Taxes.Any()))
                {
                    // we've found taxes header line + must be empty taxes list - apollo doesn't parse sample #1
                    var headerCurrency = line.Substring(5, 3);
                    // Overrides the currency only when those three characters are not blank.
                    if (!string.IsNullOrWhiteSpace(headerCurrency))
                        currency = headerCurrency;
                    ticket.Taxes = ticket.Taxes ?? new List<GdsTax>();
                    foreach (Match matchTax in TaxesRegEx().Matches(line))
                    {
                        if (matchTax.Groups["tax"].Value == "XF" || matchTax.Groups["tax"].Value == "XT")
                            continue;
                        ticket.Taxes.Add(new GdsTax(matchTax.Groups["tax"].Value, matchTax.Groups["amount"].Value, currency, null));
                    }
                    // Marks that a header was seen, which enables tax extraction from the fare
                    // calculation when the RLOC line arrives.
                    inTaxes = true;
                }

                // we've found RLOC line following fare calc => unpack taxes from fare calc string
                if (line?.StartsWith("RLOC ") ?? false)
                {
                    // Ending accumulation here, before the FC check below, keeps the RLOC line
                    // itself out of the fare calculation. A FareCalculation that is already set is
                    // not overwritten.
                    inFareCalc = false;
                    if (string.IsNullOrWhiteSpace(ticket.FareCalculation))
                    {
                        ticket.FareCalculation = fareCalcString;
                    }
                    if (inTaxes)  // retrieving taxes from fare calc
                    {
                        var taxesList = new List<GdsTax>();
                        // Taxes are read only after the first "END ". Example: text "ROE1.0
                        // 12.50YQ" gives one tax, YQ 12.50, because each amount must follow
                        // whitespace.
                        var startIdx = ticket.FareCalculation.IndexOf("END ", StringComparison.Ordinal);
                        if (startIdx > -1)
                        {
                            var taxesStr = ticket.FareCalculation.Substring(startIdx + 4);
                            foreach (Match matchTax in FareCalcRegTaxesRegEx().Matches(taxesStr))
                            {
                                taxesList.Add(new GdsTax(matchTax.Groups["tax"].Value, matchTax.Groups["amount"].Value, currency, null));
                            }
                        }
                        ticket.Taxes.AddRange(taxesList);
                    }
                }
                // Every line from "FC " up to RLOC is appended, including totals and
                // form-of-payment lines. Lines are joined with no separator, and only the first
                // line loses its "FC " prefix.
                if ((line?.StartsWith("FC ") ?? false) || inFareCalc)
                {
                    fareCalcString += line.StartsWith("FC ") ? line.Substring(3) : line;
                    inFareCalc = true;
                }
                // Total and equivalent-fare lines open the endorsement capture for the lines after
                // them.
                if (line?.StartsWith("TOTAL ", StringComparison.Ordinal) == true ||
                    line?.StartsWith("EQUIV ", StringComparison.Ordinal) == true ||
                    line?.StartsWith("EQUIV: ", StringComparison.Ordinal) == true ||
                    line?.IndexOf("TOTAL:", StringComparison.Ordinal) >= 0)
                {
                    // starting ticket total - end of endorsement
                    inEndorsement = true;
                    continue;
                }
                // Lines indented by two spaces are trimmed and joined with CRLF. The first
                // unindented line stores the text and closes the block, so the endorsement is
                // assigned only when such a line comes.
                if (inEndorsement)
                {
                    if ((line?.StartsWith("  ", StringComparison.Ordinal) ?? false))
                    {
                        if (endorsement.Length > 0)
                            endorsement = endorsement + "\r\n" + line.Trim();
                        else
                            endorsement = line.Trim();
                    }
                    else
                    {
                        ticket.Endorsment = endorsement;
                        inEndorsement = false;
                    }
                }
                // The first RLOC line stops the scan whether or not the locator matches, so no
                // line after it is read. If the ticket already has a PNR, the scan continues.
                if (string.IsNullOrWhiteSpace(ticket.PNR) && (line?.StartsWith("RLOC ", StringComparison.Ordinal) ?? false))
                {
                    var match = _pnrRegex().Match(line);
                    if (match.Success)
                        ticket.PNR = match.Groups["pnr"].Value;
                    break;
                }
            }
            // Coupons built from the display replace the ticket's list only when it had none at
            // the start.
            if (!hasCoupons && computedCoupons.Count > 0)
            {
                ticket.Coupons = computedCoupons;
            }
        }
    }
}
