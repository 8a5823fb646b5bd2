/*
 * Collects every sender address the mail setup can use and runs periodic delivery tests from each
 * address to each configured check recipient. Unconfirmed deliveries become discovered problems
 * and confirmed ones resolve them. TestEmailsCreator.OnRunAsync gathers addresses from the default
 * and system sender settings, from enabled schemes' error-mail settings and from send-email steps
 * with a literal sender, and merges them by address into SenderInfo objects. Each SenderInfo keeps
 * a deduplicated, sorted array of EmailSenderReference subclasses that name where the address is
 * configured and can render that place as plain text or as linked HTML. For each sender and
 * recipient, the last EmailDeliveryTest decides whether to keep waiting, record or resolve a
 * problem, complete the test and start a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Extensions;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Guard.Base;
using EVDEFEN.Mail;
using EVDEFEN.Processor.WF;
// ReSharper disable InconsistentNaming
#pragma warning disable S101 // Types should be named in PascalCase

namespace EVDEFEN.Processor.Diagnostic.EmailDeliveryCheck;

/// <summary>
/// Base for sender-location references. Ordering sorts by the subclass's GroupOrder (1 default, 2
/// system, 3 scheme error, 4 send step) and then by Name, compared ordinally. Equality uses Name
/// plus, in subclasses, their identity fields.
/// </summary>
public abstract class EmailSenderReference:
  IEquatable<EmailSenderReference>, IComparable
{
	public abstract string GetText(DataContext context);
	public abstract string GetHtml(DataContext context, NotificationTypeEnum notificationType);

	/// <summary>
	/// Rank of the subclass in sorted reference lists. Lower values sort first, so a
	/// default-settings reference precedes any scheme reference whatever its Name.
	/// </summary>
	protected abstract int GroupOrder { get; }
	
	/// <summary>
	/// Typed comparison shared by every subclass: group first, then ordinal Name. A null other
	/// returns 1, so the subclasses' later other! dereferences are never reached with null.
	/// </summary>
	protected int CompareTo(EmailSenderReference? other)
	{
		if (ReferenceEquals(this, other)) return 0;
		if (other is null) return 1;

		int groupComparison = GroupOrder.CompareTo(other.GroupOrder);
		if (groupComparison != 0) return groupComparison;
		return string.Compare(Name, other.Name, StringComparison.Ordinal);
	}
	
	/// <summary>
	/// Comparer&lt;EmailSenderReference&gt;.Default lands here because the base implements only the
	/// non-generic IComparable, so sorting a mixed array goes through this method or a subclass
	/// override. A non-reference argument throws ArgumentException.
	/// </summary>
	public virtual int CompareTo(object? obj)
	{
		if (obj is null) return 1;
		if (ReferenceEquals(this, obj)) return 0;
		return obj is EmailSenderReference other ? CompareTo(other) : 
			throw new ArgumentException($"Object must be of type {nameof(EmailSenderReference)}");
	}

	/// <summary>
	/// These operators order any mix of subclasses through the virtual CompareTo(object).
	/// Comparer&lt;T&gt;.Default places null before any instance.
	/// </summary>
	public static bool operator <(EmailSenderReference? left, EmailSenderReference? right) =>
		Comparer<EmailSenderReference>.Default.Compare(left, right) < 0;

	public static bool operator >(EmailSenderReference? left, EmailSenderReference? right) =>
		Comparer<EmailSenderReference>.Default.Compare(left, right) > 0;

	public static bool operator <=(EmailSenderReference? left, EmailSenderReference? right) =>
		Comparer<EmailSenderReference>.Default.Compare(left, right) <= 0;

	public static bool operator >=(EmailSenderReference? left, EmailSenderReference? right) =>
		Comparer<EmailSenderReference>.Default.Compare(left, right) >= 0;
	
	/// <summary>
	/// Matches on Name alone and ignores the runtime type, so a default and a system reference with
	/// the same Name are equal here. The object overload below adds the exact-type check.
	/// </summary>
	public bool Equals(EmailSenderReference? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		return Name == other.Name;
	}

	public override bool Equals(object? obj)
	{
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        // Requires the exact runtime type, so an instance never equals one of another subclass,
        // even when the Name is the same.
        if (obj.GetType() != GetType()) return false;
        return Equals((EmailSenderReference)obj);
	}
	
	public override int GetHashCode() => Name is not null ? Name.GetHashCode() : 0;

	protected EmailSenderReference(string name)
	{
		Name = name;
	}

	public string Name { get; }
}

/// <summary>
/// Points at the default sender address in system settings. TestEmailsCreator passes the configured
/// sender name as Name, which affects only equality and ordering; the text and HTML do not use it.
/// </summary>
public class DefaultEmailSenderReference:
	EmailSenderReference,
	IComparable<DefaultEmailSenderReference>
{
	/// <summary>
	/// Same ordering as the base, exposed so that
	/// Comparer&lt;DefaultEmailSenderReference&gt;.Default, used by the operators below, finds a
	/// typed IComparable.
	/// </summary>
	public int CompareTo(DefaultEmailSenderReference? other) => base.CompareTo(other);

	public static bool operator <(DefaultEmailSenderReference? left, DefaultEmailSenderReference? right) =>
		Comparer<DefaultEmailSenderReference>.Default.Compare(left, right) < 0;

	public static bool operator >(DefaultEmailSenderReference? left, DefaultEmailSenderReference? right) =>
		Comparer<DefaultEmailSenderReference>.Default.Compare(left, right) > 0;

	public static bool operator <=(DefaultEmailSenderReference? left, DefaultEmailSenderReference? right) =>
		Comparer<DefaultEmailSenderReference>.Default.Compare(left, right) <= 0;

	public static bool operator >=(DefaultEmailSenderReference? left, DefaultEmailSenderReference? right) =>
		Comparer<DefaultEmailSenderReference>.Default.Compare(left, right) >= 0;

	[JsonConstructor]
	public DefaultEmailSenderReference(string name) : base(name)
	{
	}
	
	protected override int GroupOrder => 1;

	public override string GetText(DataContext context) =>
		"System settings: Default e-mail sender address.";


	/// <summary>
	/// Links to the custom e-mail settings page of the Email section. The last GetSystemSettingsUrl
	/// argument is true for every notification type except Web. The link text is fixed, so nothing
	/// is HTML-encoded.
	/// </summary>
	public override string GetHtml(DataContext context, NotificationTypeEnum notificationType)
	{
		var urlGenerator = new UrlGenerator();
		
        return "System settings: " +
               "<a href=\"" + urlGenerator.GetSystemSettingsUrl("Email",
	               "CustomEmailSettings",
	               notificationType != NotificationTypeEnum.Web) + "\" " +
               "target=\"_blank\">Default e-mail sender address</a>.";
	}
}


/// <summary>
/// Points at the system sender settings. Apart from GroupOrder 2 and the target page, it mirrors
/// DefaultEmailSenderReference.
/// </summary>
public class SystemEmailSenderReference:
	EmailSenderReference,
	IComparable<SystemEmailSenderReference>
{
	[JsonConstructor]
	public SystemEmailSenderReference(string name) : base(name)
	{
	}

	protected override int GroupOrder => 2;

	public int CompareTo(SystemEmailSenderReference? other) => base.CompareTo(other);

	public static bool operator <(SystemEmailSenderReference? left, SystemEmailSenderReference? right) =>
		Comparer<SystemEmailSenderReference>.Default.Compare(left, right) < 0;

	public static bool operator >(SystemEmailSenderReference? left, SystemEmailSenderReference? right) =>
		Comparer<SystemEmailSenderReference>.Default.Compare(left, right) > 0;

	public static bool operator <=(SystemEmailSenderReference? left, SystemEmailSenderReference? right) =>
		Comparer<SystemEmailSenderReference>.Default.Compare(left, right) <= 0;

	public static bool operator >=(SystemEmailSenderReference? left, SystemEmailSenderReference? right) =>
		Comparer<SystemEmailSenderReference>.Default.Compare(left, right) >= 0;

	public override string GetText(DataContext context) =>
		"System settings: System e-mail sender e-mail address .";


	public override string GetHtml(DataContext context, NotificationTypeEnum notificationType)
    {
	    var urlGenerator = new UrlGenerator();
	    
        return "System settings: " +
		    "<a href=\"" + urlGenerator.GetSystemSettingsUrl("Email", 
			    "SystemEmailSettings",
			    notificationType != NotificationTypeEnum.Web) + "\" " +
		    "target=\"_blank\">System e-mail sender e-mail address</a>.";
    }
}

/// <summary>
/// Points at a scheme's error e-mail sender. Two instances are equal only with the same Name,
/// SchemeId and SchemeVersion; SchemeName is for display and plays no part in equality, hashing or
/// ordering.
/// </summary>
public class SchemeErrorEmailSenderReference:
	EmailSenderReference,
	IEquatable<SchemeErrorEmailSenderReference>,
	IComparable<SchemeErrorEmailSenderReference>
{
	public Guid SchemeId { get; }
	public int SchemeVersion { get; }
	public string SchemeName { get; }

	/// <summary>
	/// Orders by group and Name, then SchemeId, then SchemeVersion. For example, the same Name and
	/// scheme with versions 2 and 5 sorts version 2 first.
	/// </summary>
	public int CompareTo(SchemeErrorEmailSenderReference? other)
	{
		int c = base.CompareTo(other);
		if (c != 0) return c;

		int s = SchemeId.CompareTo(other!.SchemeId);
		if (s != 0) return s;

		return SchemeVersion.CompareTo(other.SchemeVersion);
	}
	
	/// <summary>
	/// Against another scheme error reference the full typed comparison runs. Against any other
	/// subclass, the base call ranks by GroupOrder and Name only, so mixed arrays still sort
	/// consistently in both directions.
	/// </summary>
	public override int CompareTo(object? obj)
	{
		if (obj is null) return 1;
		if (ReferenceEquals(this, obj)) return 0;
		return obj is SchemeErrorEmailSenderReference other ? CompareTo(other) : base.CompareTo(obj);
	}

	public static bool operator <(SchemeErrorEmailSenderReference? left, SchemeErrorEmailSenderReference? right) =>
		Comparer<SchemeErrorEmailSenderReference>.Default.Compare(left, right) < 0;

	public static bool operator >(SchemeErrorEmailSenderReference? left, SchemeErrorEmailSenderReference? right) =>
		Comparer<SchemeErrorEmailSenderReference>.Default.Compare(left, right) > 0;

	public static bool operator <=(SchemeErrorEmailSenderReference? left, SchemeErrorEmailSenderReference? right) =>
		Comparer<SchemeErrorEmailSenderReference>.Default.Compare(left, right) <= 0;

	public static bool operator >=(SchemeErrorEmailSenderReference? left, SchemeErrorEmailSenderReference? right) =>
		Comparer<SchemeErrorEmailSenderReference>.Default.Compare(left, right) >= 0;

	public bool Equals(SchemeErrorEmailSenderReference? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		
		// base.Equals binds to the non-virtual typed overload, which compares Name only; the
		// scheme fields are checked here.
		return base.Equals(other) && 
		       SchemeId.Equals(other.SchemeId) && 
		       SchemeVersion == other.SchemeVersion;
	}

	public override bool Equals(object? obj)
	{
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((SchemeErrorEmailSenderReference)obj);
	}
	public override int GetHashCode() => HashCode.Combine(base.GetHashCode(), SchemeId, SchemeVersion);

	protected override int GroupOrder => 3;

	public override string GetText(DataContext context)
	{
		return $"Scheme \"{SchemeName}\" properties: Error email sender.";
	}

	/// <summary>
	/// SchemeName is HTML-encoded inside the link, whereas GetText returns it raw for plain-text
	/// output.
	/// </summary>
	public override string GetHtml(DataContext context, NotificationTypeEnum notificationType)
	{
		var urlGenerator = new UrlGenerator();
		
		return $"Scheme <a href=\"{urlGenerator.GetSchemeViewUrl(SchemeId, SchemeVersion, notificationType != NotificationTypeEnum.Web)}\" target=\"_blank\">" +
		       $"\"{WebUtility.HtmlEncode(SchemeName)}\"</a> properties: Error email sender.";
	}

	/// <summary>
	/// object.Equals handles nulls and then calls the virtual Equals(object), so both sides must
	/// have the exact same type to be equal.
	/// </summary>
	public static bool operator ==(SchemeErrorEmailSenderReference? left, SchemeErrorEmailSenderReference? right) => Equals(left, right);

	public static bool operator !=(SchemeErrorEmailSenderReference? left, SchemeErrorEmailSenderReference? right) => !Equals(left, right);
	
	[JsonConstructor]
	public SchemeErrorEmailSenderReference(string name, Guid schemeId, int schemeVersion, string schemeName) : base(name)
	{
		SchemeId = schemeId;
		SchemeVersion = schemeVersion;
		SchemeName = schemeName;
	}
}

/// <summary>
/// Points at the sender field of a send-email step. TestEmailsCreator passes the literal sender
/// address as Name. StepId joins the scheme fields in equality, hashing and ordering, so each step
/// of a scheme version is a separate reference.
/// </summary>
public class SendEmailSenderStepReference:
	EmailSenderReference,
	IEquatable<SendEmailSenderStepReference>,
	IComparable<SendEmailSenderStepReference>
{
	public Guid SchemeId { get; }
	public int SchemeVersion { get; }
	public Guid StepId { get; }
	public string SchemeName { get; }
	public string StepTitle { get; }

	/// <summary>
	/// Ordering chain: group, Name, SchemeId, SchemeVersion, StepId. Each later key only breaks
	/// ties left by the earlier ones.
	/// </summary>
	public int CompareTo(SendEmailSenderStepReference? other)
	{
		int c = base.CompareTo(other);
		if (c != 0) return c;

		int s = SchemeId.CompareTo(other!.SchemeId);
		if (s != 0) return s;

		int v = SchemeVersion.CompareTo(other.SchemeVersion);
		if (v != 0) return v;
		
		return StepId.CompareTo(other.StepId);
	}
	
	public override int CompareTo(object? obj)
	{
		if (obj is null) return 1;
		if (ReferenceEquals(this, obj)) return 0;
		return obj is SendEmailSenderStepReference other ? CompareTo(other) : base.CompareTo(obj);
	}

	public static bool operator <(SendEmailSenderStepReference? left, SendEmailSenderStepReference? right) =>
		Comparer<SendEmailSenderStepReference>.Default.Compare(left, right) < 0;

	public static bool operator >(SendEmailSenderStepReference? left, SendEmailSenderStepReference? right) =>
		Comparer<SendEmailSenderStepReference>.Default.Compare(left, right) > 0;

	public static bool operator <=(SendEmailSenderStepReference? left, SendEmailSenderStepReference? right) =>
		Comparer<SendEmailSenderStepReference>.Default.Compare(left, right) <= 0;

	public static bool operator >=(SendEmailSenderStepReference? left, SendEmailSenderStepReference? right) =>
		Comparer<SendEmailSenderStepReference>.Default.Compare(left, right) >= 0;

	public bool Equals(SendEmailSenderStepReference? other)
	{
		if (other is null) return false;
		if (ReferenceEquals(this, other)) return true;
		
		return base.Equals(other) && 
		       SchemeId.Equals(other.SchemeId) && 
		       SchemeVersion == other.SchemeVersion && 
		       StepId.Equals(other.StepId);
	}

	public override bool Equals(object? obj)
	{
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((SendEmailSenderStepReference)obj);
	}
	public override int GetHashCode() => HashCode.Combine(base.GetHashCode(), SchemeId, SchemeVersion, StepId);
	
	protected override int GroupOrder => 4;

	public override string GetText(DataContext context)
	{
		return $"Scheme \"{SchemeName}\": Email sender from step \"{StepTitle}\".";
	}

	/// <summary>
	/// Renders two links, one to the scheme view and one to the step, both passing a flag that is
	/// true for every notification type other than Web. Both names are HTML-encoded.
	/// </summary>
	public override string GetHtml(DataContext context, NotificationTypeEnum notificationType)
	{
		var urlGenerator = new UrlGenerator();
		var schemeUrl = notificationType != NotificationTypeEnum.Web;

        return $"Scheme <a href=\"{urlGenerator.GetSchemeViewUrl(SchemeId, SchemeVersion, schemeUrl)}\" target=\"_blank\">" +
               $"\"{WebUtility.HtmlEncode(SchemeName)}\"</a>: Field \"Sender's email address\" in the " +
               $"<a href=\"{urlGenerator.GetSchemeStageUrl(SchemeId, SchemeVersion, StepId, schemeUrl)}\" target=\"_blank\">" +
               $"\"{WebUtility.HtmlEncode(StepTitle)}\"</a> step.";
	}

	public static bool operator ==(SendEmailSenderStepReference? left, SendEmailSenderStepReference? right) => Equals(left, right);

	public static bool operator !=(SendEmailSenderStepReference? left, SendEmailSenderStepReference? right) => !Equals(left, right);

	[JsonConstructor]
	public SendEmailSenderStepReference(string name, Guid schemeId, int schemeVersion, Guid stepId, string schemeName, string stepTitle) : 
		base(name)
	{
		SchemeId = schemeId;
		SchemeVersion = schemeVersion;
		StepId = stepId;
		SchemeName = schemeName;
		StepTitle = stepTitle;
	}
}

/// <summary>
/// All references that use one sender address. Email is stored lower-cased with the invariant
/// culture, and AddItem matches against it with OrdinalIgnoreCase.
/// </summary>
public class SenderInfo
{
	/// <summary>
	/// Keeps the given array and its order; only AddReference sorts.
	/// </summary>
	[JsonConstructor]
	public SenderInfo(string email, EmailSenderReference[] references)
	{
		Email = email.ToLowerInvariant();
		References = references;
	}

	public SenderInfo(string email, EmailSenderReference reference)
	{
		Email = email.ToLowerInvariant();
		References = new [] {reference};
	}

	public string Email { get; }
	
	public EmailSenderReference[] References { get; private set; }

	public void AddReference(EmailSenderReference reference)
	{
		// The cast to object routes the call through the virtual Equals(object), so duplicates are
		// judged by exact type plus each subclass's identity fields, not by Name alone.
		if (References.Any(x => reference.Equals((object)x))) return;

		// Appends and re-sorts the whole array through Comparer<EmailSenderReference>.Default. For
		// example, adding a scheme error reference (group 3) to an array holding a step reference
		// (group 4) puts the new one first.
		References = References.Concat(new[] { reference })
			.OrderBy(x => x)
			.ToArray();
	}
}

/// <summary>
/// Singleton background job that builds the sender list and advances the delivery tests. Apart from
/// the logger, all state lives in the data context and the settings.
/// </summary>
public class TestEmailsCreator:
	SingletonFunctionBase
{
	/// <summary>
	/// Runs hourly on one machine of the installation; the test interval itself comes from
	/// EmailSettings.TestEmailEveryHours.
	/// </summary>
	public TestEmailsCreator() : base(nameof(TestEmailsCreator), SingletonFunctionScopeEnum.Global, TimeSpan.FromHours(1))
	{
	}

	/// <summary>
	/// The order is fixed: old tests are purged, a run with no SMTP servers is cancelled, senders
	/// are collected and filtered, tests are advanced per sender and recipient, and leftover
	/// uncompleted tests are closed. Cancellation is checked inside each loop and surfaces as
	/// OperationCanceledException.
	/// </summary>
	protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, 
		string? dataCustomData, CancellationToken ct)
	{
		// Purging happens even when the run is then cancelled for lack of SMTP servers.
		await ClearOldTestsAsync(context, ct);

		ServerInfoBase[] smtpSettings = EmailSettings.SmtpServers;
		if (smtpSettings.Length == 0)
		{
			return new SingletonFunctionResult(SingleFunctionResultEnum.Cancelled, "No SMTP servers.");
		}

		var senderList = new List<SenderInfo>();
		// Blank settings are skipped. The default and system addresses are added before any
		// scheme, so their SenderInfo objects come first in the list.
		if (!string.IsNullOrWhiteSpace(EmailSettings.SendEmailFrom))
			AddItem(EmailSettings.SendEmailFrom, new DefaultEmailSenderReference(EmailSettings.SendEmailNameFrom));

		if (!string.IsNullOrWhiteSpace(EmailSettings.SystemEmailSenderEmail))
			AddItem(EmailSettings.SystemEmailSenderEmail, new SystemEmailSenderReference(EmailSettings.SystemEmailSenderName));
		
		List<Scheme> schemes = Scheme.GetAllEnabled(context);

		foreach (Scheme scheme in schemes)
		{
			ct.ThrowIfCancellationRequested();
			
			// A scheme's error sender counts only if at least one of To, CC or BCC is non-blank.
			if (!string.IsNullOrWhiteSpace(scheme.SendErrorsEmailFromAddress) && 
			    (!(string.IsNullOrWhiteSpace(scheme.ErrorsEmailTo) && string.IsNullOrWhiteSpace(scheme.ErrorsEmailCC)) ||
			    !string.IsNullOrWhiteSpace(scheme.ErrorsEmailBCC))) 
			{
				AddItem(scheme.SendErrorsEmailFromAddress, new SchemeErrorEmailSenderReference(
					scheme.SendErrorsEmailFromName,
					scheme.SchemeGuid, scheme.VersionNumber, scheme.Name));
			}

			// Only SendEmailActionStep steps can contribute a sender.
			SendEmailActionStep[] sendEmailStages = scheme.Steps.OfType<SendEmailActionStep>().ToArray();

			foreach (SendEmailActionStep step in sendEmailStages)
			{
				ct.ThrowIfCancellationRequested();

				// A template id wins over the inline template; a step with neither, or whose id
				// loads nothing, is skipped by the check below.
				var template = step.EmailTemplateId != null 
					? EmailTemplate.Get(context, step.EmailTemplateId.Value, false)
					: step.EmailTemplate;
				
				// A missing template, a missing SendFromEmail or a blank string all skip the step.
				if (string.IsNullOrWhiteSpace(template?.SendFromEmail?.TemplateString))
				{
					continue;
				}
				
				// A '[' is taken as a templated value, whose address cannot be tested ahead of
				// sending, so it is only logged.
				if (template.SendFromEmail.TemplateString.Contains('['))
				{
					_logger.Debug("Step {StepName} of scheme {SchemeName} uses templated SendFromEmail property", step.Title, scheme.Name);
				}
				else
					AddItem(template.SendFromEmail.TemplateString, new SendEmailSenderStepReference(
						template.SendFromEmail.TemplateString,
						scheme.SchemeGuid, scheme.VersionNumber, step.Id, scheme.Name, step.Title));
			}
		}

		// Returns Ok rather than Cancelled, and also skips the final closing of uncompleted tests.
		if (senderList.Count == 0)
		{
			return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, "Sender list is empty.");
		}
		
		if (smtpSettings.OfType<HttpServerInfo>().Any())
		{
			IEnumerable<HttpServerInfo> httpServers = smtpSettings.OfType<HttpServerInfo>();

			senderList = senderList.Where(senderInfo =>
				!httpServers.SelectMany(httpServer => httpServer.AllowedDomains ?? []).Any(senderInfo.Email.EndsWith))
				.ToList();
		}
		
		EmailDeliveryConfiguration[] configs = EmailDeliveryConfiguration.GetConfigs();
		// Several configurations may share a recipient; Distinct gives each address one test per
		// sender.
		string[] toAddresses = configs.Select(x =>x.EmailAddress).Distinct().ToArray();
		int deliveryWaitingInHours = EmailSettings.WaitingTestEmailHours;
		// The interval never falls below the waiting period. For example, a 48-hour wait with
		// TestEmailEveryHours 24 gives 48, so a new test never starts while the previous one may
		// still await confirmation.
		int testIntervalInHours = Math.Max(deliveryWaitingInHours, EmailSettings.TestEmailEveryHours);

		foreach (SenderInfo senderData in senderList)
		{
			foreach (string toAddress in toAddresses)
			{
				ct.ThrowIfCancellationRequested();

				// No earlier test, or one without FromEmail, falls straight through to creating a
				// new test.
				EmailDeliveryTest? test = EmailDeliveryTest.GetLast(context, senderData.Email, toAddress);
				if (test?.FromEmail != null)
				{
					// Completed test and the test interval is not passed yet
					if (test.CompletedUtc.HasValue && (DateTime.UtcNow - test.CreatedUtc).TotalHours < testIntervalInHours)
					{
						continue;
					}

					if (test.ConfirmedUtc is null)
					{
						// Not confirmed test
						Email? email = null;
						// A failed lookup is only logged; email stays null and the decision below
						// then rests on the test's age alone.
						try
						{
							email = await Email.GetEmailAsync(context, test.EmailId, ct);
						}
						catch (Exception ex)
						{
							_logger.Warning("TestEmailsCreator failed on {Method}() with message: '{Message}'", 
								nameof(Email.GetEmailAsync), ex.Message);
						}

						// A failed e-mail is never waited for. Otherwise the test keeps waiting
						// while it is younger than the waiting period or its e-mail was sent less
						// than that long ago. With a 4-hour wait, a test created 6 h ago whose
						// e-mail was sent 3 h ago keeps waiting; if the e-mail was sent 5 h ago, a
						// problem is written.
						bool stillWaiting = email is not { Failed: true } &&
						    ((DateTime.UtcNow - test.CreatedUtc).TotalHours < deliveryWaitingInHours ||
						    (email?.IsSent == true && email.Sent.HasValue && (DateTime.UtcNow - email.Sent.Value).TotalHours < deliveryWaitingInHours));

						if (stillWaiting)
						{
							// Not finished yet
							continue;
						}

						// The problem's index is stored on the test; a null result leaves
						// ProblemIndex null.
						var problem = await DiscoveredProblem.WriteProblemAsync(context, new EmailDeliveryProblem(test.FromEmail, test.Index), ct);
						test.ProblemIndex = problem?.Index;
					}
					else
					{
						// Problem resolving if test confirmed
						await DiscoveredProblem.ResolveProblemAsync(context, 
							ProblemTypeEnum.EmailDelivery, 
							EmailDeliveryProblem.GetId(test.FromEmail), ct);
					}
					// Runs for both outcomes, after the problem has been written or resolved.
					test.Complete(context);
						
					// With a 24-hour interval, a test created 5 h ago that just produced a problem
					// is completed but not replaced, and the completed-test check above skips it
					// on later runs. From the first run after 24 h it falls through here and a new
					// test is created.
					if ((DateTime.UtcNow - test.CreatedUtc).TotalHours < testIntervalInHours)
					{
						// We are continuing to suspend problems but are not yet start creating new tests.
						continue;
					}
				}
					
				// The new test receives the sender's sorted reference array.
				EmailDeliveryTest.Create(context, toAddress, senderData.Email, senderData.References);
			}
		}
		
		ct.ThrowIfCancellationRequested();

		// For tests returned with the cutoff of now minus the test interval, any delivery problem
		// for their sender address is resolved and the test is completed.
		IEnumerable<EmailDeliveryTest> tests = EmailDeliveryTest.GetUncompleted(context, 
			DateTime.UtcNow.AddHours(-1 * testIntervalInHours));

		foreach (EmailDeliveryTest test in tests)
		{
			ct.ThrowIfCancellationRequested();

			// Without a sender no problem id can be built, so the test is logged and left
			// uncompleted.
			if (test.FromEmail is null)
			{
				_logger.Warning("FromEmail is null for EmailDeliveryTest.Id={TestId}", test.Id);
				continue;
			}
			
			// Resolving the problem if exists
			await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.EmailDelivery, 
				EmailDeliveryProblem.GetId(test.FromEmail), ct);

			test.Complete(context);
		}

		return new SingletonFunctionResult(SingleFunctionResultEnum.Ok);

		// Merges by address. An existing SenderInfo matched case-insensitively receives the
		// reference through AddReference's duplicate check; otherwise a new SenderInfo is
		// appended, so list order follows each address's first appearance.
		void AddItem(string sendEmailFrom, EmailSenderReference emailSenderReference)
		{
			SenderInfo? senderInfo = senderList.
				FirstOrDefault(x => sendEmailFrom.Equals(x.Email, StringComparison.OrdinalIgnoreCase));

			if (senderInfo != null)
            {
                senderInfo.AddReference(emailSenderReference);
            }
            else
			{
                senderList.Add(new SenderInfo(sendEmailFrom, emailSenderReference));
            }

        }
	}
	
	private async Task ClearOldTestsAsync(DataContext context, CancellationToken ct)
	{
		// EmailDeliveryTestKeepDays is multiplied by 24 before the call, so 30 becomes 720.
		var deleted = await EmailDeliveryTest.DeleteOldAsync(context, EmailSettings.EmailDeliveryTestKeepDays * 24, ct);
		if(deleted > 0)_logger.Debug("Deleted {Count} old email delivery test data", deleted);
	}

	/// <summary>
	/// Tags every log entry with SourceContext 'TestEmailsCreator' instead of the full type name.
	/// </summary>
	private readonly ILogger _logger = Log.ForContext(Serilog.Core.Constants.SourceContextPropertyName, nameof(TestEmailsCreator));
}
