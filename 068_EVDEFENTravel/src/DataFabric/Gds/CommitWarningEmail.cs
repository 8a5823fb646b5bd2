/*
 * Sends a system email listing the warnings raised while committing a PNR, supplying values for
 * the [PNR] and [Warnings_Pre] placeholders. Recipients, sender and priority fall back to the
 * configured commit-warning settings when not given. The whole message is built under the
 * backoffice culture.
 */
using MimeKit;
using Newtonsoft.Json;
using Serilog;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
namespace EVDEFEN.Travel.DataFabric.Gds {
	public class CommitWarningEmail : SystemEmail {
		/// <summary>
		/// Private, so instances are created only inside the static Send.
		/// </summary>
		private CommitWarningEmail() : base(Log.ForContext<CommitWarningEmail>()) { }

		public static Email Send(DataContext dataContext, string pnr, string[] warnings,
			string sendEmailTo = null,
			string sendEmailCc = null,
			string sendEmailBcc = null,
            MessageImportance? priority = null,
			string sendEmailFromAddress = null,
			string sendEmailFromName = null) {
			// The culture scope lasts until the using block ends, covering the subject, the
			// parameters and the send itself.
			using(new CultureDomain(GlobalSettings.BackofficeCulture)) {
				var subject = $"Warning on committing of {GdsPnrHelper.DisplayPnr(dataContext.LastGdsName, pnr)}.";
				var command = new CommitWarningEmail();
				var parameters = new Dictionary<string, string> { 
									{ "[PNR]", GdsPnrHelper.DisplayPnr(dataContext.LastGdsName, pnr)},
                                    { "[Warnings_Pre]", string.Join("\r\n", warnings) }
								};
				var SendEmailTo = sendEmailTo;
				// Null, empty or whitespace-only arguments fall back to the configured addresses.
				// The same rule applies to Cc, Bcc, sender name and sender address below.
				if(string.IsNullOrWhiteSpace(SendEmailTo)) {
					SendEmailTo = EmailSettings.CommitWarningsEmailAddressTo;
				}
				var SendEmailCc = sendEmailCc;
				if(string.IsNullOrWhiteSpace(SendEmailCc)) {
					SendEmailCc = EmailSettings.CommitWarningsEmailAddressCc;
				}
				var SendEmailBcc = sendEmailBcc;
				if(string.IsNullOrWhiteSpace(SendEmailBcc)) {
					SendEmailBcc = EmailSettings.CommitWarningsEmailAddressBcc;
				}
				// Without an explicit priority, the email is sent with High importance.
				var Priority = (priority == null) ? MessageImportance.High : priority.Value;
				var SendEmailFromName = string.IsNullOrWhiteSpace(sendEmailFromName) ? EmailSettings.SystemEmailSenderName : sendEmailFromName;
				var SendEmailFromAddress = string.IsNullOrWhiteSpace(sendEmailFromAddress) ? EmailSettings.SystemEmailSenderEmail : sendEmailFromAddress;
				var SubjectSalt = DiagnosticHelper.AppName;

				var email = command.Send(dataContext,
									subject,
									parameters,
									SubjectSalt,
									SendEmailTo,
									SendEmailCc,
									SendEmailBcc,
									0,
									null,
									Priority,
									SendEmailFromName,
									SendEmailFromAddress,
									null,
									null,
									EmailTypeEnum.EmailOnCommitWarnings);
				return email;
			}
		}
	}
}
