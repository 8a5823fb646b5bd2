/*
 * Reports carrier events to the back office. FromGDS covers a carrier record created from GDS
 * data, Dummy covers a placeholder record, and NoCarrier covers a numeric carrier code that
 * matched no carrier. Each method switches to the back-office culture, builds template variables
 * that include the PNR display form, and calls the base Send with 60 or 120; Dummy and NoCarrier
 * also pass a key string. FromGDS and Dummy add the business-context text as well.
 */
using Serilog;

using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System
{
    public class NewCarrierAutoCreateEmail : SystemEmail
    {
        private NewCarrierAutoCreateEmail()
            : base(Log.ForContext<NewCarrierAutoCreateEmail>())
        {
        }

        public static void FromGDS(DataContext context, string carrierCode, string carrierName, int? digitalCode, string pnr, string gds)
        {
            using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
            {
                string emailSubject = "New carrier record is created for IATA code:" + carrierCode;

                NewCarrierAutoCreateEmail email = new NewCarrierAutoCreateEmail();
                // A null context description becomes "", so the template variable is never null.
                string contextsString = context.BusinessContextsToString ?? string.Empty;
                // The digit code is padded to three digits: 7 gives "007", 125 stays "125", and
                // null gives "unknown". The PNR is displayed using the gds argument, while the
                // other methods use context.LastGdsName.
                global::System.Collections.Generic.Dictionary<string, string> variables = new global::System.Collections.Generic.Dictionary<string, string>
                {
                    { "[CarrierCode]", carrierCode },
                    { "[CarrierSource]", gds },
                    { "[PNR]", GdsPnrHelper.DisplayPnr(gds, pnr) },
                    { "[CarrierName]", carrierName },
                    { "[DigitCode]", digitalCode.HasValue ? digitalCode.Value.ToString().PadLeft(3, '0') : "unknown" },
                    { "[CarrierUrl]", $"{Settings.GlobalSettings.AdminWebSiteAddress}/{CultureDomainBase.ContextCultureId}/carriers/{carrierCode}" },
                    { "[ProcessingContext_Pre]", contextsString }
                };

                // Sends without a key string, unlike Dummy and NoCarrier.
                email.Send(context, emailSubject, variables, 60);
            }
        }

        public static void Dummy(DataContext context, string carrierCode, string pnr)
        {
            using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
            {
                string emailSubject = "New dummy record is created for carrier with IATA code:" + carrierCode;

                NewCarrierAutoCreateEmail email = new NewCarrierAutoCreateEmail();
                string contextsString = context.BusinessContextsToString ?? string.Empty;
                global::System.Collections.Generic.Dictionary<string, string> variables = new global::System.Collections.Generic.Dictionary<string, string>
                {
                    { "[CarrierCode]", carrierCode },
                    { "[PNR]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr) },
                    { "[CarrierUrl]", Settings.GlobalSettings.AdminWebSiteAddress + CultureDomainBase.ContextCultureId + "/carriers/" + carrierCode },
                    { "[ProcessingContext_Pre]", contextsString }
                };

                email.Send(context, emailSubject, variables, 60, "NewCarrierAutoCreateEmailDummy");
            }
        }

        public static void NoCarrier(DataContext context, int carrierDigits, string pnr)
        {
            using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
            {
                string emailSubject = $"Unknown carrier with digit code:{carrierDigits}";

                NewCarrierAutoCreateEmail email = new NewCarrierAutoCreateEmail();
                var variables = new global::System.Collections.Generic.Dictionary<string, string>
                {
                    { "[CarrierDigitCode]", carrierDigits.ToString() },
                    { "[PNR]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr) }
                };
                // The carrier link is added only when an admin site address is configured;
                // otherwise the variable is absent rather than empty.
                if (!string.IsNullOrWhiteSpace(Settings.GlobalSettings.AdminWebSiteAddress))
                    variables.Add("[CarrierUrl]", Settings.GlobalSettings.AdminWebSiteAddress + CultureDomainBase.ContextCultureId + "/carriers/");
                // Passes 120 here, compared with 60 in FromGDS and Dummy.
                email.Send(context, emailSubject, variables, 120, "NoCarrierAutoCreateEmail");
            }
        }
    }
}
