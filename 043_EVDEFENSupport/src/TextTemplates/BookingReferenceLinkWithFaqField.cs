/*
 * Builds the same booking magic link as the current-issue variant: a saved one-time MagicUrl for
 * "pnr-booking" that expires after SupportSettings.MagicUrlLifeHours, with email and PNR
 * parameters. It always adds openfaq=true instead of an issue id. It returns null when the data
 * holds no GdsBooking.
 */
using System;
using System.Linq;

using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using BrivoLio.MagicUrl;
using BrivoLio.Settings;
using EVDEFEN.Support.DataFabric;

namespace EVDEFEN.Support.TextTemplates
{
	/// <summary>
	/// The field returns an URL to the current booking
	/// </summary>
	public class BookingReferenceLinkWithFaqField : LinkVariable
	{
		/// <summary>
		/// New instance
		/// </summary>
		public BookingReferenceLinkWithFaqField () : base( Groups.URLs, "BookingReferenceLinkWithFaq", "Booking reference Url", "Booking reference with FAQ page", true, "3.03" )
		{}

		/// <summary>
		/// Gets scope of the variable
		/// </summary>
		public override VariableScope Scope
		{
			get { return VariableScope.Booking; }
		}

		/// <summary>
		/// Event <see cref="OnGetUrl(DataContext, object[], ref string)" />
		/// </summary>
		protected override LinkVariableUrl[ ] OnGetUrl( DataContext context, object[ ] data, ref string innerText )
		{
			var booking = FindObject( typeof( GdsBooking ), data ) as GdsBooking;
			// The issue here only supplies a fallback email; it does not change the query string.
			var issue = FindObject( typeof( Issue ), data ) as Issue;

			if( booking != null )
			{
				var url = BrivoLio.Settings.GlobalSettings.ClientRootUrl;
				// Adds a trailing slash only when it is missing, so the page segment is joined
				// cleanly.
				if ( url.Last() != '/' ) url += "/";
				url += "pnr-booking";

				var magicUrl = new MagicUrl(
					MagicUrlTypeEnum.OneTime,
					url,
					booking.Emails?.Select(x => x.Email).ToArray() ?? new [] { issue?.ClientUserName?.ToLower() } );
				magicUrl.IsEnabled	= true;
				magicUrl.ExpireDate	= DateTime.UtcNow.AddHours( SupportSettings.MagicUrlLifeHours );
				// The MagicUrl is saved first, and its generated path then replaces the plain page
				// URL.
				magicUrl.Save( context );

				url = magicUrl.GetMagicUrlPath();
                // Booking emails are joined with ';'; if none exist, the issue's client user name
                // is used, and with neither the value stays null.
                var email = booking.Emails?.Any() == true
                    ? string.Join(";", booking.Emails.Select(x => x.Email))
                    : null;

                if (string.IsNullOrWhiteSpace(email) && issue != null)
                {
                    email = issue.ClientUserName?.ToLower();
                }

                // The FAQ flag is appended whether or not an issue is present.
                url +=  $"&email={System.Net.WebUtility.UrlEncode(email)}" +
                        $"&pnr={System.Net.WebUtility.UrlEncode(booking.PNR)}" +
                        "&openfaq=true";
				// A blank link text defaults to the URL itself.
				if( string.IsNullOrWhiteSpace( innerText ) )
					innerText = url;
				return new LinkVariableUrl[] {
					new LinkVariableUrl( url, innerText )
					};
			} else
				return null;
		}
	}
	
}
