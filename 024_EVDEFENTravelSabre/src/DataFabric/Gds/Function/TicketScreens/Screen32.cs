/*
 * Classifies the fields of a ticket refund mask by their prefix text, then fills them from a
 * TicketToRefund so the screen either requests the refund or quits. OnBeforeClassifyFields resets
 * _hasFop and OnClassifyField sets it when a field's line is the CASH/CK/CC/CC NBR row, so
 * classification must run before FillFieldValuesAsync reads that flag. FillFieldValuesAsync then
 * works through a chain of steps, each guarded by QuitReason being null, so the first missing
 * field or unusable value stops every later step. Its last step turns any QuitReason into a marked
 * QUIT field in place of REFUND.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
    public class Screen32 : ScreenBase
    {
        /// <summary>
        /// Built lazily and shared by all instances; volatile so a thread reading it outside the
        /// lock sees either null or a fully constructed Regex.
        /// </summary>
        private static volatile Regex _fopLineRegex;

        /// <summary>
        /// Set during classification when any text line matches FopLineRegex; FillFieldValuesAsync
        /// uses it to decide whether an unmarked payment row can be filled from the ticket's card.
        /// </summary>
        private bool _hasFop;

        public Screen32(IEnumerable<MaskField> fields, bool isDryRun)
            : base(fields, isDryRun)
        {
        }

        /// <summary>
        /// Double-checked locking: the second null test inside the lock keeps two threads that both
        /// saw null from building two instances.
        /// </summary>
        private static Regex FopLineRegex
        {
            get
            {
                if (_fopLineRegex is not null)
                    return _fopLineRegex;
                lock (RegexLock)
                {
                    if (_fopLineRegex is not null)
                        return _fopLineRegex;
                    // Matches a line carrying the four labels in this order separated by spaces,
                    // whether or not each is followed by an X or a number.
                    _fopLineRegex = new Regex(@"CASH +(?<cash>X)? +CK +(?<ck>X)? +CC +(?<cc>X)? +CC NBR +(?<ccno>\w+)?", RegexOptions.Compiled);
                }
                return _fopLineRegex;
            }
        }

        protected override void OnBeforeClassifyFields()
        {
            // Cleared before each classification pass so a flag from an earlier screen does not
            // carry over.
            _hasFop = false;
        }

        /// <summary>
        /// Tests are ordered by prefix suffix; the first match classifies the field and returns
        /// true, and false leaves the field unclassified by this screen.
        /// </summary>
        protected override bool OnClassifyField(MaskField field)
        {
            if (field.FieldType == ScreenFieldTypeEnum.TextLine)
            {
                if (FopLineRegex.IsMatch(field.Line))
                {
                    _hasFop = true;
                }
            }

            if (field.Prefix.Trim().EndsWith("COMMISSION ON REFUND AMT", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.CommissionAmount, true);
                return true;
            }

            if (field.Prefix.Trim().EndsWith("OR PCT", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.CommissionPercent, true);
                return true;
            }

            // The payment labels share one row, so the row's full text is checked first and only
            // then is the prefix used to tell the four fields apart.
            if (field.Line.IndexOf("CASH", StringComparison.Ordinal) >= 0
                && field.Line.IndexOf("CK", StringComparison.Ordinal) >= 0
                && field.Line.IndexOf("CC", StringComparison.Ordinal) >= 0
                && field.Line.IndexOf("CC NBR", StringComparison.Ordinal) >= 0)
            {
                if (field.Prefix.Trim().EndsWith("CASH", StringComparison.Ordinal))
                {
                    field.ClassifyField(ScreenFieldTypeEnum.Fop1Cash);
                    return true;
                }

                if (field.Prefix.Trim().EndsWith("CK"))
                {
                    field.ClassifyField(ScreenFieldTypeEnum.Fop1Check);
                    return true;
                }

                if (field.Prefix.Trim().EndsWith("CC"))
                {
                    field.ClassifyField(ScreenFieldTypeEnum.Fop1Card);
                    return true;
                }

                if (field.Prefix.Trim().EndsWith("CC NBR"))
                {
                    field.ClassifyField(ScreenFieldTypeEnum.Fop1CardNumber);
                    return true;
                }
            }

            if (field.Prefix.Trim().EndsWith("DK NBR", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.DkNumber);
                return true;
            }

            if (field.Prefix.Trim().EndsWith("TOURCODE", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.Tourcode);
                return true;
            }

            if (field.Prefix.Trim().EndsWith("INVOICE NBR", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.InvoiceNumber);
                return true;
            }

            if (field.Prefix.Trim().EndsWith("FREE TEXT", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.FreeText);
                return true;
            }

            // Must stay ahead of the plain REFUND test below, because this prefix also ends with
            // "REFUND" and would otherwise be classified as Refund.
            if (field.Prefix.Trim().EndsWith("D-DOMESTIC REFUND/I-INTERNATIONAL/T-TRANSBORDER REFUND", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.DomesticInternationalTransborder);
                return true;
            }

            if (field.Prefix.Trim().EndsWith("REFUND", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.Refund);
                return true;
            }

            if (field.Prefix.Trim().EndsWith("WAIVER", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.Waiver);
                return true;
            }

            if (field.Prefix.Trim().EndsWith("MANUAL REFUND/ET STATUS CHANGE ONLY", StringComparison.Ordinal))
            {
                field.ClassifyField(ScreenFieldTypeEnum.ManualRefund);
                return true;
            }

            return false;
        }

        public override async Task<bool> FillFieldValuesAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            if (QuitReason is null)
            {
                // The D/I/T field is only filled when present; its absence is not a reason to
                // quit.
                var dtiField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.DomesticInternationalTransborder);
                if (dtiField is not null)
                {
                    var ticket = await toRefund.GetTicketAsync(context, ct);
                    // Collects the distinct country codes of both airports of every unused coupon
                    // that is not an arunk segment.
                    var destinationCountries = ticket.Coupons
                        .Where(x => !x.IsArunk && x.IsUnused)
                        .SelectMany(x => new[] { x.DepartureCode, x.ArrivalCode })
                        .Distinct()
                        .Select(x => Place.FindOrCreatePlaceByIataCode(x, 'A', context).CountryCode)
                        .Distinct()
                        .ToArray();
                    // One country gives "D", for example two unused coupons that both stay inside
                    // one country; two or more countries, or none when no coupon is unused, give
                    // "I". "T" is never chosen.
                    dtiField.Value = destinationCountries.Length == 1 ? "D" : "I";
                }
            }

            if (QuitReason is null)
            {
                // A positive amount takes precedence, so the percent is dropped then or when it is
                // blank; with no amount and no percent, neither commission field is touched.
                var commAmount = toRefund.TicketCommissionAmount?.Amount ?? 0;
                var commPercent = toRefund.TicketCommissionPercent;
                if (commAmount > 0 || String.IsNullOrWhiteSpace(commPercent))
                    commPercent = null;

                if (commAmount > 0)
                {
                    var commAmountField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.CommissionAmount);
                    if (commAmountField != null)
                    {
                        commAmountField.Value = toRefund.WaiverCode;

                        var currency = Currency.GetCurrency(toRefund.TicketCommissionAmount?.Currency, context);
                        var format = "0.00";
                        // Amounts print with two decimals unless the currency has zero market
                        // decimals.
                        if (currency?.MarketDecimals == 0)
                            format = "0";
                        var errorField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.ErrorLine);
                        // When the screen already reports an invalid commission character, the
                        // other format is tried and the error line is cleared; 12.75 would go from
                        // "12.75" to "13", or back the other way.
                        if (errorField?.Value?.Contains("INVALID CHARACTER IN COMMISSION AMOUNT", StringComparison.Ordinal) == true)
                        {
                            format = format == "0.00" ? "0" : "0.00";
                            errorField.ClearValue();
                        }

                        commAmountField.Value = commAmount.ToString(format, CultureInfo.InvariantCulture);

                        var commPercentField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.CommissionPercent);
                        // Only one commission field may carry a value, so the percent field is
                        // emptied when an amount is written.
                        commPercentField?.ClearValue();
                    }
                    else
                        QuitReason = $"Field COMMISSION ON REFUND AMT was not found on the screen.";
                }
                else if (commPercent is not null)
                {
                    var commPercentField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.CommissionPercent);
                    if (commPercentField != null)
                    {
                        commPercentField.Value = commPercent;
                        var commAmountField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.CommissionAmount);
                        commAmountField?.ClearValue();
                    }
                    else
                        QuitReason = $"Field OR PCT was not found on the screen.";
                }
            }

            // Waiver, free text and tourcode are optional: a missing field only quits when there
            // is a value to put in it.
            if (QuitReason is null && !String.IsNullOrWhiteSpace(toRefund.WaiverCode))
            {
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Waiver);
                if (field != null)
                    field.Value = toRefund.WaiverCode;
                else
                    QuitReason = $"Field WAIVER was not found on the screen.";
            }

            if (QuitReason is null && !String.IsNullOrWhiteSpace(toRefund.FreeText))
            {
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.FreeText);
                if (field != null)
                    field.Value = toRefund.FreeText;
                else
                    QuitReason = $"Field FREE TEXT was not found on the screen.";
            }

            if (QuitReason is null && !String.IsNullOrWhiteSpace(toRefund.TourCode))
            {
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Tourcode);
                if (field != null)
                    field.Value = toRefund.TourCode;
                else
                    QuitReason = $"Field TOURCODE was not found on the screen.";
            }

            if (QuitReason is null)
            {
                var cashField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1Cash);
                var checkField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1Check);
                var cardField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1Card);
                var cardNumberField = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Fop1CardNumber);

                // A payment already marked on the screen is kept, checked in the order card, cash,
                // check, and the other payment fields are cleared so only one stays marked.
                if (cardField?.Value == "X")
                {
                    if (String.IsNullOrWhiteSpace(cardNumberField.Value))
                    {
                        // A card mark with an empty number cannot be submitted, so the screen
                        // quits.
                        QuitReason = "No card number.";
                    }
                    else
                    {
                        cashField?.ClearValue();
                        checkField?.ClearValue();
                    }
                }
                else if (cashField?.Value == "X")
                {
                    checkField?.ClearValue();
                    cardField?.ClearValue();
                    cardNumberField?.ClearValue();
                }
                else if (checkField?.Value == "X")
                {
                    cashField?.ClearValue();
                    cardField?.ClearValue();
                    cardNumberField?.ClearValue();
                }
                else if (_hasFop)
                {
                    if (toRefund.Ticket?.CreditCardNumber?.Trim().Length > 10
                        && !toRefund.Ticket.CreditCardNumber.Contains('*')
                        && toRefund.Ticket.CreditCardCode?.Length >= 2
                        && cardField != null
                        && cardNumberField != null)
                    {
                        cardField.Value = "X";
                        // The number field takes the code followed by the number, for example code
                        // "VI" and number "4111111111111111" give "VI4111111111111111".
                        cardNumberField.Value = toRefund.Ticket.CreditCardCode.Trim() + toRefund.Ticket.CreditCardNumber.Trim();
                        cashField?.ClearValue();
                        checkField?.ClearValue();
                    }
                    else
                        QuitReason = "Cannot determine FOP type.";
                }
            }

            if (QuitReason is null)
            {
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Refund);
                if (field != null)
                {
                    // REFUND and QUIT are exclusive, so QUIT is cleared whenever REFUND is marked.
                    field.Value = "X";
                    field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
                    field?.ClearValue();
                }
                else
                    QuitReason = $"Field REFUND was not found on the screen.";
            }

            // Runs for a reason set by any step above, including a missing REFUND field, and swaps
            // the marks so the screen quits.
            if (QuitReason is not null)
            {
                Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Refund)?.ClearValue();
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
                if (field != null)
                    field.Value = "X";
                else
                {
                    QuitReason += $"\nField QUIT was not found on the screen.";
                    // Returns false only when neither REFUND nor QUIT can be marked; a screen that
                    // will quit still returns true.
                    return false;
                }
            }

            return true;
        }
    }
}
