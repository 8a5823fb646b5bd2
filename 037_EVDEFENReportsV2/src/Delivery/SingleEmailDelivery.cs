/*
 * Delivers a rendered report by email to one address. OnProcessDeliveryAsync requires a non-empty
 * body, loads the owning instance and calls EmailDeliveryAsync. That method builds an email with a
 * subject taken from the template, an HTML body holding a download link, a plain-text copy, and
 * the report as an attachment when it is small enough. It then saves the email and turns the save
 * outcome into a DeliveryResult. The overload that takes a recipient lets subclasses send to
 * another address with the same logic.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.Delivery;
#nullable enable

public class SingleEmailDelivery : DeliveryBase
{
	private static ILogger _logger = Log.ForContext<SingleEmailDelivery>();
	[JsonConstructor]
	public SingleEmailDelivery ()
	{

	}

	public SingleEmailDelivery (string email)
	{ Email = email; }

	/// <summary>
	/// A saved configuration counts as empty when no address is set.
	/// </summary>
	public override Task<bool> IsEmptyForSavedConfig (DataContext context, long reportId, CancellationToken ct)
	   => Task.FromResult(string.IsNullOrWhiteSpace(Email));

	[DataMember]
	public string Email { get; set; }

	protected override async Task<DeliveryResult> OnProcessDeliveryAsync (DataContext context, RenderedReport renderedReport, CancellationToken ct)
	{
		// A null report, a null body and a zero-length body all throw here instead of returning a
		// failed result.
		if (renderedReport?.Body?.Any() != true)
		{
			throw new ReportDeliveryException("Data can't be null during delivery process");
		}
		ReportInstance instance = await renderedReport.GetReportInstanceAsync(context, ct).ConfigureAwait(false);
		return await EmailDeliveryAsync(context, instance, renderedReport, ct);
	}

	protected Task<DeliveryResult> EmailDeliveryAsync (DataContext context, ReportInstance instance, RenderedReport renderedReport, CancellationToken ct)
	    => EmailDeliveryAsync(context, instance, renderedReport, null, ct);

	protected async Task<DeliveryResult> EmailDeliveryAsync (DataContext context, ReportInstance instance, RenderedReport renderedReport, string? to, CancellationToken ct)
	{
		// With neither a configured address nor a passed recipient there is nothing to send, and
		// an empty DeliveryResult comes back. A passed recipient takes precedence over Email.
		if (string.IsNullOrWhiteSpace(Email) && string.IsNullOrWhiteSpace(to)) return new DeliveryResult();
		bool savedOk = true;
		string reportName;
		// The subject is the config name, or the template name when the config name is blank. For
		// unscheduled instances with a period type, " (period)" follows, then a space and the
		// period description. reportName receives this same full string and is used in logs and
		// for shortened attachment names.
		Email? email = new Email(true)
		{
			To = to ?? this.Email,
			Subject = reportName = (string.IsNullOrWhiteSpace(instance.ReportTemplate.Parameters?.Config?.Name) ? instance.ReportTemplate.Name : instance.ReportTemplate.Parameters.Config.Name) + (instance.ReportTemplate.Parameters?.Config?.GenerationPeriod.PeriodType != null && !instance.ScheduledReportId.HasValue ? $" ({instance.ReportTemplate.Parameters.Config.GenerationPeriod.PeriodType.Value.ToFileNamePeriodString()})" : "")
			                                                  + " " + instance.ReportTemplate.Parameters?.Config?.GenerationPeriod.ReportPeriodDescription,
			Creator = "EVDEFEN.ReportBuilder.V2 daemon",
			EmailType = EmailTypeEnum.Reservation,
			FromEmail = ReportSettings.ReportEmailSenderEmail ?? EmailSettings.SystemEmailSenderEmail,
			FromName = ReportSettings.ReportEmailSenderName ?? EmailSettings.SystemEmailSenderName
		};
		byte[] body = renderedReport?.Body;
		// This check runs after the email object is built; when there is no body, the email is
		// never saved.
		if (renderedReport?.Body == null)
		{
			_logger.Debug("ReportDaemon.ProcessDelivery. Empty body for report \"{ReportName}\"; Render = {ReportType}", reportName, renderedReport?.RenderType);
			return new DeliveryResult("Empty body");
		}
		// The body is a short page with a link rather than the report text. The format arguments
		// are the admin site address, a download URL for this instance with the capitalised render
		// type as doctype, and the file name.
		email.HtmlBody = HtmlDocPrefix
		                 +
		                 string.Format(ReportStrings.DefaultReportMailTextWithLink, GlobalSettings.AdminWebSiteAddress, $"{GlobalSettings.AdminWebSiteAddress}en-Gb/reports/{renderedReport.ReportInstanceId}/download?doctype={RenderTypeEnumHelper.ToHumanString(renderedReport.RenderType)?.Capitalize()}", renderedReport.FileName)
		                 + HtmlDocSuffix;
		// The plain-text part is derived from the finished HTML, so it must come after the prefix
		// and suffix are added.
		email.PlainBody = await LynxWrapper.ConvertHtmlStringAsync(context, email.HtmlBody, ct);
		// The setting is in megabytes. A value of 10 gives 10 * 1024 * 1024 = 10,485,760 bytes,
		// and only bodies strictly smaller than that are attached; larger reports go out with the
		// link alone. The L suffixes keep the product in long arithmetic.
		if (body != null && ReportSettings.MaximumReportAttachmentSizeWithoutZipping * 1024L * 1024L >
		    body.LongCount())
		{
			string? fileName = renderedReport.FileName;
			// Names over 140 characters are replaced by the report name cut to 135 characters plus
			// the render extension. A shorter report name is used whole.
			email.AttachmentFileName = fileName?.Length > 140 ? $"{reportName.Substring(0, Math.Min(reportName.Length, 140 - 5))}.{RenderTypeEnumHelper.ToHumanString(renderedReport.RenderType).ToLower()}" : fileName;
			email.Attachment = body;
		}
		// The email is saved, not sent here; the log treats a successful save as sent, and only a
		// failed save makes the delivery fail.
		var saveResult = await email.SaveAsync(context, false, ct).ConfigureAwait(false);
		if (saveResult)
		{
			_logger.Information("EmailDelivery. Emails with {Id} sent", email.Id);
		}
		else
		{
			savedOk = false;
			_logger.Warning("EmailDelivery. Emails with {Id} NOT sent", email.Id);
		}
		if (savedOk) return new DeliveryResult();
		_logger.Error("EmailDelivery.Problem with email delivery");
		return new DeliveryResult("Delivery email save problem");
	}

	/// <summary>
	/// Always reports the delivery as done.
	/// </summary>
	public override Task<bool> IsDeliveredAsync (DataContext context, CancellationToken ct)
	   => Task.FromResult(true);

	public override bool IsSame (DeliveryBase? obj)
	{
		// Any SingleEmailDelivery, subclasses included, with an equal address (case-sensitive
		// comparison) counts as the same.
		if (obj is not SingleEmailDelivery other) return false;
		return other.Email == this.Email;
	}

	public static readonly string HtmlDocPrefix = @"<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">
			<html>

				<head>
					<meta charset='utf-8'>
					<meta http-equiv='content-type' content='text/html; charset=utf-8' />
					
				</head>
				<body style='font-family:Verdana, Helvetica;font-size:10pt;color:#484848;background-color:#fff'> <div style='font-family:Verdana, Helvetica;font-size:10pt;color:#484848;background-color:#fff'>";

	public static readonly string HtmlDocSuffix = @"</div></body>
			</html>";
}
