/*
 * Reports a failed payment registration for a PNR. The subject and a placeholder map are built
 * inside the backoffice culture scope and sent through the inherited Send. The map holds the
 * backoffice booking, the error text, the card id, the amount and the tickets.
 */
using System.Collections.Generic;
using BrivoLio;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

#pragma warning disable CS1591

public class PaymentRegistrationProblemEmail : SystemEmail
{
    private PaymentRegistrationProblemEmail() : base(Log.ForContext<PaymentRegistrationProblemEmail>())
    {
    }

    public static Email Send(DataContext context, string backofficeName, string backofficeBooking, string pnr, string info, string cardId, MoneyValue amount, string[] ticketNumbers)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            // The display form of the PNR is wrapped in double quotes in the subject.
            var subject = "Payment registration problem for PNR: \"" + context.LastGdsName.DisplayPnr(pnr) + "\"";

            var email = new PaymentRegistrationProblemEmail();

            var dictionary = new Dictionary<string, string>
            {
                { "[PNR]", context.LastGdsName.DisplayPnr(pnr) },
                { "[Booking]", backofficeBooking },
                { "[Error]", info },
                { "[GenCardNumber]", cardId },
                { "[Amount]", amount.ToMoneyString() },
                { "[TicketNumber]", string.Join("<br>", ticketNumbers) },
                { "[BackofficeName]", backofficeName }
            };

            return email.Send(context, subject, dictionary, 30);
        }
    }
}
