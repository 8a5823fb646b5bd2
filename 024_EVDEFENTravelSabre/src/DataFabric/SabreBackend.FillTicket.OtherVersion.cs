/*
 * Fills a GdsTicket from the raw text of a ticket display by running a series of generated regexes
 * over the whole screen, where each block fills one group of fields: exchange and original ticket
 * numbers, header, payments, fares, taxes, fare calculation and coupons. Coupon dates are resolved
 * against IssuedDate, so the header block has to run before the coupon block. The booking steps
 * rely on the parsed TicketNo, PNR and PCC. After parsing, the booking and the PNR history are
 * read through the context to refine issue date, passenger tattoo, ticketing command and missing
 * totals, and totals are then copied both ways between the ticket and its matching GdsTicketTiny
 * entry.
 */
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Serilog;
using Serilog.Context;
using SimpleSOAPClient.Models;
using BrivoLio;
using BrivoLio.Diagnostic;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.Soap;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric;

public partial class SabreBackend : GdsBackendBase
{
    /// <summary>
    /// Заполняет ticket из распаршенного по регуляркам дисплея.
    /// </summary>
    private async Task<FillDataResult?> FillTicketByRegexAsync(GdsTicket gdsTicket, FillDataContext context, string screen, string? session = null, CancellationToken ct = default)
    {
        // Runs one pattern and turns a RegexMatchTimeoutException into null, so a slow pattern
        // skips only its own block instead of failing the whole fill. Callers therefore test for
        // both null and Success.
        static Match? MatchOrNull(Regex regex, string input)
        {
            try
            {
                return regex.Match(input);
            }
            catch (RegexMatchTimeoutException)
            {
                return null;
            }
        }

        #region ParseExch TKT no

        // "EXCHANGE TKT:7992149217478     990100700643 F 07NOV18 DXB UTAIR UTAIR 1234567890"
        //                                                                       ^^^^^^^^^^

        var mEx = MatchOrNull(SabreTktExchNoRegex(), screen);
        // InExchangeOfTicketNo is set only when this line matches. The exchange add value block
        // further down runs only when this field is non-blank.
        if (mEx != null && mEx.Success)
        {
            var tktno = mEx.Groups["tktno"].Value;
            gdsTicket.InExchangeOfTicketNo = tktno;
        }

        #endregion

        #region ParseORG ISSUE

        // "ORG ISSUE -7992149216441    990100700643"
        // "ORG ISSUE -7992151720997    HAJ1765     03OCT22 JED UTAIR"
        // "  ORG ISSUE -7712366565329    990100763491 S 20OCT22 JFK TURON  t-08ae56d618" - не указано "UTAIR", но есть код города JFK.

        var mOrgIssue = MatchOrNull(OriginalIssueRegex(), screen);
        // OriginalTicketNo is taken whenever the line matches. As the sample lines show, date and
        // city are optional and are read only when their groups captured.
        if (mOrgIssue != null && mOrgIssue.Success)
        {
            gdsTicket.OriginalTicketNo = mOrgIssue.Groups["tktno"].Value;
            if (mOrgIssue.Groups["date"].Success)
            {
                var date = SabreDatesHelper.ToTicketDate(mOrgIssue.Groups["date"].Value);
                // Only dates with a year after 2000 are kept; any other result leaves
                // OriginalIssueDate as it was.
                if (date.Year > 2000) gdsTicket.OriginalIssueDate = date;
            }

            if (mOrgIssue.Groups["city"].Success) gdsTicket.OriginalIssueCity = mOrgIssue.Groups["city"].Value;
        }

        #endregion

        #region ParseTour code

        //??	10/23/24   9:14P	WORK_GS7R-D5B-3GH8BYP	TOUR 3000-1234


        var mTourCode = MatchOrNull(SabreTktTourIdRegex(), screen);
        // TourCode is set only on a successful match; otherwise any value already on the ticket
        // stays.
        if (mTourCode != null && mTourCode.Success)
        {
            var tourId = mTourCode.Groups["id"].Value;
            gdsTicket.TourCode = tourId;
        }

        #endregion

        // These lines are used by the endorsement scan and the add-collect search, both of which
        // stop at a blank entry. Because CR and LF are split separately, a CRLF pair produces an
        // empty entry between two lines.
        var lines = screen.Split(['\r', '\n']);

        #region ParseHeader

        var mHeader = MatchOrNull(SabreTktHeaderRegex(), screen);
        // Returning null leaves gdsTicket partly filled: no booking lookup, history read, base
        // fare derivation or sync-state update happens.
        if (mHeader == null || !mHeader.Success) return null;

        DateTime? issued = null;
        // A blank ISSUED group leaves issued null. IssuedDate then stays null unless already
        // confident, which turns off the issue-date year correction of coupon dates.
        if (mHeader.Groups["ISSUED"].Success && !string.IsNullOrWhiteSpace(mHeader.Groups["ISSUED"].Value))
        {
            issued = SabreDatesHelper.ToTicketDate(mHeader.Groups["ISSUED"].Value);
        }

        // A parsed issue date more than 25 hours ahead of UnitTestHelpers.UtcNow is stepped back
        // one year at a time until it no longer is. For example, with now at 5 JAN 2025, a parsed
        // 20 DEC 2025 becomes 20 DEC 2024.
        if (issued.HasValue)
        {
            while (issued.Value.AddHours(-25) > UnitTestHelpers.UtcNow) issued = issued.Value.AddYears(-1);
        }

        // An issue date already flagged IssueDateIsConfident is never overwritten by the display
        // value. The history block below is what sets that flag.
        if (!gdsTicket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssueDateIsConfident)) gdsTicket.IssuedDate = issued;

        // PCC is stored here because the history read filters its records by this office code.
        var pcc = mHeader.Groups["PCC"].Value;
        gdsTicket.PCC = pcc;

