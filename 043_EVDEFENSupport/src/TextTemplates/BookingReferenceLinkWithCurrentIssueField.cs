/*
 * When the template data holds a GdsBooking, this link variable creates and saves a one-time
 * MagicUrl for the client "pnr-booking" page, valid for SupportSettings.MagicUrlLifeHours. It then
 * appends the email, the PNR, and either the current issue id or askQuestion=true. Without a
 * booking it returns null and no link is produced.
 */
using System;
using System.Linq;

using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Support.DataFabric;
using BrivoLio.Settings;

namespace EVDEFEN.Support.TextTemplates
{
	/// <summary>
	/// The field returns an URL to the current booking
	/// </summary>
	public class BookingReferenceLinkWithCurrentIssueField : LinkVariable
	{
		/// <summary>
		/// New instance
		/// </summary>
		public BookingReferenceLinkWithCurrentIssueField () : base( Groups.URLs, "BookingReferenceLinkWithCurrentIssue", "Booking reference Url", "Booking reference with current Issue page", true, "3.02" )
		{}

		/// <summary>
		/// Gets scope of the variable
		/// </summary>
		public override VariableScope Scope => VariableScope.Booking;

        /// <summary>
        /// Event <see cref="OnGetUrl(DataContext, object[], ref string)" />
        /// </summary>
        protected override LinkVariableUrl[] OnGetUrl ( DataContext context, object[] data, ref string innerText )
        {
            var booking = FindObject(typeof(GdsBooking), data) as GdsBooking;
            // The issue is optional; it only supplies a fallback email and decides which flag is
            // appended.
            var issue = FindObject(typeof(Issue), data) as Issue;

            if (booking != null)
            {
                var url = BrivoLio.Settings.GlobalSettings.ClientRootUrl;
                // Ensures exactly one separator, so that both "root" and "root/" become
                // "root/pnr-booking".
                if (url.Last() != '/') url += "/";
                url += "pnr-booking";

                // The allowed emails are the booking's emails. Only when Emails is null does the
                // list fall back to the issue's client user name in lower case; an empty Emails
                // collection gives an empty array.
                var magicUrl = new MagicUrl(
                    MagicUrlTypeEnum.OneTime,
                    url,
                    booking.Emails?.Select(x => x.Email).ToArray() ?? new [] { issue?.ClientUserName?.ToLower() });
                magicUrl.IsEnabled = true;
                magicUrl.ExpireDate = DateTime.UtcNow.AddHours(SupportSettings.MagicUrlLifeHours);
                // The MagicUrl is saved before its path is read, and that path replaces the plain
                // page URL.
                magicUrl.Save(context);

                url = magicUrl.GetMagicUrlPath();

                // Several booking emails are joined with ';', so "a@x" and "b@x" are sent as
                // "a%40x%3Bb%40x" after URL encoding. With no emails, the issue's client user name
                // is used instead.
                var email = booking.Emails?.Any() == true
                    ? string.Join(";", booking.Emails.Select(x => x.Email))
                    : null;

                if (string.IsNullOrWhiteSpace(email) && issue != null)
                {
                    email = issue.ClientUserName?.ToLower();
                }
                url += $"&email={System.Net.WebUtility.UrlEncode(email)}" +
                       $"&pnr={System.Net.WebUtility.UrlEncode(booking.PNR)}" +
                       (issue == null ? "&askQuestion=true" : $"&issueid={issue.Id}");

                // A blank link text is replaced by the URL itself, so the rendered link is never
                // empty.
                if (string.IsNullOrWhiteSpace(innerText)) innerText = url;
                return new LinkVariableUrl[] { new LinkVariableUrl(url, innerText) };
            }
            return null;
        }
    }
}
