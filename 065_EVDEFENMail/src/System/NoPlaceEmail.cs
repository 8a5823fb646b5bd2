/*
 * Reports that a place with the given IATA code and type could not be found. The placeholder map
 * carries the PNR, the comments and the caller's stack trace. The map is built inside the
 * backoffice culture scope and sent through the inherited Send.
 */
using System.Collections.Generic;
using BrivoLio;
using Serilog;
using System.Diagnostics;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Mail.System;

public class NoPlaceEmail : SystemEmail
{
    private NoPlaceEmail() : base(Log.ForContext<NoPlaceEmail>())
    {
    }

    public static Email Send(DataContext context, string iataCode, string pnr, string placeType, string comments)
    {
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            var subject = "Cannot find:" + iataCode + " " + placeType;

            var email = new NoPlaceEmail();

            var dictionary = new Dictionary<string, string>
            {
                { "[IataCode]", iataCode },
                { "[PNR]", context.LastGdsName.DisplayPnr(pnr) },
                { "[Comments]", comments},
                {"[PlaceType]", placeType}
            };
            // The StackTrace is captured inside this method, so it records the call path that led
            // here. Passing true asks for file and line data where it is available.
            StackTrace t = new StackTrace(true);
            dictionary.Add("[Stack_Pre]", t.ToString());

            return email.Send(context, subject, dictionary, 1);
        }
    }
}
