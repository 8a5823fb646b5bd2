/*
 * Reports that a payment could not be registered because the PNR has no mid-office reference. A
 * static method builds the subject and a placeholder map (PNR, backoffice, card, amount, tickets),
 * then passes them to the inherited Send. The card and amount are formatted inside the backoffice
 * culture scope.
 */
using System.Collections.Generic;
using BrivoLio;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

public class NoBackofficeIdForPaymentRegistrationEmail : SystemEmail
{
    public NoBackofficeIdForPaymentRegistrationEmail() : base(Log.ForContext<NoBackofficeIdForPaymentRegistrationEmail>())
    {
    }

    public static Email Send(DataContext context, string pnr, string backofficeName, string cardNo, MoneyValue amount, string[] ticketNumbers)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            var subject = "No mid-office reference for payment registration of " + context.LastGdsName.DisplayPnr(pnr) + " ";

            var email = new NoBackofficeIdForPaymentRegistrationEmail();

            var dictionary = new Dictionary<string, string>
            {
                { "[PNR]", context.LastGdsName.DisplayPnr(pnr) },
                { "[BackofficeName]", backofficeName },
                { "[CardNo]", cardNo },
                { "[Amount]", amount.ToMoneyString() },
                { "[TicketNumberList]", string.Join("\r\n", ticketNumbers) }
            };

            return email.Send(context, subject, dictionary, 0);
        }
    }
}
