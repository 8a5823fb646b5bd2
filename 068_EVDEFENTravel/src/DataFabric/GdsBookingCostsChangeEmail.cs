/*
 * Builds and sends a price change alert email for a booking, filling template placeholders from
 * the triggered cost change with the largest swing, the first work item in the data context and
 * the scheme's error mail settings. The static Send method gathers every value inside a culture
 * scope, then passes them to the instance Send overload of a fresh private instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Messaging;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.DataFabric
{
  public class GdsBookingCostsChangeEmail : SystemEmail
  {
    /// <summary>
    /// Private, so the only instances are the ones the static Send creates.
    /// </summary>
    private GdsBookingCostsChangeEmail()
      : base(Log.ForContext<GdsBookingCostsChangeEmail>())
    {
      // nop
    }

    #region Send

    /// <summary>
    /// triggered must hold at least one fact, because index 0 feeds the subject and booking id.
    /// scheme may be null, and then recipients and sender stay null and priority falls back to
    /// High.
    /// </summary>
    public static Email Send(DataContext dataContext, GdsBookingCostsChangeFact[] triggered, Scheme scheme, GdsOptimizationSchemeType schemeType)
    {
      // The threshold, percentage and money strings below are all formatted inside this scope.
      using (new CultureDomain(GlobalSettings.BackofficeCulture))
      {
        var subject = $"Price Change Alert for Booking {triggered[0].GdsBookingId}";

        var replacements = new Dictionary<string, string>
                           {
                             { "[BookingId]", triggered[0].GdsBookingId },
                             { "[Threshold]", schemeType.PriceChangeNotificationThresholdPercent.ToString() }
                           };

        // A null percentage counts as 0; for facts at +3 and -7.5 percent, the -7.5 fact wins.
        var worst = triggered.MaxBy(x => Math.Abs(x.IncreasePercent.GetValueOrDefault()));

        // A positive Increase picks the first colour, and zero or a decrease picks the second.
        replacements.Add("[PriceChangeColor]", worst.Increase > 0 ? "#dc3545" : "#28a745");
        // F1 rounds to one decimal, so 7.46 becomes "7.5"; a null percentage leaves the value
        // null.
        replacements.Add("[PercentageChange]", worst.IncreasePercent?.ToString("F1"));
        replacements.Add("[MonetaryChange]", worst.GetIncreaseMoney().ToMoneyString(MoneyStyles.SpaceBeforeCurr));

        // With no work item in the context, [InstanceId] gets null.
        var instance = dataContext.GetObjects<WorkItem>().FirstOrDefault();

        replacements.Add("[InstanceId]", instance?.Id);
        replacements.Add("[SchemeName]", scheme?.Name ?? string.Empty);

        var errorsAppName = DiagnosticHelper.AppName;
        // Splits on every separator, trims, drops blanks and duplicates, then joins with ';', so
        // "a, a;;b" becomes "a;b".
        var errorsMail2 = scheme?.ErrorsEmailTo is not null
                            ? string.Join(";", scheme.ErrorsEmailTo.SplitToArray(StringExtender.AllSplitters).Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
                            : null;

        var errorsMailCc = scheme?.ErrorsEmailCC is not null
                             ? string.Join(";", scheme.ErrorsEmailCC.SplitToArray(StringExtender.AllSplitters).Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
                             : null;

        var errorsMailBcc = scheme?.ErrorsEmailBCC is not null
                              ? string.Join(";", scheme.ErrorsEmailBCC.SplitToArray(StringExtender.AllSplitters).Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
                              : null;

        var errorsMailPriority = scheme is null ? MessageImportance.High : scheme.ErrorsEmailPriority ?? MessageImportance.High;

        var fromName = scheme?.SendErrorsEmailFromName;
        var fromAddress = scheme?.SendErrorsEmailFromAddress;

        return new GdsBookingCostsChangeEmail().Send(dataContext,
                                                     subject,
                                                     replacements,
                                                     errorsAppName,
                                                     errorsMail2,
                                                     errorsMailCc,
                                                     errorsMailBcc,
                                                     0,
                                                     null,
                                                     errorsMailPriority,
                                                     fromName,
                                                     fromAddress);
      }
    }

    #endregion
  }
}
