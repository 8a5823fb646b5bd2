/*
 * Builds and sends the system notification email for one discovered problem through the
 * SystemEmail base class. The static Send creates a private instance and shortens the problem name
 * for use as the subject argument. It fills a placeholder-to-value map from the problem fields and
 * the supplied HTML, then hands the map and the configured system To and Cc addresses to the base
 * Send, returning the Email that call yields, or null.
 */
using MimeKit;
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Processor.Diagnostic
{
    public class DiscoveredProblemNotificationEmail : SystemEmail
    {
        private DiscoveredProblemNotificationEmail() : base(Log.ForContext<DiscoveredProblemNotificationEmail>()) { }

        public static Email? Send(DataContext dataContext, DiscoveredProblem problem, string summaryHtml, string descriptionHtml)
        {
            // The culture scope lives until Send returns, so it spans both the date formatting
            // below and the base Send call.
            using var _ = new CultureDomain(GlobalSettings.BackofficeCulture);

            string problemName = problem.GetProblemData().ProblemName;
            // A name over 127 characters becomes its first 124 plus "...", exactly 127: a
            // 200-character name ends as 127, while one of exactly 127 is kept whole.
            if (problemName.Length > 127) problemName = problemName.Substring(0, 124) + "...";

            var emailHelper = new DiscoveredProblemNotificationEmail();

            var plural = new Dictionary<string, string>
            {
                { "[Id]", problem.Index.ToString() },
                { "[ProblemType]", problem.ProblemType.ToString() },
                { "[DetectCount]", problem.FailCount.ToString() },
                { "[Detected]", DateTimeHelper.ToCultureGeneralLongString(problem.Detected) },
                { "[Updated]", DateTimeHelper.ToCultureGeneralLongString(problem.Updated) },
                { "[Summary]", summaryHtml ?? " " },
                { "[Description]", descriptionHtml ?? " " },
            };
            string to = EmailSettings.SystemEmailAddressTo;
            string? cc = EmailSettings.SystemEmailAddressCc;
            return emailHelper.Send(dataContext, problemName, plural, DiagnosticHelper.AppName, to, cc);
        }
    }
}
