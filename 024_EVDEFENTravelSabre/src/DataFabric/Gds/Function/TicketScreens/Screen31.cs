/*
 * Classifies the fields of a tax screen and then fills them to move a ticket refund forward.
 * Classification types unprefixed fields by width as tax codes or amounts, types prefixed fields
 * by how their label ends, and uses a ZP label to mark the next unprefixed field as its second
 * part. FillFieldValuesAsync totals the screen amounts per tax code, checks each total against the
 * refundable taxes, and clears rows and XF/ZP fields that are not being refunded. It then picks
 * one action (Next, Update, Redisplay or Additional) and writes it into the screen's marker
 * fields. Any failure sets QuitReason and marks QUIT instead.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
    public class Screen31: ScreenBase
    {
        /// <summary>
        /// Set by a ZP-labelled field and reset by the next unprefixed field that is not a tax code
        /// or amount, so fields must be classified in screen order for Zp2 to land on the right
        /// field.
        /// </summary>
        private bool _zpField;

        public Screen31(IEnumerable<MaskField> fields, bool isDryRun): base(fields, isDryRun)
        {
            _zpField = false;
        }

        protected override bool OnClassifyField(MaskField field)
        {
            // These width checks come before the ZP handling, so an unprefixed field of width 2 or
            // 11 that follows ZP is typed as a tax code or amount, not as Zp2.
            if (string.IsNullOrWhiteSpace(field.Prefix))
            {
                if (field.ValueMaxWidth == 2)
                {
                    field.ClassifyField(ScreenFieldTypeEnum.TaxCode, false);
                    return true;
                }
                if (field.ValueMaxWidth == 11)
                {
                    field.ClassifyField(ScreenFieldTypeEnum.TaxAmount, true);
                    return true;
                }
            }
            if (field.Prefix?.Trim().EndsWith("ADDITIONAL TAXES-A", StringComparison.Ordinal) == true)
            {
                field.ClassifyField(ScreenFieldTypeEnum.AdditionalTaxes, false);
                return true;
            }
            if (field.Prefix?.Trim().EndsWith("TAX UPDATE", StringComparison.Ordinal) == true)
            {
                field.ClassifyField(ScreenFieldTypeEnum.TaxUpdate, false);
                return true;
            }
            // Both label variants map to Previous, which filling uses as a fallback when no
            // ADDITIONAL TAXES field exists.
            if (field.Prefix?.Trim().EndsWith("ADD/PREV TAXES-A/P", StringComparison.Ordinal) == true ||
                field.Prefix?.Trim().EndsWith("ADDL TAXES-A/PREV TAXES-P", StringComparison.Ordinal) == true)
            {
                field.ClassifyField(ScreenFieldTypeEnum.Previous, false);
                return true;
            }
            if (field.Prefix?.Trim().EndsWith("ZP", StringComparison.Ordinal) == true)
            {
                field.ClassifyField(ScreenFieldTypeEnum.Zp1, false);
                _zpField = true;
                return true;
            }
            if (_zpField && string.IsNullOrWhiteSpace(field.Prefix))
            {
                field.ClassifyField(ScreenFieldTypeEnum.Zp2, false);
                _zpField = false;
                return true;
            }
            if (field.Prefix?.Trim().EndsWith("XF", StringComparison.Ordinal) == true)
            {
                field.ClassifyField(ScreenFieldTypeEnum.Xf, false);
                return true;
            }
            // False leaves the field unclassified by this screen.
            return false;
        }
        
        public override Task<bool> FillFieldValuesAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            var action = Screen31ActionEnum.Next;
            var taxesToRefund = toRefund.TaxesToRefund?.ToList();
            // A null or empty refund list is fatal, and every later step is skipped because
            // QuitReason is set.
            if (taxesToRefund == null || taxesToRefund.Count == 0)
            {
                QuitReason ??= "No taxes to refund.";
            }
            
            if (QuitReason == null)
            {
                // With no tax code fields the tax rows are not shown, so TAX UPDATE is marked with
                // X. The Update action then skips row matching and XF/ZP clearing.
                var count = Fields.Count(x => x.FieldType == ScreenFieldTypeEnum.TaxCode);
                if (count == 0)
                {
                    var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.TaxUpdate);
                    if (field != null)
                    {
                        field.Value = "X";
                        action = Screen31ActionEnum.Update;
                    }
                    else
                    {
                        QuitReason = "Field TAX UPDATE was not found on the screen.";
                    }
                }
            }

            if (QuitReason == null && action == Screen31ActionEnum.Next)
            {
                var dictionary = new Dictionary<string, decimal>();
                // Each amount is paired with the field after it as its code, so the loop stops one
                // short of the end; an amount in the last position is never examined.
                for (var i = 0; i < Fields.Length - 1; i++)
                {
                    MaskField code;
#pragma warning disable IDE0045
                    var field = Fields[i];
                    if (field.FieldType != ScreenFieldTypeEnum.TaxAmount) continue;
                    
                    // The layout puts each amount before its code, for example an amount field
                    // "12.50" followed by a code field "US".
                    code = Fields[i + 1];
                    if (code.FieldType != ScreenFieldTypeEnum.TaxCode)
                    {
                        QuitReason = "The order of the fields is out of order. Probably a parsing error.";
                        break;
                    }
#pragma warning restore IDE0045

                    // Rows with a blank code or amount are skipped and add nothing to the totals.
                    if (string.IsNullOrWhiteSpace(code.Value) || string.IsNullOrWhiteSpace(field.Value))
                    {
                        continue;
                    }

                    // A row whose code is not being refunded is cleared and forces Redisplay; its
                    // amount never enters the totals.
                    var tax = taxesToRefund?.FirstOrDefault(x => x.TaxCode == code.Value);
                    if (tax == null)
                    {
                        field.ClearValue();
                        code.ClearValue();
                        action = Screen31ActionEnum.Redisplay;
                        continue;
                    }

                    decimal amount;
                    // A decimal point selects Float parsing, otherwise Integer: "12.50" gives
                    // 12.50 and "1250" gives 1250. If parsing fails, the amount is left at 0 and
                    // the row still counts toward its code.
                    if (field.Value.IndexOf('.') >= 0)
                    {
                        decimal.TryParse(field.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out amount);
                    }
                    else
                    {
                        decimal.TryParse(field.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out amount);
                    }

                    // Repeated codes are summed, so two US rows of 10 and 5.50 give US = 15.50.
                    if (dictionary.ContainsKey(code.Value))
                    {
                        dictionary[code.Value] += amount;
                    }
                    else
                    {
                        dictionary.Add(code.Value, amount);
                    }
                }

                foreach (var pair in dictionary)
                {
                    // Refundable taxes sharing a code are checked against the code's total.
                    var taxes = taxesToRefund?.Where(x => x.TaxCode == pair.Key).ToArray() ?? Array.Empty<GdsTax>();
                    if (taxes.Length == 0)
                    {
                        continue;
                    }

                    // Example: refundable US taxes of 10 and 5.50 give an expected 15.50; a screen
                    // total of 15.50 tags both with SCREEN31, while any other total quits at the
                    // first mismatching code.
                    var expected = taxes.Sum(x => x.Amount.Amount);
                    if (expected == pair.Value)
                    {
                        foreach (var tax in taxes)
                            tax.TempTags.Add("SCREEN31");
                    }
                    else
                    {
                        QuitReason = $"Tax {pair.Key} amount on the SCREEN 31 ({pair.Value}) does not equal the expected refundable amount ({expected}).";
                        break;
                    }
                }
            }

            if (QuitReason == null && action != Screen31ActionEnum.Update)
            {
                // When no XF tax is being refunded, a filled XF field is cleared and forces
                // Redisplay, and a missing XF field is fatal.
                var xfTaxes = taxesToRefund?.Where(x => x.TaxCode == "XF").ToArray() ?? Array.Empty<GdsTax>();
                if (xfTaxes.Length == 0)
                {
                    var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Xf);
                    if (field == null)
                    {
                        QuitReason = "XF field is not found on the screen.";
                    }
                    else if (!string.IsNullOrWhiteSpace(field.Value))
                    {
                        field.ClearValue();
                        action = Screen31ActionEnum.Redisplay;
                    }
                }
            }
            
            if (QuitReason == null && action != Screen31ActionEnum.Update)
            {
                var xfTaxes = taxesToRefund?.Where(x => x.TaxCode == "ZP").ToArray() ?? Array.Empty<GdsTax>();
                // The same applies to ZP, except that both parts are checked and cleared, and a
                // missing Zp1 or Zp2 field is fatal.
                if (xfTaxes.Length == 0)
                {
                    var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Zp1);
                    if (field == null)
                    {
                        QuitReason = "ZP(1) field is not found on the screen.";
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(field.Value))
                        {
                            field.ClearValue();
                            action = Screen31ActionEnum.Redisplay;
                        }

                        field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Zp2);
                        if (field == null)
                        {
                            QuitReason = "ZP(2) field is not found on the screen.";
                        }
                        else if (!string.IsNullOrWhiteSpace(field.Value))
                        {
                            field.ClearValue();
                            action = Screen31ActionEnum.Redisplay;
                        }
                    }
                }
            }

            // A refundable tax without the SCREEN31 tag was not matched here. Only Next is
            // promoted to Additional, so Redisplay and Update keep their action and the request
            // for more taxes waits.
            if (QuitReason == null && (taxesToRefund?.Where(x => !x.TempTags.Contains("SCREEN31"))?.ToArray() ?? Array.Empty<GdsTax>()).Length != 0)
            {
                if (action == Screen31ActionEnum.Next)
                    action = Screen31ActionEnum.Additional;
            }

            if (QuitReason == null)
            {
                // The ADDITIONAL TAXES marker is preferred and the Previous marker is the
                // fallback. Either gets "A" only for Additional and is cleared otherwise, and
                // lacking both is fatal only when Additional is needed.
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.AdditionalTaxes);
                if (field != null)
                {
                    if (action == Screen31ActionEnum.Additional)
                        field.Value = "A";
                    else
                        field.ClearValue();
                }
                else
                {
                    field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Previous);
                    if (field != null)
                    {
                        if (action == Screen31ActionEnum.Additional)
                            field.Value = "A";
                        else
                            field.ClearValue();
                    }
                    else if(action == Screen31ActionEnum.Additional)
                        QuitReason = "Neither the \"ADDITIONAL TAXES\" field nor the \"ADDL TAXES-A/PREV TAXES-P\" field was found on the screen.";
                }
            }
            
            if (QuitReason == null && action != Screen31ActionEnum.Next)
            {
                // For any action other than Next, the error line is cleared if the screen has one.
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.ErrorLine);
                field?.ClearValue();
            }

            if (QuitReason == null)
            {
                // NEXT is marked with X only for Next and cleared for every other action, so that
                // it does not override Update, Redisplay or Additional.
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
                if (field != null)
                {
                    if(action == Screen31ActionEnum.Next)
                        field.Value = "X";
                    else
                        field.ClearValue();
                }
                else if (action == Screen31ActionEnum.Next)
                {
                    QuitReason = "Field NEXT was not found on the screen.";
                }
            }

            if (QuitReason != null)
            {
                // On any quit reason, NEXT is cleared so it cannot win over QUIT, and QUIT is
                // marked with X.
                var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
                field?.ClearValue();
                field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
                if (field != null)
                    field.Value = "X";
                else
                {
                    // Without a QUIT field the screen cannot be left, so the reason is extended
                    // and false is returned.
                    QuitReason += "\nField QUIT was not found on the screen.";
                    return Task.FromResult(false);
                }
            }

            // True means the fields were filled, whether the screen will proceed or quit.
            return Task.FromResult(true);
        }
    }
}
