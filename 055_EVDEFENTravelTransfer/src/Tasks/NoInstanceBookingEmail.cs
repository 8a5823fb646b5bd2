/*
 * Builds and sends the alert for a paid backoffice booking that has no workflow instance. It fills
 * the pnr, carrier and created placeholders and uses the backoffice culture for both culture
 * settings while the message is built.
 */
using Serilog;
using BrivoLio;
using BelbeRix;
using BrivoLio.Settings;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

// ReSharper disable RedundantUsingDirective
// ReSharper disable MemberInitializerValueIgnored

#pragma warning disable 219, 1591, 612, 114, 108

namespace EVDEFEN.Travel.Transfer.Tasks
{
    /// <summary>
    /// Сообщение: Attention, missed Booking(e) in Workflow storage
    /// </summary>
    public class NoInstanceBookingEmail : SystemEmail
    {
        private NoInstanceBookingEmail()
            : base(Log.ForContext<NoInstanceBookingEmail>())
        {
        }

        /// <summary>
        /// Removes any GdsBooking left in the context by an earlier email. This alert only knows
        /// the PNR, so no booking may be used here.
        /// </summary>
        public static Email Send(DataContext context, string pnr, string carrier, DateTime? created, string to, string cc)
        {
            context.Remove("GdsBooking");
            using (new CultureDomain(GlobalSettings.BackofficeCulture, GlobalSettings.BackofficeCulture))
            {
                var answer = new NoInstanceBookingEmail();
                var data = new Dictionary<string, string>
                {
                    {"[pnr]", pnr},
                    {"[carrier]", carrier},
                    { "[created]", created?.ToSmartString() ?? "no info".Localize()
                    }
                };
                // The PNR is put into the subject. The "Task.Daemon" value and the To and CC lists
                // go to the base SystemEmail.Send.
                return answer.Send(context, $"Warning: Paid booking is found in Transfer and missing in Ixtarel system - {pnr}", data, "Task.Daemon", to, cc, null);
            }
        }
    }
}
