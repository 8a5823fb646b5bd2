/*
 * Turns an incident into a stored email built from the template that TemplateId names.
 * OnNotifyAsync collects the incident's objects, picks the first WorkItem among them and passes
 * both to SendEmailAsync, which fills the email's text from the template's culture part.
 * FillAddresses supplies recipients, with fallbacks to the scheme's error addresses and then to
 * the system settings. The email is saved once early with a far-future send time, and saved again
 * with its real recipients only after all addresses pass CheckEmail. A missing template, an empty
 * To, or a bad address gives a final error, while any exception gives a retry.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Npgsql.Replication.PgOutput.Messages;
using Serilog;
using BrivoLio;
using BrivoLio.Incidents;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.Notifications;
using EVDEFEN.Processor.Notifications.Result;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Notifications;

/// <summary>
/// Notifier that sends email
/// </summary>
[DbBackendTable("EmailNotifier")]
public class EmailNotifier : NotifierBase
{
	#region .ctor

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="editMode">True, if the object created for edition</param>
	public EmailNotifier(bool editMode) : base(editMode, NotifierTypeEnum.Email)
	{
	}

	#endregion //.ctor

	#region Public data

	/// <summary>
	/// Message template identificator
	/// </summary>
	[DataMember]
	[DbBackendColumn("TemplateId", Order = 20)]
	public Guid TemplateId { set; get; }

	#endregion //Public data

	#region INotifier implementation

	/// <summary>
	/// Make self notification
	/// </summary>
	/// <param name="context">Data context</param>
	/// <param name="incident">Incident to notify</param>
	/// <param name="ct">Cancellation token</param>
	/// <returns>Result</returns>
	protected override async Task<NotifyResult> OnNotifyAsync(DataContext context, Incident incident, CancellationToken ct)
	{
		// The same object list is given to FindObject and to every template render, so templates
		// can refer to any incident object.
		var objects = await incident.GetIncidentObjectsAsync(context, ct).ConfigureAwait(false);
		var workItem = FindObject<WorkItem>(objects.ToArray());

		// Exceptions here are logged and reported as NeedRetry rather than FinalError, so failures
		// such as a lost database connection let the notifier try again.
		try
		{
			return await SendEmailAsync(context, workItem, objects.ToArray(), ct).ConfigureAwait(false);
		}
		catch (Exception x)
		{
			var logger = Log.ForContext<WorkItem>();
			logger.Fatal(x, "EmailNotification");
			return NotifyResult.NeedRetry(x.Message);
		}
	}

	#endregion //INotifier implementation

	#region Private
	private async Task<NotifyResult> SendEmailAsync(DataContext context, WorkItem workItem, object[] objects, CancellationToken ct)
	{
		// A null template is final, because a retry would look up the same TemplateId again.
		var template = await GetTemplateAsync(context, ct).ConfigureAwait(false);
		if (template == null) return NotifyResult.FinalError("Template not found");
		var cultureId = GlobalSettings.BackofficeCultureId;
		// cultureId is passed by ref, so whatever culture SelectPart leaves in it is the one the
		// CultureDomain below uses for rendering.
		var templatePart =  template.SelectPart(ref cultureId);

		// A scheme is looked up only when the work item is a SchemeInstance; otherwise scheme
		// stays null and FillAddresses skips to the system-wide addresses.
		var schemeInstance = workItem as SchemeInstance;
		Scheme scheme = null;
		if (schemeInstance != null)
			scheme = await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false);

		string toEmail, ccEmail, bccEmail;
		FillAddresses(scheme, template, out toEmail, out ccEmail, out bccEmail);

		// After FillAddresses this is empty only if the template To, the scheme's ErrorsEmailTo
		// and EmailSettings.SystemEmailAddressTo are all blank.
		if (string.IsNullOrWhiteSpace(toEmail)) return NotifyResult.FinalError("To email is empty");

		using (var cd = new CultureDomain(cultureId))
		{
			var email = new Email(true);
			email.SaveHint = PersistentObjectSaveHint.DirectionOnly;
			email.SendTime = DateTime.MaxValue;
			email.ToClient = template.SendToClientAddress;
			email.Priority = template.Priority;
			email.EmailType = EmailTypeEnum.Control;
			email.FromName = template.SendFromName != null
				? await template.SendFromName.PrepareTextAsync(context, objects, ct).ConfigureAwait(false) : "";
			email.FromEmail = template.SendFromEmail != null
				? await template.SendFromEmail.PrepareTextAsync(context, objects, ct).ConfigureAwait(false) : "";
			await email.SaveAsync(context, true, ct).ConfigureAwait(false);

			// A template with no part for the culture yields a null subject and body instead of an
			// exception.
			email.Subject = templatePart?.Subject == null ? null : await templatePart.Subject
				.PrepareTextAsync(context, objects, ct).ConfigureAwait(false);

			email.HtmlBody = templatePart?.Body == null ? null : await templatePart.Body
				.PrepareTextAsync(context, objects, ct).ConfigureAwait(false);

			email.PlainBody = await HtmlPartTemplate.GetPlainAsync(context, email.HtmlBody, ct);

			var textTemplate = new PlainTextTemplate();
			if (toEmail.Any(x => x == '{' || x == '['))
			{
				textTemplate.TemplateString = toEmail;
				toEmail = await textTemplate.PrepareTextAsync(context, objects, ct).ConfigureAwait(false);
				toEmail = string.Join(";", toEmail.Split(new[] { '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries));
			}

			// The "?. ... == true" form lets a null CC skip rendering, since null?.Any yields
			// null, not false.
			if (ccEmail?.Any(x => x == '{' || x == '[') == true)
			{
				textTemplate.TemplateString = ccEmail;
				ccEmail = await textTemplate.PrepareTextAsync(context, objects, ct).ConfigureAwait(false);
				ccEmail = string.Join(";", ccEmail.Split(new[] { '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries));
			}

			if (bccEmail?.Any(x => x == '{' || x == '[') == true)
			{
				textTemplate.TemplateString = bccEmail;
				bccEmail = await textTemplate.PrepareTextAsync(context, objects, ct).ConfigureAwait(false);
				bccEmail = string.Join(";", bccEmail.Split(new[] { '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries));
			}

			// The To address is always validated, but CC and BCC are validated only when they are
			// non-blank.
			if (!toEmail.CheckEmail() || ((!string.IsNullOrWhiteSpace(ccEmail)) && !ccEmail.CheckEmail()) ||
				(!string.IsNullOrWhiteSpace(bccEmail) && !bccEmail.CheckEmail()))
			{
				string errorsEmailTo = null;
				string errorsEmailCc = null;
				string errorsEmailBcc = null;

				if (scheme != null)
				{
					errorsEmailTo = scheme.ErrorsEmailTo;
					errorsEmailCc = scheme.ErrorsEmailCC;
					errorsEmailBcc = scheme.ErrorsEmailBCC;
				}

				// The wrong-format notice is recorded in history and mailed to the template's CC
				// and BCC plus the scheme's error addresses, which stay null when there is no
				// scheme.
				var notice = HistoryItemSendEmailAddressContainWrongEmailFormat
					.Record(context, "Notification sender", template, toEmail, ccEmail, bccEmail);
				WrongToAddressEmail.Send(context, template.CC, template.BCC, errorsEmailTo,
					errorsEmailCc, errorsEmailBcc, email.Subject, null, email.HtmlBody,
					notice.ToString(context));

				return NotifyResult.FinalError("Wrong email address");
			}

			// default(DateTime) is DateTime.MinValue, which replaces the MaxValue set earlier.
			email.SendTime = default;
			email.To = toEmail;
			email.CC = ccEmail;
			email.BCC = bccEmail;
			await email.SaveAsync(context, false, ct).ConfigureAwait(false);

			// workItem is null when the incident had no WorkItem object, and then the email is not
			// attached.
			workItem?.AttachEmail(context, email);
			HistoryItemNotifiedByEmail.Record(context, null, "Fatal stop notice", email.EmailId);

			return NotifyResult.Notified($"EmailId:{email.EmailId}");
		}
	}

	/// <summary>
	/// GetTemplateAsync can return null, which SendEmailAsync checks for.
	/// </summary>
	private async Task<EmailTemplate> GetTemplateAsync(DataContext context, CancellationToken ct)
	{
		var template = await
			ObjectFabric.GetObjectAsync<EmailTemplate>(TemplateId.ToString(), context, false, ct)
				.ConfigureAwait(false);
		return template;
	}

	/// <summary>
	/// The fallbacks apply only when the template's To is blank. Then To, CC and BCC each fall back
	/// on their own, first to the scheme's error address and then to the system setting. If To is
	/// set, the template's CC and BCC are kept even when blank. For example, with To="" and
	/// CC="c@x", To becomes the scheme's ErrorsEmailTo while CC stays "c@x".
	/// </summary>
	private void FillAddresses(Scheme scheme, EmailTemplate template,
		out string toEmail, out string ccEmail, out string bccEmail)
	{
		toEmail = template.To;
		ccEmail = template.CC;
		bccEmail = template.BCC;

		if (string.IsNullOrWhiteSpace(toEmail))
		{
			toEmail = scheme?.ErrorsEmailTo;

			if (string.IsNullOrWhiteSpace(toEmail))
				toEmail = EmailSettings.SystemEmailAddressTo;

			if (string.IsNullOrWhiteSpace(ccEmail))
			{
				ccEmail = scheme?.ErrorsEmailCC;

				if (string.IsNullOrWhiteSpace(ccEmail))
					ccEmail = EmailSettings.SystemEmailAddressCc;
			}

			if (string.IsNullOrWhiteSpace(bccEmail))
			{
				bccEmail = scheme?.ErrorsEmailBCC;

				if (string.IsNullOrWhiteSpace(bccEmail))
					bccEmail = EmailSettings.SystemEmailAddressBcc;
			}
		}
	}
	#endregion //Private
}
