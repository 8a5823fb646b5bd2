/*
 * Reports that a named report failed to build on a given date. The alias, the formatted date and
 * the message are put into a placeholder map and sent through the inherited Send. This happens
 * inside the backoffice culture scope, so the date is formatted under that culture.
 */
using System;
using System.Collections.Generic;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

#pragma warning disable CS1591

public class ReportBuildingProblemEmail : SystemEmail
{
    public ReportBuildingProblemEmail() : base(Log.ForContext<ReportBuildingProblemEmail>())
    {
    }

    public static Email Send(DataContext context, string reportAlias, DateTime buildDate, string message)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            var subject = "Report (" + reportAlias + ") building error";

            var email = new ReportBuildingProblemEmail();

            var dictionary = new Dictionary<string, string>
            {
                { "[ReportAlias]", reportAlias },
                { "[Date]", buildDate.ToSmartString() },
                { "[Exception]", message }
            };

            return email.Send(context, subject, dictionary, 30);
        }
    }
}