        // The PNR is what GetTravelItineraryHistoryAsync looks up later.
        gdsTicket.PNR = mHeader.Groups["PNR"].Value;

        // The FOP group can capture several lines. Each capture is trimmed and all are joined with
        // CRLF. The card regex then runs once on the combined text, so only its first match fills
        // the three CreditCard fields.
        gdsTicket.FOP = string.Join("\r\n", mHeader.Groups["FOP"].Captures.OfType<Capture>().Select(c => c.Value?.Trim()));
        if (!string.IsNullOrWhiteSpace(gdsTicket.FOP))
        {
            gdsTicket.FOP = gdsTicket.FOP.Trim();
            var fopMatch = SabreTktCardRegex().Match(gdsTicket.FOP);
            if (fopMatch.Success)
            {
                gdsTicket.CreditCardCode = fopMatch.Groups["cardtype"].Value;
                gdsTicket.CreditCardNumber = fopMatch.Groups["cardno"].Value;
                gdsTicket.CreditCardExpireDate = fopMatch.Groups["expire"].Value;
            }
        }

        gdsTicket.PaxFirstname = mHeader.Groups["FIRSTNAME"].Value;
        if (!string.IsNullOrWhiteSpace(gdsTicket.PaxFirstname)) gdsTicket.PaxFirstname = gdsTicket.PaxFirstname.Trim();
        gdsTicket.PaxSurname = mHeader.Groups["LASTNAME"].Value;
        if (!string.IsNullOrWhiteSpace(gdsTicket.PaxSurname)) gdsTicket.PaxSurname = gdsTicket.PaxSurname.Trim();
        // TicketNo has to be set before coupons are built, since each GdsTicketCoupon is created
        // with it. The booking and history lookups below also match tickets by this number.
        gdsTicket.TicketNo = mHeader.Groups["TKT"].Value;

        // Conjunction is normalised by PrepareConjunctiveNumbersValue and set only when CONJ is
        // non-blank; otherwise it keeps its value.
        if (!string.IsNullOrWhiteSpace(mHeader.Groups["CONJ"].Value))
        {
            gdsTicket.Conjunction = PrepareConjunctiveNumbersValue(mHeader.Groups["CONJ"].Value);
        }

        gdsTicket.IATA = mHeader.Groups["IATA"].Value;

        // endorsStart is the index just after the ENDORSEMENT heading line, and 0 means no heading
        // has been seen yet. A heading at index 0 still gives a start of 1. The loop ends at the
        // first blank line after the heading, or at the end of the text.
        int endorsStart = 0;
        int lineIndex;
        for (lineIndex = 0; lineIndex < lines.Length; lineIndex++)
        {
            if (endorsStart > 0)
            {
                if (string.IsNullOrWhiteSpace(lines[lineIndex]))
                {
                    break;
                }
            }
            else if (lines[lineIndex].StartsWith("ENDORSEMENT                                                 ")) endorsStart = lineIndex + 1; // В TKOK длинные строки обрезаются в экспорт 61 колонкой. у нас именно 61 колонка нулевая пустая
        }

        if (endorsStart > 0 && lineIndex - endorsStart > 0) gdsTicket.Endorsment = string.Join("\r\n", lines.Skip(endorsStart).Take(lineIndex - endorsStart));

        #endregion

        #region ParseOriginalFop

        // TICKET CHARGED ON DEC 27 23 UATP-134824100005125  MINUS COMMISSIONS
        // TICKET CHARGED ON NOV 26 24                       MINUS COMMISSIONS
        var mOrgPayment = MatchOrNull(SabreOriginalFopRegex(), screen);
        // The ?. check keeps out a null (timed-out) match. The second sample line shows that the
        // payment part after the date can be empty.
        if (mOrgPayment?.Success ?? false)
        {
            if (mOrgPayment.Groups["foptext"].Success)
            {
                gdsTicket.OriginalFop = string.Join("\r\n", mOrgPayment.Groups["foptext"].Captures.OfType<Capture>().Select(c => c.Value?.Trim()));
            }

            // With several captured payments, the single-card original fields are left untouched,
            // since one card code and number cannot describe them all.
            if (mOrgPayment.Groups["fop"].Captures.Count == 1) // Если одна карта, то пробуем выделить её отдельно
            {
                if (mOrgPayment.Groups["cardtype"].Success)
                {
                    gdsTicket.OriginalCreditCardCode = mOrgPayment.Groups["cardtype"].Value;
                }

                if (mOrgPayment.Groups["cardno"].Success)
                {
                    gdsTicket.OriginalCreditCardNumber = mOrgPayment.Groups["cardno"].Value;
                }
            }
        }


        #endregion

        #region ParseFares

        /* 
TOTAL    USD332.70
*/

