/*
 * Reports a newly created location for an IATA code. Send switches to the back-office culture and
 * builds variables that include the raw and translated place names and the context text. It fills
 * exactly one of the HTML and plain descriptions and sets the other to "", adds a place link or
 * "#", and returns the Email from the base Send.
 */
using Serilog;

using BrivoLio;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Mail.System
{
    public class NewPlaceAutoCreateEmail : SystemEmail
    {
        private NewPlaceAutoCreateEmail()
            : base(Log.ForContext<NewPlaceAutoCreateEmail>())
        {
        }

        public static Email Send(
            DataContext context,
            string placeSource,
            string placeType,
            string iataCode,
            string pnr,
            string placeDescriptionHtml,
            string placeDescription,
            string placeId,
            string placeName,
            string comments = null)
        {
            using (new CultureDomain(Settings.GlobalSettings.BackofficeCulture))
            {
                string emailSubject = "New location is created for IATA code:" + iataCode;

                NewPlaceAutoCreateEmail email = new NewPlaceAutoCreateEmail();
                // A null context description becomes "".
                string contextsString = context.BusinessContextsToString ?? string.Empty;
                global::System.Collections.Generic.Dictionary<string, string> variables = new global::System.Collections.Generic.Dictionary<string, string>
                {
                    { "[IataCode]", iataCode },
                    { "[PlaceSource]", placeSource },
                    { "[PNR]", GdsPnrHelper.DisplayPnr(context.LastGdsName, pnr) },
                    { "[Comments]", comments ?? "" },
                    { "[PlaceType]",placeType },
                    { "[PlaceName]",placeName},
                    { "[PlaceNameTranslated]",TranslateStringExtender.Translate(placeName,iataCode,context,true)},
                    { "[ProcessingContext_Pre]", contextsString }
                };
                // The HTML description wins whenever it is not blank. Both keys are always added,
                // so the template gets a value for each placeholder.
                if (!string.IsNullOrWhiteSpace(placeDescriptionHtml))
                {
                    variables.Add("[PlaceDescriptionHtml]", placeDescriptionHtml);
                    variables.Add("[PlaceDescription]", "");
                }
                else
                {
                    variables.Add("[PlaceDescription]", placeDescription);
                    variables.Add("[PlaceDescriptionHtml]", "");
                }
                string domian = Settings.GlobalSettings.AdminWebSiteAddress;
                // A real link is added only when both the place id and the admin address are
                // non-blank; in that case the address goes through EnsureNotEndsWith("/") before
                // the culture and place path are appended.
                if (!string.IsNullOrWhiteSpace(placeId) && !string.IsNullOrWhiteSpace(domian))
                    variables.Add("[PlaceUrl]", $"{domian.EnsureNotEndsWith("/")}/{CultureDomainBase.ContextCultureId}/places/{placeId}");
                else
                    variables.Add("[PlaceUrl]", "#");

                return email.Send(context, emailSubject, variables, 1);
            }
        }
    }
}
