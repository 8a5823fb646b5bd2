using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using Serilog;

namespace EVDEFEN.Mailer
{
	/// <summary>
	/// Staff alert: an e-mail is sent from a domain that the chosen SMTP server does not allow.
	/// </summary>
	public class EmailDomainProblemEmail : SystemEmail
	{
		public EmailDomainProblemEmail() : base(Log.ForContext<EmailDomainProblemEmail>()) { }

		public static Email Send(DataContext dataContext, Email email, string fromEmail, string allowedDomains)
		{
			using (_ = new CultureDomain(GlobalSettings.BackofficeCulture))
			{
				var subject = $"E-mail Id:{email.EmailId} is sent from \"{fromEmail}\", a domain not allowed for the SMTP server";
				var dict = new Dictionary<string, string>
				{
					{ "[EmailId]", email.Id },
					{ "[Subject]", email.Subject.IfEmpty("Not specified") },
					{ "[FromEmail]", fromEmail ?? "" },
					{ "[AllowedDomains]", allowedDomains ?? "" },
					{ "[To]", email.To.IfEmpty("Not specified") },
					{ "[Context_Pre]", dataContext.BusinessContextsToString ?? "" },
				};

				// One alert per e-mail and hour, however often the server is chosen again.
				return new EmailDomainProblemEmail().Send(dataContext, subject, dict, 60);
			}
		}
	}
}