        var mCost = MatchOrNull(SabreTktFaresRegex(), screen);
        // curr is the currency later given to every tax and to the exchange add value. The
        // equivalent fare always sets it, the base fare sets it next, and the total only fills it
        // when it is still blank.
        string? curr = null;
        // totalText keeps the raw TOTAL text so the exchange block can recognise the literal NO
        // ADC.
        string? totalText = null;
        if (mCost != null && mCost.Success)
        {
            /*
             
             FARE INFORMATION         CURRENCY USD
PASSENGER TYPE  BASE FARE  EQUIVFARE
ADT             USD49.00

TOTAL    USD233.22

TAX                                                 USD 33.81XY        USD7.20AY          USD.78GS
USD6.53SA        USD11.81ZR          USD65.00AH         USD2.82FR          USD8.76XT
EXCHANGE TKT: 1072351812322       USD 42.84
PAX TAX BREAKDOWN                      TAX/  FARE BASIS   BG       NVB     NVA   EBT
USD11.00 YR USD14.60 YQ ABC123ABCDT1  USD29.60BASIC USD.47SP --END ROE1.0XF ST3.3YC1.3YD3.3ZP5.0XUS5.8AY
3.6AYCA12.7ZR --FARE CALCULATION BOS X/CHI B6 DTW DL ABQ DL X/DAL AA X/MIA AA NAS230.10 AA X/FLL B6 BOS
102.41NUC332.71END: ROE -NO SURCHARGES APPLY-CANADA  XF CYYZ4.50CA MONTREAL  UPLIFT  MTL  USD010.50CA
MAXIMUM PERMITTED MILEAGE       Q  CHI  X2MIA  X3SCL  ANYWHERE IN USA AND 2 CHARGED STOPOVERS/CHANGE
  */

            if (mCost.Groups["BASEFARE"].Success)
            {
                var mGroup = mCost.Groups["BASEFARE"].Value;
                if (!string.IsNullOrWhiteSpace(mGroup))
                {
                    var mValue = new MoneyValue(mGroup);
                    // A non-zero BaseFare already on the ticket is kept. The display value
                    // replaces only a missing or zero one, and a zero display value is ignored.
                    if ((gdsTicket.BaseFare?.IsZero ?? true) && !mValue.IsZero) gdsTicket.BaseFare = mValue;
                    // BaseFareIsIT is true when the base fare text parsed to no amount.
                    gdsTicket.BaseFareIsIT = mValue.Amount == null;
                    curr = gdsTicket.BaseFare?.Currency ?? mValue.Currency;
                }
            }

            //        TOTAL    EUR509.76
            if (mCost.Groups["TOTAL"].Success)
            {
                totalText = mCost.Groups["TOTAL"].Value;
                if (!string.IsNullOrWhiteSpace(totalText))
                {
                    var mValue = new MoneyValue(totalText);
                    // Total is replaced only when the parsed value has a currency; otherwise the
                    // earlier Total stays. The raw text is still kept in totalText.
                    if (!string.IsNullOrWhiteSpace(mValue.Currency)) gdsTicket.Total = mValue;
                    if (string.IsNullOrWhiteSpace(curr)) curr = gdsTicket.Total?.Currency ?? mValue.Currency;
                }
            }

            //         EQUIVFARE GBP435.00
            if (mCost.Groups["EQUIVFARE"].Success)
            {
                var mGroup = mCost.Groups["EQUIVFARE"].Value;
                if (!string.IsNullOrWhiteSpace(mGroup))
                {
                    // EquivFare is overwritten whenever the group is non-blank, and its currency
                    // becomes curr, so taxes are then built with the equivalent fare's currency.
                    gdsTicket.EquivFare = new MoneyValue(mGroup);
                    curr = gdsTicket.EquivFare.Currency;
                }
            }
        }

        #endregion

        #region parseTaxes

        // TAX                      USD 6.50ZP         USD16.93XA         USD14.45XY         USD74.20YC         USD8.04YD
        //          USD19.42YR         USD45.30XF         USD.94AY           USD32.70SQ

        var mTaxes = MatchOrNull(SabreTktTaxesRegex(), screen);
        // Each TAX capture holds one item, such as USD16.93XA. SabreTaxRegex splits it into amount
        // and code, and captures that do not match are dropped. Every tax is built with curr as
        // its currency.
        if (mTaxes != null && mTaxes.Success)
        {
            var taxes = mTaxes.Groups["TAX"].Captures;
            if (mTaxes.Groups["TAX"].Success)
            {
                var taxesList = new List<GdsTax>();
                foreach (var match in taxes.Cast<Capture>())
                {
                    var tax = SabreTaxRegex().Match(match.Value);
                    if (tax.Success)
                    {
                        taxesList.Add(new GdsTax(tax.Groups["code"].Value, tax.Groups["amount"].Value, curr));
                    }
                }

                // Taxes is replaced by the new list, which is empty when no capture matched.
                // TaxTotal is then the sum of the parsed tax amounts.
                gdsTicket.Taxes = taxesList;

                #region TaxTotal

                gdsTicket.TaxTotal = gdsTicket.Taxes.Sum(t => t.Amount);

                #endregion
            }
        }

        #endregion

        #region ParseExchangeAmounts

        // The add value is worked out only for exchange tickets, that is, when the EXCHANGE TKT
        // line above set InExchangeOfTicketNo.
        if (!string.IsNullOrWhiteSpace(gdsTicket.InExchangeOfTicketNo))
        {
            // The comparison is ordinal after trimming, so only the exact upper-case text counts.
            if (string.Equals(totalText?.Trim(), "NO ADC", StringComparison.Ordinal))
            {
                // Sometimes Sabre shows "NO ADC" instead of the total for 0.00 add value
                gdsTicket.ExchangeAddValue = new MoneyValue(0.0m, curr);
            }
            else
            {
                // Find add collect
                // "ISSUED AS REISSUE OF 1108285855531 FOR PLUS VALUE  32.52USD"
                // "ADD COLLECT AT USD30.00 USD57.25USD21.65TOTAL FOR EXCHANGE "

                foreach (var line in lines.SkipWhile(x => !x.Contains("EXCHANGE TKT:", StringComparison.Ordinal)).TakeWhile(x => !string.IsNullOrWhiteSpace(x)))
                {
                    // Only lines from the first one containing EXCHANGE TKT: up to the next blank
                    // entry are searched. The first add-collect amount found is stored with curr.
                    var mAddCollect = AddCollectAmountRegex().Match(line);
                    if (mAddCollect.Success)
                    {
                        gdsTicket.ExchangeAddValue = new MoneyValue(mAddCollect.Groups["amount"].Value, curr);
                        break;
                    }
                }

                // Both branches leave ExchangeAddValue set for an exchange ticket: when no
                // add-collect line was found, a zero value in curr is stored.
                if (gdsTicket.ExchangeAddValue == null)
                {
                    // it Was Exange always
                    gdsTicket.ExchangeAddValue = new MoneyValue(0m, curr);
                }
            }
        }

