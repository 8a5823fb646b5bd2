/*
 * Reports a failure to update the TIX table for a PNR. The error text, the PNR, the option value
 * and the tickets are put into a placeholder map and sent through the inherited Send, inside the
 * backoffice culture scope.
 */
using System.Collections.Generic;
using BrivoLio;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

public class UpdateTixTableProblemEmail : SystemEmail
{
    private UpdateTixTableProblemEmail() : base(Log.ForContext<UpdateTixTableProblemEmail>())
    {
    }

    public static Email Send(DataContext context, string pnr, string backofficeName, string info, string[] ticketNumbers, string option1)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            var subject = "Update TIX table problem - " + context.LastGdsName.DisplayPnr(pnr);

            var email = new UpdateTixTableProblemEmail();

            var dictionary = new Dictionary<string, string>
            {
                { "[Error]", info },
                { "[Pnr]", context.LastGdsName.DisplayPnr(pnr) },
                { "[Option1Value]", option1 },
                { "[TicketNumber]", string.Join("<br>", ticketNumbers) },
                { "[BackofficeName]", backofficeName }
            };

            return email.Send(context, subject, dictionary, 30);
        }
    }
}
