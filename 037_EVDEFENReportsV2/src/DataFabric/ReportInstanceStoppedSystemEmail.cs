/*
 * Builds and sends a system email saying a report instance failed to build. The subject, and
 * template placeholders in square brackets, are filled from the instance's report name, ids,
 * initiator and build date, plus the caller's error text. Every optional value falls back to an
 * empty string.
 */
using System;
using System.Collections.Generic;
using Serilog;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Reports.V2.DataFabric
{
	public class ReportInstanceStoppedSystemEmail : SystemEmail
	{
		public ReportInstanceStoppedSystemEmail()
			: base(Log.ForContext<ReportInstanceStoppedSystemEmail>())
		{
		}

		public static Email Send(DataContext context, ReportInstance instance, DateTime buildDate, string message, string errorMessage = null, string stackTrace = null, string preformattedComments = null)
		{
			// The whole build and send runs inside the backoffice culture domain, so
			// culture-dependent formatting such as the build date happens within it.
			using (CultureDomain cultureDomain = new CultureDomain(BrivoLio.Settings.GlobalSettings.BackofficeCulture))
			{

				// When the template or its config is null, the name part is empty and the subject
				// reads "Report () building error".
				string subject = $"Report ({instance.ReportTemplate?.Parameters.Config?.Name}) building error";
				ReportInstanceStoppedSystemEmail email = new ReportInstanceStoppedSystemEmail();
				// Each optional input is turned into an empty string, so no placeholder gets a
				// null value; instance.Id is passed as it is.
				Dictionary<string, string> parameters = new Dictionary<string, string>
				{
					{ "[ReportName]", instance.ReportTemplate?.Parameters.Config?.Name ?? "" },
					{ "[ReportInstanceId]", instance.Id },
					{ "[ReportId]", instance.ScheduledReportId?.ToString() ?? "" },
					{ "[Date]", buildDate.ToSmartString() },
					{ "[Exception]", message ?? "" },
		            { "[ErrorMessage]", errorMessage ?? "" },
					{ "[StackTrace]", stackTrace ?? "" },
					{ "[PreformattedComments]", preformattedComments ?? "" },
					{ "[Initiator]", instance.Initiator?.ToString() ?? "" },
				};

				return email.Send(context, subject, parameters, 30);
			}
		}
	}
}
