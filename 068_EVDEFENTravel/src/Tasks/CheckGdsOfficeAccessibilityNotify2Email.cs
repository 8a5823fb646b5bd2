/*
 * Builds and sends the email announcing that an office with no GDS connection has been declared
 * non-operational. Its subject names the PCC, and its tokens hold only the subject, the PCC and a
 * link to the office page on the admin site.
 */
using EVDEFEN.Mail;
using BrivoLio.Settings;
using EVDEFEN.I18n;
using EVDEFEN.Mail.System;
using BrivoLio;
using System.Text;
using System.Collections.Generic;

namespace EVDEFEN.Travel.Tasks
{
	/// <summary>
	/// We have lost access to the pcc. Everything works, but with a delay. The administrator should receive a warning about this
	/// </summary>
	public class CheckGdsOfficeAccessibilityNotify2Email : SystemEmail
	{
		private CheckGdsOfficeAccessibilityNotify2Email()
			: base(Serilog.Log.ForContext<CheckGdsOfficeAccessibilityNotify2Email>())
		{
		}

		public static Email Send(DataContext context, string pcc, string officeId)
		{
			var email = new CheckGdsOfficeAccessibilityNotify2Email();

			var emailSubject = $"Warning: No GDS connection with {pcc}. Office declared non-operational.";

			var urlBuilder = new StringBuilder(GlobalSettings.AdminWebSiteAddress);

			// Adds a separating slash only when the admin address does not already end with one,
			// so the joined URL never contains a double slash.
			if (urlBuilder[urlBuilder.Length - 1] != '/')
				urlBuilder.Append('/');

			urlBuilder.Append(CultureDomainBase.ContextCultureId).Append("/offices/").Append(officeId);

			var properties = new Dictionary<string, string>
			{
				{ "[Subject]", emailSubject },
				{ "[PCC]", pcc },
				{ "[Url]", urlBuilder.ToString() }
			};

			// The token dictionary and subject go to the base Send with 15 as the last argument,
			// and its result is returned.
			return email.Send(context, emailSubject, properties, 15);
		}
	}
}
