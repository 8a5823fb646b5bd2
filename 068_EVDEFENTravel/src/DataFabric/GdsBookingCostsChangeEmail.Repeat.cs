/*
 * Sends a price-change alert for one GDS booking by filling template keys and passing them to the
 * inherited SystemEmail send. The static Send takes the booking id from the first triggered fact.
 * It reports only the fact whose percentage change is largest in magnitude. Recipients, sender and
 * importance come from the scheme's error-email settings, so a null scheme gives no recipients and
 * High importance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.DataFabric
{
    public class GdsBookingCostsChangeEmail : SystemEmail
    {
        /// <summary>
        /// Private, so instances are created only inside Send; the base gets a logger scoped to
        /// this type.
        /// </summary>
        private GdsBookingCostsChangeEmail()
            : base(Log.ForContext<GdsBookingCostsChangeEmail>())
        {
        }

        public static Mail.Email Send(
            DataContext                           dataContext,
            GdsBookingCostsChangeFact[]           triggered,
            Scheme                                scheme,
            GdsOptimizationSchemeType             schemeType)
        {
            // Held until Send returns, so number and money formatting use the back-office culture.
            using var _                   = new CultureDomain(Settings.GlobalSettings.BackofficeCulture);
            // An empty triggered array throws here.
            var       bookingId           = triggered[0].GdsBookingId;
            var       emailSubject        = $"Price Change Alert for Booking {bookingId}";

            var html = new GdsBookingCostsChangeEmail();
            var templateKeys = new Dictionary< string, string >
                               {
                                   { "[BookingId]", bookingId },
                                   { "[Threshold]", schemeType.PriceChangeNotificationThresholdPercent.ToString() }
                               };

            // A null percent counts as 0, and on a tie the first fact wins. For percents -12 and
            // +8, the -12 fact is chosen.
            var mostSignificantChange = triggered.MaxBy( x => Math.Abs( x.IncreasePercent.GetValueOrDefault() ) );

            // The colour follows the sign of Increase, not the percent; zero gives green.
            var changeColor = mostSignificantChange.Increase > 0 ? "#dc3545" : "#28a745"; // red for increase, green for decrease
            templateKeys.Add( "[PriceChangeColor]", changeColor );
            // Null when the percent is missing.
            templateKeys.Add( "[PercentageChange]", mostSignificantChange.IncreasePercent.HasValue ? mostSignificantChange.IncreasePercent.GetValueOrDefault().ToString( "F1" ) : null );

            templateKeys.Add( "[MonetaryChange]", mostSignificantChange.GetIncreaseMoney().ToMoneyString() );

            var workItem = dataContext.GetObjects<WorkItem>().FirstOrDefault();
            templateKeys.Add( "[InstanceId]", workItem?.Id );

            templateKeys.Add( "[SchemeName]", scheme?.Name ?? string.Empty );

            var  appName    = DiagnosticHelper.AppName;
            // Splits, trims, drops blanks and duplicates, then joins with semicolons; null if the
            // scheme or the setting is null.
            var  to         = scheme?.ErrorsEmailTo?.SplitToArray()?.Select( x => x.Trim() )?.Where( x => !string.IsNullOrWhiteSpace( x ) )?.Distinct()?.Join( ";" );
            var  cc         = scheme?.ErrorsEmailCC?.SplitToArray()?.Select( x => x.Trim() )?.Where( x => !string.IsNullOrWhiteSpace( x ) )?.Distinct()?.Join( ";" );
            var  bcc        = scheme?.ErrorsEmailBCC?.SplitToArray()?.Select( x => x.Trim() )?.Where( x => !string.IsNullOrWhiteSpace( x ) )?.Distinct()?.Join( ";" );
            var  importance = scheme?.ErrorsEmailPriority ?? MimeKit.MessageImportance.High;

            var  sendErrorsEmailFromName    = scheme?.SendErrorsEmailFromName;
            var  sendErrorsEmailFromAddress = scheme?.SendErrorsEmailFromAddress;
            return html.Send( dataContext, emailSubject, templateKeys, appName, to, cc, bcc, 0, null, importance, sendErrorsEmailFromName, sendErrorsEmailFromAddress );
        }
    }
}
