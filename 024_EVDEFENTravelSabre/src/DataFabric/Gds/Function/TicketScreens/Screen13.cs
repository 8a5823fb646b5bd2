/*
 * Classifies the fields of a tax refund screen and fills them so the refund's taxes are checked
 * against what the screen shows. Classification keeps two flags across calls, so the result
 * depends on the order fields are passed in. After a header row of amount and code columns,
 * blank-prefix fields become tax codes or amounts by width until an additional or previous taxes
 * field closes the block. Outside that block, ZP, the field after it and XF are recognised.
 * Filling pairs each amount with the code after it, matches codes to the refundable taxes, clears
 * values that are not wanted, and chooses between Next, Redisplay and Additional, or marks Quit
 * when a check fails.
 */
using System.Globalization;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using System.Text.RegularExpressions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
  public class Screen13 : ScreenBase
  {
    /// <summary>
    /// Set by the tax header row and cleared by the additional or previous taxes field; while set,
    /// blank-prefix fields are read as tax columns.
    /// </summary>
    private bool _isTaxLine;
    /// <summary>
    /// Set by a ZP field so the next blank-prefix field outside the tax block is taken as the
    /// second ZP field.
    /// </summary>
    private bool _zpField;

    public Screen13(IEnumerable<MaskField> fields, bool isDryRun) : base(fields, isDryRun)
    {
    }

    /// <summary>
    /// Resets both flags so state from an earlier classification pass does not carry over.
    /// </summary>
    protected override void OnBeforeClassifyFields()
    {
      _isTaxLine = false;
      _zpField = false;
    }

    protected override bool OnClassifyField(MaskField field)
    {
      // The header row itself is claimed but keeps its TextLine type; it only switches on the tax
      // block.
      if(field.FieldType == ScreenFieldTypeEnum.TextLine &&
         Regex.IsMatch(field.Prefix, @"AMT +CODE +AMT +CODE +AMT +CODE")) {
        _isTaxLine = true;
        return true;
      }

      if(_isTaxLine) {
        if(string.IsNullOrWhiteSpace(field.Prefix)) {
          // Width 2 means a code and width 11 an amount; a blank-prefix field of any other width
          // is still claimed, but gets no type.
          if(field.ValueMaxWidth == 2)
            field.ClassifyField(ScreenFieldTypeEnum.TaxCode);
          else if(field.ValueMaxWidth == 11)
            field.ClassifyField(ScreenFieldTypeEnum.TaxAmount, true);
          return true;
        }

        if(field.Prefix.Trim().EndsWith("ADDITIONAL TAXES-A", StringComparison.Ordinal)) {
          field.ClassifyField(ScreenFieldTypeEnum.AdditionalTaxes);
          _isTaxLine = false;
          return true;
        }

        if(field.Prefix.Trim().EndsWith("ADD/PREV TAXES-A/P", StringComparison.Ordinal) ||
           field.Prefix.Trim().EndsWith("ADDL TAXES-A/PREV TAXES-P", StringComparison.Ordinal)) {
          field.ClassifyField(ScreenFieldTypeEnum.Previous);
          _isTaxLine = false;
          return true;
        }
      } else {
        // The ZP check comes before the blank-prefix check, so a second ZP field restarts the
        // pair.
        if(field.Prefix.Trim().EndsWith("ZP", StringComparison.Ordinal)) {
          field.ClassifyField(ScreenFieldTypeEnum.Zp1);
          _zpField = true;
          return true;
        }

        if(_zpField && string.IsNullOrWhiteSpace(field.Prefix)) {
          field.ClassifyField(ScreenFieldTypeEnum.Zp2);
          _zpField = false;
          return true;
        }

        if(field.Prefix.Trim().EndsWith("XF", StringComparison.Ordinal)) {
          field.ClassifyField(ScreenFieldTypeEnum.Xf);
          return true;
        }
      }

      return false;
    }

    public override Task<bool> FillFieldValuesAsync(
      DataContext context, TicketToRefund toRefund, CancellationToken ct)
    {
      // Starts as Next; clearing a value on a 21-slot screen changes it to Redisplay, and leftover
      // taxes on such a screen change it to Additional.
      var action = Screen13ActionEnum.Next;
      List<GdsTax>? notFoundTaxes = toRefund.TaxesToRefund?.ToList();

      // The ??= keeps any reason already set and only adds this one when there is none.
      if(notFoundTaxes == null || notFoundTaxes.Count == 0)
        QuitReason ??= "No taxes to refund.";

      // Counts the tax code slots; the value 21 selects Redisplay and Additional instead of
      // quitting.
      int screenFieldCount = Fields.Count(x => x.FieldType == ScreenFieldTypeEnum.TaxCode);
      if(QuitReason == null) {
        var matchedTaxes = new List<GdsTax>();
        // Stops one short of the end because every amount is read together with the field after
        // it, which must be a code.
        for(int i = 0; i < Fields.Length - 1; i++) {
          if(Fields[i].FieldType != ScreenFieldTypeEnum.TaxAmount)
            continue;

          MaskField f = Fields[i + 1];
          if(f.FieldType != ScreenFieldTypeEnum.TaxCode) {
            QuitReason = "The order of the fields is out of order. Probably a parsing error.";
            break;
          }

          if(string.IsNullOrWhiteSpace(f.Value) || string.IsNullOrWhiteSpace(Fields[i].Value))
            continue;

          // Matched on code, skipping taxes already paired on this screen, so when two taxes share
          // a code each screen entry is checked against the next one in the list.
          GdsTax? t = notFoundTaxes?.FirstOrDefault(x => x.TaxCode == f.Value && !matchedTaxes.Contains(x));
          // A code that is not refundable has both its amount and code cleared so it is not
          // submitted.
          if(t == null) {
            Fields[i].ClearValue();
            f.ClearValue();
            if(screenFieldCount == 21)
              action = Screen13ActionEnum.Redisplay;
            continue;
          }

          // Integer style is used when there is no dot and Float otherwise, so "12.50" parses as
          // 12.50; if parsing fails, sum is 0 and is compared as 0.
          decimal.TryParse(
            Fields[i].Value,
            Fields[i].Value.IndexOf('.') < 0 ? NumberStyles.Integer : NumberStyles.Float,
            CultureInfo.InvariantCulture, out var sum);

          // The tax counts as paired before its amount is checked, and a mismatch quits the whole
          // screen.
          matchedTaxes.Add(t);
          // The SCREEN13 tag marks taxes found here, so the leftover check below sees only the
          // missing ones.
          if(t.Amount.Amount == sum)
            t.TempTags.Add("SCREEN13");
          else {
            QuitReason = $"Tax {f.Value} amount on the SCREEN 13 does not equal the expected refundable amount.";
            break;
          }
        }
      }

      // XF(...) Tax Breakdown
      if(QuitReason == null) {
        var xfTaxes = notFoundTaxes?.Where(x => x.TaxCode == "XF").ToArray() ?? Array.Empty<GdsTax>();
        var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Xf);

        // With no XF tax to refund, any XF value is cleared; with one, quitting happens only when
        // XF is blank and the error line asks for the breakdown.
        if(xfTaxes.Length == 0) {
          if(field == null)
            QuitReason = "XF field is not found on the screen.";
          else if(!string.IsNullOrWhiteSpace(field.Value)) {
            field.ClearValue();
            if(screenFieldCount == 21)
              action = Screen13ActionEnum.Redisplay;
          }
        } else {
          if(field == null)
            QuitReason = "XF field is not found on the screen.";
          else if(string.IsNullOrWhiteSpace(field.Value)) {
            var error = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.ErrorLine);

            if(error?.Value?.Contains("PROVIDE XF BREAKDOWN", StringComparison.Ordinal) == true) {
              QuitReason = "The phrase \"PROVIDE XF BREAKDOW\" was found in the response but no XF data.";
            }
          }
        }
      }

      if(QuitReason == null) {
        var zpTaxes = notFoundTaxes?.Where(x => x.TaxCode == "ZP").ToArray() ?? Array.Empty<GdsTax>();

        // The ZP fields are only cleared when no ZP tax is refunded; otherwise their values stay
        // as they are.
        if(zpTaxes.Length == 0) {
          var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Zp1);

          if(field == null)
            QuitReason = "ZP(1) field is not found on the screen.";
          else {
            if(!string.IsNullOrWhiteSpace(field.Value)) {
              field.ClearValue();
              if(screenFieldCount == 21)
                action = Screen13ActionEnum.Redisplay;
            }

            field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Zp2);
            if(field == null) {
              QuitReason = "ZP(2) field is not found on the screen.";
            } else if(!string.IsNullOrWhiteSpace(field.Value)) {
              field.ClearValue();
              if(screenFieldCount == 21)
                action = Screen13ActionEnum.Redisplay;
            }
          }
        }
      }

      if(QuitReason == null) {
        var taxes = notFoundTaxes?.Where(x => !x.TempTags.Contains("SCREEN13")).ToArray() ?? Array.Empty<GdsTax>();
        if(taxes.Length != 0) {
          // A screen with fewer than 21 code slots cannot page on, so a missing tax quits; a full
          // screen asks for additional taxes unless Redisplay was already chosen.
          if(screenFieldCount < 21) {
            if(taxes.Length == 1)
              QuitReason = $"Refundable tax {taxes[0].TaxCode} is not found on the screen.";
            else if(taxes.Length > 1)
              QuitReason = $"Refundable taxes {string.Join(",", taxes.Select(x => x.TaxCode))} are not found on the screen.";
          } else {
            if(action == Screen13ActionEnum.Next)
              action = Screen13ActionEnum.Additional;
          }
        }
      }

      if(QuitReason == null) {
        // The AdditionalTaxes field is preferred and Previous is the fallback; "A" is written only
        // for Additional, and an unused field is cleared.
        var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.AdditionalTaxes);
        if(field != null) {
          if(action == Screen13ActionEnum.Additional)
            field.Value = "A";
          else
            field.ClearValue();
        } else {
          field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Previous);
          if(field != null) {
            if(action == Screen13ActionEnum.Additional)
              field.Value = "A";
            else
              field.ClearValue();
          } else if(action == Screen13ActionEnum.Additional)
            QuitReason = "Neither the ADDITIONAL TAXES field nor the ADD/PREV TAXES field was found on the screen.";
        }
      }

      // Before a Redisplay or Additional submission, the error line is cleared.
      if(QuitReason == null && action != Screen13ActionEnum.Next) {
        var f = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.ErrorLine);
        f?.ClearValue();
      }

      // X goes into Next only when moving on; for the other actions it is cleared, and a missing
      // field matters only for Next.
      if(QuitReason == null) {
        var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
        if(field != null) {
          if(action == Screen13ActionEnum.Next)
            field.Value = "X";
          else
            field.ClearValue();
        } else if(action == Screen13ActionEnum.Next) {
          QuitReason = "Field NEXT was not found on the screen.";
        }
      }

      // On any quit, Next is cleared and Quit is marked; false is returned only when there is no
      // Quit field either.
      if(QuitReason != null) {
        var f = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
        f?.ClearValue();

        f = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
        if(f != null) { 
          f.Value = "X";
        } else {
          QuitReason += "\nField QUIT was not found on the screen.";
          return Task.FromResult(false);
        }
      }

      return Task.FromResult(true);
    }

    private enum Screen13ActionEnum
    {
      Redisplay,
      Additional,
      Next
    }
  }
}
