/*
 * Notifies the back office when the ErrorShield protection is activated or deactivated for this
 * application. Both methods switch to the back-office culture, build the template variables and
 * call the base Send with 0 and a key string that differs between the two events. Reached passes
 * the error sign as the preformatted error variable, while Restored sends no variables.
 */
using Serilog;

using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System
{
    public class ErrorShieldGlobalThresholdEmail : SystemEmail
    {
        public ErrorShieldGlobalThresholdEmail()
            : base(Log.ForContext<ErrorShieldGlobalThresholdEmail>())
        {
        }

        public static void Reached(DataFabric.DataContext context, string errorSign, string text)
        {
            using (new CultureDomain(DataFabric.Settings.GlobalSettings.BackofficeCulture))
            {
                // The subject includes the application name from DiagnosticHelper.AppName.
                string emailSubject = "ErrorShield protection activated for " + DiagnosticHelper.AppName;

                ErrorShieldGlobalThresholdEmail email = new ErrorShieldGlobalThresholdEmail();
                global::System.Collections.Generic.Dictionary<string, string> variables = new global::System.Collections.Generic.Dictionary<string, string>
                {
                    { "[Error_Pre]", errorSign }
                };

                // The key "ErrorShieldGlobalThresholdEmailReached" differs from the one used by
                // Restored, so the two events are told apart in the Send call.
                email.Send(context, emailSubject, variables, 0, "ErrorShieldGlobalThresholdEmailReached");
            }
        }

        public static void Restored(DataFabric.DataContext context)
        {
            using (new CultureDomain(DataFabric.Settings.GlobalSettings.BackofficeCulture))
            {
                string emailSubject = "ErrorShield protection deactivated for " + DiagnosticHelper.AppName;

                ErrorShieldGlobalThresholdEmail email = new ErrorShieldGlobalThresholdEmail();
                global::System.Collections.Generic.Dictionary<string, string> variables = new global::System.Collections.Generic.Dictionary<string, string>
                {
                };

                // Sends an empty variable set, so the template receives only the subject and no
                // error text.
                email.Send(context, emailSubject, variables, 0, "ErrorShieldGlobalThresholdEmailRestored");
            }
        }
    }
}
