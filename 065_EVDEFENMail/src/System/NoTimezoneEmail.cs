/*
 * Reports a place that has no time zone. If the context carries the EXCEPTION_INSTEAD_EMAIL token,
 * it throws instead of sending. Otherwise it builds a map with the place's raw and translated
 * names, the business contexts, the context id and a stack trace. It adds a link to the place on
 * the admin site when both the place id and the site address are set. Nothing is returned, so the
 * caller gets no Email object.
 */
using System;
using System.Collections.Generic;
using Serilog;
using BrivoLio;
using System.Diagnostics;
using BrivoLio.Settings;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System;

public class NoTimezoneEmail : SystemEmail
{
    private NoTimezoneEmail() : base(Log.ForContext<NoTimezoneEmail>())
    {
    }

    public static void Send(DataContext context, string iataCode, string placeName, string placeId)
    {
        // This check runs before the culture scope or any email work, so when the token is present
        // the exception is the only thing that happens.
        if (context.HasToken("EXCEPTION_INSTEAD_EMAIL", false))
        {
            throw new ApplicationException("No time zone for place:" + iataCode);
        }
        using (new CultureDomain(GlobalSettings.BackofficeCulture))
        {
            var subject = "No time zone for place:" + iataCode;

            var email = new NoTimezoneEmail();
            // When BusinessContextsToString is null, an empty string is stored instead, so the map
            // never holds null for [ProcessingContext_Pre].
            var pdc = context.BusinessContextsToString??string.Empty;

            var dictionary = new Dictionary<string, string>
            {
                { "[IataCode]", iataCode },
                { "[PlaceName]", placeName },
                { "[PlaceNameTranslated]", placeName.Translate(iataCode, context, true) },
                { "[ProcessingContext_Pre]", pdc },
                { "[DataContextId]", context.ContextId }
            };
            StackTrace t = new StackTrace(true);
            dictionary.Add("[Stack_Pre]", t.ToString());

            var adminSite = GlobalSettings.AdminWebSiteAddress;
            // [PlaceUrl] is added only when placeId is non-empty and the admin address is not
            // blank. Otherwise the key is absent from the map.
            if (placeId.IsNotEmpty() && !string.IsNullOrWhiteSpace(adminSite))
            {
                // The URL is built as the admin address (made to end in "/"), then the context
                // culture id, "/places/" and the place id. For example, "host", "en" and "42" give
                // "host/en/places/42".
                dictionary.Add("[PlaceUrl]",  adminSite.EnsureEndsWith("/") + CultureDomainBase.ContextCultureId + "/places/" + placeId);
            }
            email.Send(context, subject, dictionary, 10);
        }
    }    
}
