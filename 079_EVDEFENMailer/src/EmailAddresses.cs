using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using MimeKit;

namespace EVDEFEN.Mailer
{
	/// <summary>
	/// Sender and recipients of one queued e-mail, parsed for MimeKit. In debug mode the recipients
	/// are replaced by DebugModeAddresses and the real ones are kept in RealAddresses.
	/// </summary>
	public class EmailAddresses
	{
		public MailboxAddress Sender { get; private set; }

		public MailboxAddress[] ToAddresses { get; private set; } = [];

		public MailboxAddress[] CcAddresses { get; private set; } = [];

		public MailboxAddress[] BccAddresses { get; private set; } = [];

		/// <summary>
		/// The recipients the e-mail was written for, when it is redirected in debug mode; null
		/// otherwise.
		/// </summary>
		public string RealAddresses { get; private set; }

		/// <summary>
		/// Why the e-mail cannot be sent; null when it can.
		/// </summary>
		public string Problem { get; private set; }

		public MailboxAddress ProblemMailbox { get; private set; }

		public bool IsOk => Problem == null;

		public static Task<EmailAddresses> BuildSendAddressesAsync(DataContext context, Email email, CancellationToken ct)
		{
			ct.ThrowIfCancellationRequested();
			var result = new EmailAddresses();

			// The e-mail's own sender wins; the settings give the default.
			var fromEmail = email.FromEmail.IfEmpty(EmailSettings.SendEmailFrom);
			if (string.IsNullOrWhiteSpace(fromEmail) || !MailboxAddress.TryParse(fromEmail.Trim(), out var sender))
			{
				result.Problem = $"Wrong sender address \"{fromEmail}\".";
				return Task.FromResult(result);
			}

			sender.Name = email.FromName.IfEmpty(EmailSettings.SendEmailNameFrom);
			result.Sender = sender;

			if (!result.TryParse(email.To, out var to) || !result.TryParse(email.CC, out var cc) || !result.TryParse(email.BCC, out var bcc))
				return Task.FromResult(result);

			if (EmailSettings.IsDebugMode)
			{
				result.RealAddresses = $"(To: {email.To}; CC: {email.CC}; BCC: {email.BCC})";
				if (!result.TryParse(EmailSettings.DebugModeAddresses, out to))
					return Task.FromResult(result);
				cc = [];
				bcc = [];
			}

			if (to.Length == 0 && cc.Length == 0 && bcc.Length == 0)
			{
				result.Problem = "No recipient address.";
				return Task.FromResult(result);
			}

			result.ToAddresses = to;
			result.CcAddresses = cc;
			result.BccAddresses = bcc;
			return Task.FromResult(result);
		}

		/// <summary>
		/// Tells the system addresses why the e-mail is not sent.
		/// </summary>
		public Task NotifyAsync(DataContext context, Email email, CancellationToken ct)
		{
			ct.ThrowIfCancellationRequested();
			WrongToAddressEmail.Send(context, email, $"Attempts to send this email are stopped.\n{Problem}", ProblemMailbox);
			return Task.CompletedTask;
		}

		/// <summary>
		/// Splits a list written with any of StringExtender.AllSplitters. The first address that does
		/// not parse sets Problem and ProblemMailbox.
		/// </summary>
		bool TryParse(string list, out MailboxAddress[] addresses)
		{
			var parsed = new List<MailboxAddress>();
			foreach (var item in (list ?? "").Split(StringExtender.AllSplitters, StringSplitOptions.RemoveEmptyEntries))
			{
				if (!MailboxAddress.TryParse(item, out var address) || !address.Address.Contains('@'))
				{
					Problem = $"Problem address is \"{item}\".";
					ProblemMailbox = new MailboxAddress(item, item);
					addresses = [];
					return false;
				}

				parsed.Add(address);
			}

			addresses = parsed.ToArray();
			return true;
		}
	}
}
