/*
 * Fills a refund screen that carries a change fee and a tax comparison choice. Classification
 * types these two fields by prefix. Filling clears a continue prompt on the error line, writes the
 * penalty, and selects tax comparison while any refund tax lacks the SCREEN31 tag. After that it
 * selects Next, or Quit when there is a quit reason or the run is a dry run.
 */
using System.Globalization;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using Serilog;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
  public class Screen30 : ScreenBase
  {
    public Screen30(IEnumerable<MaskField> fields, bool isDryRun) : base(fields, isDryRun)
    {
    }

    protected override bool OnClassifyField(MaskField field)
    {
      if(field.Prefix.Trim().EndsWith("CHG FEE AMOUNT")) {
        field.ClassifyField(ScreenFieldTypeEnum.Penalty);
        return true;
      } else if(field.Prefix.Trim().EndsWith("TAX COMPARISON")) {
        field.ClassifyField(ScreenFieldTypeEnum.TaxComparision);
        return true;
      } else
        return false;
    }

    public override Task<bool> FillFieldValuesAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
    {
      var errorLine = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.ErrorLine);
      // When the error line only asks to continue, a QuitReason equal to its text is withdrawn.
      if(errorLine != null && (errorLine.Prefix.Contains("SELECT NEXT TO CONTINUE") || 
                               errorLine.Prefix.Contains("VERIFY TOTAL AMT-REENTER TO CONTINUE"))) {
        if(QuitReason == errorLine.Value)
          QuitReason = null;
        errorLine.ClearValue();
      }

      if(QuitReason == null) { 

        // A penalty is written only when present and non-zero, in invariant culture, so 25.5
        // becomes "25.5".
        if(toRefund.Penalty != null && !toRefund.Penalty.IsZero) {
          var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Penalty);
          if(field != null) {
            field.Value = toRefund.Penalty.Amount?.ToString(CultureInfo.InvariantCulture);
          } else {
            QuitReason = "Field CHG FEE AMOUNT was not found on the screen.";
          }
        }
      }

      // SCREEN 31
      if(QuitReason == null) {
        List<GdsTax>? notFoundTaxes = toRefund.TaxesToRefund?.ToList();
        // While a refund tax is not tagged SCREEN31, tax comparison gets X and the method returns
        // at once, skipping both the dry-run check and Next.
        var taxes = notFoundTaxes?.Where(x => !x.TempTags.Contains("SCREEN31")).ToArray() ?? Array.Empty<GdsTax>();
        if(taxes.Length != 0) {
          var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.TaxComparision);
          if(field != null) {
            field.Value = "X";
            return Task.FromResult(true);
          }    
          
          QuitReason = "Field TAX COMPARISION was not found on the screen.";
        } else {
          var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.TaxComparision);
          field?.ClearValue();
        }
      }

      // A dry run always ends in Quit here, even when no other reason was set.
      if(IsDryRun)
        QuitReason = "Processing aborted because test mode is enabled.";

      if(QuitReason == null) {
        var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
        if(field != null)
          field.Value = "X";
        else {
          QuitReason = "Field NEXT was not found on the screen.";
        }
      }

      // Next and tax comparison are cleared so that only Quit carries an X; a missing Next is only
      // logged, but a missing Quit returns false.
      if(QuitReason != null) {
        var field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
        if(field != null)
          field.ClearValue();
        else {
          Log.ForContext<Screen30>().Warning("Field NEXT was not found on the screen");
        }

        field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.TaxComparision);
        field?.ClearValue();

        field = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
        if(field != null)
          field.Value = "X";
        else {
          QuitReason += "\nField QUIT was not found on the screen.";
          return Task.FromResult(false);
        }
      }

      return Task.FromResult(true);
    }
  }
}