        #endregion

        #region ParseFareCalculation

        var mFareCalc = MatchOrNull(SabreTktFormulaRegex(), screen);
        if (mFareCalc != null && mFareCalc.Success)
        {
            // FORMULA captures can span display lines. Each capture is split on line separators
            // with empty parts dropped, and all pieces are concatenated with no separator, so a
            // wrapped calculation becomes one continuous string.
            if (mFareCalc.Groups["FORMULA"].Success)
                gdsTicket.FareCalculation = string.Join("", mFareCalc.Groups["FORMULA"].Captures.OfType<Capture>().SelectMany(c => c.Value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries)));
        }

        #endregion

        #region ParseOriginalIssue (May be refund)

        //REFUND WITH PENALTY CHARGE

        var mOriginalIssue = MatchOrNull(SabreOriginalIssueRegex(), screen);
        // OriginalIssueInfo keeps the trimmed free text of the TEXT group, and is set only when
        // that group captured.
        if (mOriginalIssue != null && mOriginalIssue.Success)
        {
            // ISSUED AS EMD? 876 8423 3957  - CF. EMD1245200673744  UA - Похоже, что это EMD обмен
            if (mOriginalIssue.Groups["TEXT"].Success) gdsTicket.OriginalIssueInfo = mOriginalIssue.Groups["TEXT"].Value.Trim();
        }

        #endregion

        #region ParseCoupons

        // The coupon groups are parallel capture lists: index i of CPN, BRDOFF, ST, STAT, FLT,
        // DATE, TIME, AL, CLASS, FB, BAG, NVB and NVA all describe the same coupon.
        var mCuopons = MatchOrNull(SabreTktCouponsRegex(), screen);
        if (mCuopons != null && mCuopons.Success)
        {
            if (mCuopons.Groups["CPN"].Success)
            {
                var coupons = new List<GdsTicketCoupon>();
                for (int i = 0; i < mCuopons.Groups["CPN"].Captures.Count; i++)
                {
                    // byte.Parse throws on a non-numeric coupon number or one above 255. Nothing
                    // here catches that, so the exception leaves this method.
                    var num = byte.Parse(mCuopons.Groups["CPN"].Captures[i].Value);

                    // The coupon is added to the list before its fields are filled, so an ARUNK
                    // coupon stays in the list with only DepartureCode set.
                    var coupon = new GdsTicketCoupon(gdsTicket.TicketNo!, num);
                    coupons.Add(coupon);

                    var dest = mCuopons.Groups["BRDOFF"].Captures[i].Value;
                    if (dest == "ARUNK")
                    {
                        coupon.DepartureCode = "ARUNK";
                        continue;
                    }

                    // BRDOFF holds two three-letter codes joined together; for example, BOSCHI
                    // gives departure BOS and arrival CHI.
                    coupon.DepartureCode = dest.Substring(0, 3);
                    coupon.ArrivalCode = dest.Substring(3);

                    // description information
                    coupon.StatusInfo = mCuopons.Groups["ST"].Captures[i].Value;

                    coupon.CodedStatus = mCuopons.Groups["STAT"].Captures[i].Value;
                    // CouponStatus has to be decoded before the date parsing below, which handles
                    // OpenForUse coupons differently from the rest.
                    coupon.CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeSabre(coupon.CodedStatus);

                    coupon.FlightNo = mCuopons.Groups["FLT"].Captures[i].Value;

                    // Coupons with flight OPEN keep DateTime.MaxValue as their departure.
                    DateTime dep = DateTime.MaxValue;
                    if (coupon.FlightNo != "OPEN")
                    {
                        // Open-for-use coupons with an IssuedDate resolve day and time through
                        // ToDateTimeAfterReference against IssuedDate. All other coupons use
                        // ToDateTimeBeforeReference against the current time.
                        dep = coupon.CouponStatus == GdsTicketCouponStatusEnum.OpenForUse && gdsTicket.IssuedDate != null
                            ? SabreDatesHelper.ToDateTimeAfterReference(mCuopons.Groups["DATE"].Captures[i].Value, mCuopons.Groups["TIME"].Captures[i].Value, gdsTicket.IssuedDate ?? UnitTestHelpers.UtcNow)
                            : SabreDatesHelper.ToDateTimeBeforeReference(mCuopons.Groups["DATE"].Captures[i].Value, mCuopons.Groups["TIME"].Captures[i].Value, UnitTestHelpers.UtcNow);

                        // The year is then fitted to IssuedDate: moved forward until it is on or
                        // after that date, then back while it is more than 364 days after it. A 29
                        // Feb date moves four years at a time so it stays valid. For example,
                        // issued 10 OCT 2024 with a parsed 5 MAR 2024 gives 5 MAR 2025, which is
                        // 146 days later and stays.
                        if (gdsTicket.IssuedDate != null)
                        {
                            // With a midnight issue date the dates are compared directly.
                            // Otherwise each step converts dep to the departure airport's local
                            // time through UtcToIataLocalAsync before comparing.
                            if (gdsTicket.IssuedDate.Value.TimeOfDay == TimeSpan.Zero) // normalize 10.10.15 23:00 and 10.10.15
                            {
                                while (dep.Date < gdsTicket.IssuedDate.Value) dep = dep.Day == 29 && dep.Month == 2 ? dep.AddYears(4) : dep.AddYears(1);
                            }
                            else
                            {
                                while (await DateTimeHelper.UtcToIataLocalAsync(dep, context, coupon.DepartureCode, ct).ConfigureAwait(false) < gdsTicket.IssuedDate.Value) dep = dep.AddYears(1);
                            }

                            while (dep.Subtract(gdsTicket.IssuedDate.Value).TotalDays > 364) dep = dep.Day == 29 && dep.Month == 2 ? dep.AddYears(-4) : dep.AddYears(-1);
                        }
                    }

                    // dep is assigned even for OPEN coupons, which keep MaxValue.
                    coupon.DepartureDateTime = dep;
                    coupon.CarrierCode = mCuopons.Groups["AL"].Captures[i].Value;

                    coupon.BookingClass = mCuopons.Groups["CLASS"].Captures[i].Value;

                    coupon.FareBasis = mCuopons.Groups["FB"].Captures[i].Value;
                    // Baggage is set here with the coupon's own OperatedByCode. It is set again
                    // after the booking is read, using the operating carrier of the matching
                    // segment.
                    coupon.SetBaggage(mCuopons.Groups["BAG"].Captures[i].Value, coupon.OperatedByCode);

                    // Not-valid-before uses the same choice of reference date as departure. Its
                    // year is then pushed forward until it is on or after the issue date, and back
                    // while it is more than 365 days after it. Without an IssuedDate the parsed
                    // value is discarded, so NotValidBefore stays unset.
                    if (mCuopons.Groups["NVB"].Success)
                    {
                        var nvb = mCuopons.Groups["NVB"].Captures[i].Value;
                        if (!string.IsNullOrWhiteSpace(nvb))
                        {
                            var dt = coupon.CouponStatus == GdsTicketCouponStatusEnum.OpenForUse && gdsTicket.IssuedDate != null
                                ? SabreDatesHelper.ToDateTimeAfterReference(nvb, gdsTicket.IssuedDate ?? UnitTestHelpers.UtcNow)
                                : SabreDatesHelper.ToDateTimeBeforeReference(nvb, UnitTestHelpers.UtcNow);

                            if (gdsTicket.IssuedDate != null)
                            {
                                while (dt.Date < gdsTicket.IssuedDate.Value.Date) dt = dt.Day == 29 && dt.Month == 2 ? dt.AddYears(4) : dt.AddYears(1);
                                while (dt.Subtract(gdsTicket.IssuedDate.Value).TotalDays > 365) dt = dt.Day == 29 && dt.Month == 2 ? dt.AddYears(-4) : dt.AddYears(-1);

                                coupon.NotValidBefore = dt;
                            }
                        }
                    }

                    // Not-valid-after follows the same steps as not-valid-before, and is likewise
                    // left unset when there is no IssuedDate.
                    if (mCuopons.Groups["NVA"].Success)
                    {
                        var nva = mCuopons.Groups["NVA"].Captures[i].Value;
                        if (!string.IsNullOrWhiteSpace(nva))
                        {
                            var dt = coupon.CouponStatus == GdsTicketCouponStatusEnum.OpenForUse && gdsTicket.IssuedDate != null
                                ? SabreDatesHelper.ToDateTimeAfterReference(nva, gdsTicket.IssuedDate ?? UnitTestHelpers.UtcNow)
                                : SabreDatesHelper.ToDateTimeBeforeReference(nva, UnitTestHelpers.UtcNow);

                            if (gdsTicket.IssuedDate != null)
                            {
                                while (dt.Date < gdsTicket.IssuedDate.Value.Date) dt = dt.Day == 29 && dt.Month == 2 ? dt.AddYears(4) : dt.AddYears(1);
                                while (dt.Subtract(gdsTicket.IssuedDate.Value).TotalDays > 365) dt = dt.Day == 29 && dt.Month == 2 ? dt.AddYears(-4) : dt.AddYears(-1);

                                coupon.NotValidAfter = dt;
                            }
                        }
                    }
                }

                // Coupons is replaced only when the coupon block matched; otherwise the earlier
                // list stays, and the segment matching below iterates that list.
                gdsTicket.Coupons = coupons;
            }
        }

        #endregion

        // SetTicketCarrier is called only after every display block, coupons included, has been
        // parsed into the ticket.
        SetTicketCarrier(context, gdsTicket);

        #region ParsePNR

        // The booking is read unless the context disables PNR retrieval. Without a booking, every
        // step below that uses it is skipped, including the history read.
        GdsBooking? book = null;
        if (!context.BackendHints.HasFlag(BackendHintEnum.DisablePNRRetrieve))
        {
            book = await gdsTicket.GetBookingAsync(context, ct).ConfigureAwait(false);
        }

        GdsTicketTiny? ticketTiny = null;
        if (book != null)
        {
            var bookTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            // ticketTiny is the booking's own entry for this exact ticket number. It is updated in
            // place further down, so the booking object carries the refined data.
            ticketTiny = bookTickets.FirstOrDefault(t => t.TicketNo == gdsTicket.TicketNo);
        }

        #endregion

        if (book != null)
        {
            #region PNR ticket data

            // Failures here are logged at debug level only and do not stop the history read that
            // follows.
            try
            {
                // A PaxIndex of split does not name one passenger, so it is ignored. PaxType is
                // replaced only when blank or ADT, so a more specific type from the booking wins.
                if (ticketTiny != null && !string.IsNullOrWhiteSpace(ticketTiny.PaxIndex) && ticketTiny.PaxIndex != "split")
                {
                    gdsTicket.PaxTatoo = ticketTiny.PaxIndex;
                    if (string.IsNullOrWhiteSpace(gdsTicket.PaxType) || gdsTicket.PaxType == "ADT") gdsTicket.PaxType = ticketTiny.GetPassenger(context, book)?.OriginalPaxType;
                }

                var paxes = book.GetPassengers(context);
                // Names must equal the surname and first name exactly. Only a unique match is
                // used, and it overrides the tattoo taken from ticketTiny.
                var actualPaxes = paxes.Where(pass => pass.Surname == gdsTicket.PaxSurname && pass.Firstname == gdsTicket.PaxFirstname).ToArray();
                if (actualPaxes?.Length == 1)
                {
                    gdsTicket.PaxTatoo = actualPaxes[0].PaxIndex;
                    if (string.IsNullOrWhiteSpace(gdsTicket.PaxType) || gdsTicket.PaxType == "ADT") gdsTicket.PaxType = actualPaxes[0].OriginalPaxType;
                }

                if (ticketTiny != null && ticketTiny.PaxIndex == null) ticketTiny.PaxIndex = gdsTicket.PaxTatoo; // Let it be bound to book object
            }
            catch (Exception ex)
            {
                Log.ForContext<SabreBackend>().Debug(ex, "Cannot get reservation");
            }

            #endregion

            #region Read PNR History ticketing commands

            try
            {
                // The history is requested with the PNR and the optional session passed to this
                // method.
                var historyRs = await GetTravelItineraryHistoryAsync(context, gdsTicket.PNR, session, ct).ConfigureAwait(false);

                // historyRecords are the entries created by this ticket's PCC, in creation order.
                // ticketAccesses are the entries whose accounting lines name this ticket number,
                // in the order returned.
                var historyRecords = historyRs?.HistoricalInfo?.Where(x => x.ItineraryRef.Source.AAAUser == gdsTicket.PCC).OrderBy(x => x.ItineraryRef.Source.CreateDateTime).ToArray() ?? [];

                var ticketAccesses = historyRs?.HistoricalInfo?.Where(x => x.AccountingInfo != null && x.AccountingInfo.Any(a => a.TicketNumber == gdsTicket.TicketNo)).ToArray() ?? [];

                // The ticket's own accounting entry gives the date when there is one; the office's
                // earliest entry above is used only without it.
                var issueRecord = ticketAccesses.Length != 0 ? ticketAccesses[0] : historyRecords.FirstOrDefault();
                // The history time replaces IssuedDate when there is none or when it is not yet
                // confident. It is then flagged confident, so a later display parse no longer
                // overrides it.
                if (issueRecord != null && (gdsTicket.IssuedDate == null || !gdsTicket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssueDateIsConfident)))
                {
                    gdsTicket.IssuedDate = SabreDatesHelper.SabreTimeToUtc(issueRecord.ItineraryRef.Source.CreateDateTime);
                    gdsTicket.ConfidentData |= ConfidentTicketDataEnum.IssueDateIsConfident;
                }

                // Without a passenger tattoo, one is taken from this ticket's accounting lines.
                // The first choice is a name number the booking knows, then 1.1, then 1.
                if (string.IsNullOrWhiteSpace(gdsTicket.PaxTatoo) && ticketAccesses.Length > 0)
                {
                    var accs = ticketAccesses.SelectMany(x => x.AccountingInfo).Where(x => x.TicketNumber == gdsTicket.TicketNo).ToArray();
                    string? accTatoo = null;
                    if (book != null)
                    {
                        accTatoo = accs.FirstOrDefault(acc => book.GetPaxByTattoo(context, acc.PersonName.NameNumber) != null)?.PersonName.NameNumber;
                    }

                    accTatoo ??= accs.FirstOrDefault(acc => acc.PersonName.NameNumber == "1.1")?.PersonName.NameNumber;
                    accTatoo ??= accs.FirstOrDefault(acc => acc.PersonName.NameNumber == "1")?.PersonName.NameNumber;

                    if (!string.IsNullOrWhiteSpace(accTatoo))
                    {
                        gdsTicket.PaxTatoo = accTatoo;
                    }

                    if (ticketTiny != null && ticketTiny.PaxIndex == null) ticketTiny.PaxIndex = gdsTicket.PaxTatoo; // Let it be bound to book object

                }

                // Ticketing commands are the GeneralInfo texts with action AT from both record
                // sets, trimmed and de-duplicated.
                var distinctCommands = historyRecords.Where(x => x.GeneralInfo != null).SelectMany(x => x.GeneralInfo).Where(g => g?.Action == "AT" && g.Text is not null).Select(x => x.Text.Trim()).Union(ticketAccesses.Where(x => x.GeneralInfo != null).SelectMany(x => x.GeneralInfo).Where(g => g?.Action == "AT" && g.Text is not null).Select(x => x.Text.Trim())).Distinct().ToArray();

                // A single distinct command is stored and its parse result passed to
                // ApplyParsedCommand, without checking Success.
                if (distinctCommands.Length == 1)
                {
                    gdsTicket.TicketingCommand = distinctCommands[0];
                    gdsTicket.ApplyParsedCommand(CommandParser.Parse(distinctCommands[0], gdsTicket.Total?.Currency));
                }

                // With several commands, a single successfully parsed one wins. Otherwise a
                // command applied to one of this ticket's segments is used, and failing that, all
                // commands are stored joined by LF and none is applied. SegTatoos is only rebuilt
                // further down, so here it holds the value the ticket already had.
                if (distinctCommands.Length > 1)
                {
                    var parsingResult = distinctCommands.Select(x => CommandParser.Parse(x, gdsTicket.Total?.Currency)).ToArray();
                    var successResults = parsingResult.Where(p => p.Success).ToArray();
                    if (successResults.Length == 1)
                    {
                        gdsTicket.TicketingCommand = successResults[0].ParsedCommand;
                        gdsTicket.ApplyParsedCommand(successResults[0]);
                    }
                    else
                    {
                        // AT/ED1/ST1 ET - nothing to parse :(
                        // AT-L3/ED3/ST3 ET

                        var ticketSegIndexes = gdsTicket.SegTatoos.Select(x => int.TryParse(x, out var d) ? d : -1).ToArray();
                        // Segment tattoos that are not integers become -1. They never match,
                        // because only positive applied segments count.
                        var forMyTicket = parsingResult.Where(x => x.AppliedToSegment.Any(s => s > 0 && ticketSegIndexes.Contains(s))).ToArray();
                        if (forMyTicket.Length == 1)
                        {
                            gdsTicket.TicketingCommand = forMyTicket[0].ParsedCommand;
                            gdsTicket.ApplyParsedCommand(forMyTicket[0]);
                        }
                        else
                            gdsTicket.TicketingCommand = string.Join("\n", distinctCommands);
                    }
                }

                #region collect total and tax total if not filled

                // History accounting data fills three gaps: a missing total, a base fare in
                // another currency with no equivalent fare, or a missing tax total.
                if (gdsTicket.Total?.Amount == null
                    || !string.IsNullOrEmpty(gdsTicket.BaseFare?.Currency) && gdsTicket.BaseFare?.Currency != gdsTicket.Total.Currency && gdsTicket.EquivFare?.Amount == null
                    || gdsTicket.TaxTotal?.Amount == null)
                {
                    var records = ticketAccesses.Union(historyRecords).Where(x => x.AccountingInfo != null).SelectMany(x => x.AccountingInfo).ToArray();
                    // The accounting line of this ticket is preferred; otherwise the line of the
                    // original ticket is used. Entries from ticketAccesses come first in the
                    // union.
                    var acc = records.FirstOrDefault(x => x.TicketNumber == gdsTicket.TicketNo) ?? records.FirstOrDefault(x => x.TicketNumber == gdsTicket.OriginalTicketNo);

                    if (acc != null)
                    {
                        // ContextualSapAccessRequired is ignored only around the office lookup.
                        // The finally block restores it only when IgnoreProblem returned true
                        // here.
                        var problemIgnored = context.IgnoreProblem(ProblemTypeEnum.ContextualSapAccessRequired);
                        try
                        {
                            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, gdsTicket.PCC, ct: ct).ConfigureAwait(false);
                            var currency = office != null && string.IsNullOrWhiteSpace(office.AdditionalCurrency) ? office.Currency : null; // Skip IATA default currency
                            // Each amount uses its own currency first, then the office currency,
                            // then the ticket total's currency.
                            var baseFare = new MoneyValue(acc.BaseFare.Amount, acc.BaseFare.CurrencyCode ?? currency ?? gdsTicket.Total?.Currency);
                            var taxes = new MoneyValue(acc.Taxes.Tax.Amount, acc.Taxes.Tax.CurrencyCode ?? currency ?? gdsTicket.Total?.Currency);

                            // Commission takes the tax currency or the same fallbacks. It is set
                            // to null when the accounting line has no commission amount.
                            gdsTicket.CommissionAmount = acc.PaymentInfo?.Commission?.Amount != null ? new MoneyValue(acc.PaymentInfo.Commission.Amount, taxes.Currency ?? currency ?? gdsTicket.Total?.Currency) : null;

                            // Each field is filled only if still missing. Total becomes base fare
                            // plus taxes, e.g. 300.00 + 32.70 = 332.70. EquivFare takes the
                            // accounting base fare when the display base fare is missing or in
                            // another currency. A TaxTotal with no currency but an equal amount is
                            // replaced so it gains the currency.
                            if (gdsTicket.Total?.Amount == null) gdsTicket.Total = baseFare + taxes;
                            if (gdsTicket.EquivFare?.Amount == null && (gdsTicket.BaseFare?.Amount == null || gdsTicket.BaseFare?.Currency != gdsTicket.Total.Currency)) gdsTicket.EquivFare = baseFare;
                            if (gdsTicket.TaxTotal?.Amount == null) gdsTicket.TaxTotal = taxes;
                            else if (string.IsNullOrEmpty(gdsTicket.TaxTotal?.Currency) && gdsTicket.TaxTotal?.Amount == taxes.Amount) gdsTicket.TaxTotal = taxes;
                        }
                        finally
                        {
                            if (problemIgnored) context.CancelProblemIgnore(ProblemTypeEnum.ContextualSapAccessRequired);
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any history failure is logged at debug level and breaks into an attached
                // debugger. The fill then goes on with whatever was already set.
                Log.ForContext<SabreBackend>().Debug(ex, "Read history while ticket processing");
                if (Debugger.IsAttached) Debugger.Break();
            }

            #endregion
        }

        #region postprocess PNR passengers list

        try
        {
            if (book != null)
            {
                if (gdsTicket.TicketingCommand != null)
                {
                    // The booking returned by ProcessTicketingCommand replaces book for the rest
                    // of this block.
                    book = ProcessTicketingCommand(context, gdsTicket, book, ticketTiny);
                }

                var segTatoos = new List<string>();
                var realSegments = book.GetRealFlightSegments(context);
                foreach (var cpn in gdsTicket.Coupons)
                {
                    if (cpn.DepartureCode == "ARUNK")
                    {
                        continue;
                    }

                    // An exact pattern match is tried before the looser one, whose last argument
                    // is false. Coupons with no matching segment add no tattoo, so SegTatoos can
                    // be shorter than the coupon list.
                    GdsFlightSegment? seg = realSegments.FirstOrDefault(s => s.PatternMatch(cpn, true, true)) ?? realSegments.FirstOrDefault(s => s.PatternMatch(cpn, true, false));
                    if (seg != null)
                    {
                        // Baggage is applied again with the segment's first operating carrier, or
                        // with null when the segment lists none.
                        cpn.SetBaggage(cpn.Baggage, seg.OperatedByCarrierCodes?.Length > 0 ? seg.OperatedByCarrierCodes[0] : null);
                        segTatoos.Add(seg.Tattoo);
                    }
                }

                gdsTicket.SegTatoos = segTatoos.ToArray();
                if (ticketTiny != null)
                {
                    if (!string.IsNullOrWhiteSpace(ticketTiny.PaxIndex) && ticketTiny.PaxIndex != "split")
                    {
                        // Named ticket, so can assign tattoo
                        gdsTicket.PaxTatoo = ticketTiny.PaxIndex;
                    }

                    // A missing ticket total is taken from ticketTiny. If the ticket already has a
                    // different currency, ticketTiny's amount is kept but labelled with the
                    // ticket's currency. Tax totals follow the same rule in the next step.
                    if ((gdsTicket.Total is null || gdsTicket.Total.Amount == null) && ticketTiny.Total != null)
                    {
                        if (gdsTicket.Total != null && !string.IsNullOrWhiteSpace(gdsTicket.Total.Currency) && gdsTicket.Total.Currency != ticketTiny.Total.Currency)
                        {
                            gdsTicket.Total = new MoneyValue(ticketTiny.Total.Amount, gdsTicket.Total.Currency);
                        }
                        else gdsTicket.Total = ticketTiny.Total;
                    }

                    if ((gdsTicket.TaxTotal is null || gdsTicket.TaxTotal.Amount == null) && ticketTiny.TaxesTotal != null)
                    {
                        if (gdsTicket.TaxTotal != null && !string.IsNullOrWhiteSpace(gdsTicket.TaxTotal.Currency) && gdsTicket.TaxTotal.Currency != ticketTiny.TaxesTotal.Currency)
                        {
                            gdsTicket.TaxTotal = new MoneyValue(ticketTiny.TaxesTotal.Amount, gdsTicket.TaxTotal.Currency);
                        }
                        else gdsTicket.TaxTotal = ticketTiny.TaxesTotal;
                    }

                    // The booking entry's SegRefers is overwritten with the segment tattoos just
                    // rebuilt.
                    if (ticketTiny.SegRefers != gdsTicket.SegTattoosString) ticketTiny.SegRefers = gdsTicket.SegTattoosString;
                    // In the other direction, ticketTiny gets the ticket's total when it has none,
                    // or keeps its own amount but takes the ticket's currency when the two differ.
                    // Tax totals follow the same rule next.
                    if (gdsTicket.Total is not null && gdsTicket.Total.Amount != null && (ticketTiny.Total == null || !string.IsNullOrWhiteSpace(gdsTicket.Total.Currency) && (gdsTicket.Total == null || gdsTicket.Total.Currency != ticketTiny.Total.Currency)))
                    {
                        if (ticketTiny.Total == null) ticketTiny.Total = gdsTicket.Total;
                        else ticketTiny.Total = new MoneyValue(ticketTiny.Total.Amount, gdsTicket.Total.Currency);
                    }

                    if (gdsTicket.TaxTotal is not null && gdsTicket.TaxTotal.Amount != null && (ticketTiny.TaxesTotal == null || !string.IsNullOrWhiteSpace(gdsTicket.TaxTotal.Currency) && (ticketTiny.TaxesTotal == null || gdsTicket.TaxTotal.Currency != ticketTiny.TaxesTotal.Currency)))
                    {
                        if (ticketTiny.TaxesTotal == null) ticketTiny.TaxesTotal = gdsTicket.TaxTotal;
                        else ticketTiny.TaxesTotal = new MoneyValue(ticketTiny.TaxesTotal.Amount, gdsTicket.TaxTotal.Currency);
                    }

                    // A missing PaxType comes from the booking passenger with this tattoo,
                    // preferring OriginalPaxType over PaxType.
                    if (string.IsNullOrWhiteSpace(gdsTicket.PaxType) && !string.IsNullOrWhiteSpace(gdsTicket.PaxTatoo))
                    {
                        var paxFromBook = book.GetPassengers(context).FirstOrDefault(p => p.PaxIndex == gdsTicket.PaxTatoo);
                        if (paxFromBook != null) gdsTicket.PaxType = paxFromBook.OriginalPaxType ?? paxFromBook.PaxType;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Errors here are logged at error level and do not prevent the base fare derivation
            // and sync update below.
            Log.ForContext<SabreBackend>().Error(ex, "Cannot get reservation while ticket processing");
        }

        // A missing base fare amount is derived as Total - TaxTotal when both are set and Total is
        // non-zero, e.g. 332.70 - 32.70 = 300.00. When BaseFare has a currency other than Total's,
        // the result goes to EquivFare instead.
        if (gdsTicket.BaseFare is null || gdsTicket.BaseFare.Amount == null) // not filled by Q row or something else
        {
            if (gdsTicket.TaxTotal is not null && gdsTicket.TaxTotal.Amount != null && gdsTicket.Total is not null && gdsTicket.Total.Amount != null && gdsTicket.Total.Amount != 0)
            {
                if (gdsTicket.BaseFare != null && !string.IsNullOrWhiteSpace(gdsTicket.BaseFare.Currency) && gdsTicket.BaseFare.Currency != gdsTicket.Total.Currency) gdsTicket.EquivFare = gdsTicket.Total - gdsTicket.TaxTotal;
                else gdsTicket.BaseFare = gdsTicket.Total - gdsTicket.TaxTotal;
                // IsBaseFareCalculated records that the value was derived rather than read from
                // the display.
                gdsTicket.IsBaseFareCalculated = true;

                if (gdsTicket.EquivFare == gdsTicket.BaseFare)
                {
                    gdsTicket.EquivFare = null; // Уже есть BaseFare с валютой +/- равно Total. Использоваться будет именно BaseFare
                }
            }
        }

        #endregion

        // A ticket that is still unsynced, or OK with no recorded error, is moved to
        // SyncImpossible; any other state keeps its value. The result wraps the same gdsTicket
        // instance that was passed in.
        if (gdsTicket.SyncState == SyncStateEnum.Unsynced || gdsTicket.SyncState == SyncStateEnum.OK && gdsTicket.LastSyncError == null) await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.SyncImpossible, ct: ct).ConfigureAwait(false);
        return new FillDataResult(gdsTicket);
    }
}
