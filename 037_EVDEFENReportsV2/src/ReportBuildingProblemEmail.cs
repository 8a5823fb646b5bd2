/*
 * Sends an error email when a report cannot be built. The static Send creates an instance whose
 * logger is tagged with this type, fills a subject and a placeholder map from the saved config,
 * build date and error text, and returns the Email produced by the inherited SystemEmail.Send.
 */
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Reports.V2.DataFabric;
using Log = Serilog.Log;

namespace EVDEFEN.Reports.V2
{
    /// <summary>
    /// Email which is send to administrator when report can't be built.
    /// </summary>
    public class ReportBuildingProblemEmail : SystemEmail
    {
        public ReportBuildingProblemEmail() : base(Log.ForContext<ReportBuildingProblemEmail>())
        { }

        public static Email Send(DataContext context, SavedReportConfig savedReportConfig, DateTime buildDate, string message)
        {
            // The culture scope also covers ToSmartString, so the [Date] value is formatted in the
            // back-office culture.
            using (new CultureDomain(GlobalSettings.BackofficeCulture))
            {
                // When the config has no template, the name drops out and the subject reads
                // "Report () building error"; [ReportName] is then null as well.
                string subject = $"Report ({savedReportConfig.ReportTemplate?.Name}) building error";
                var report = new ReportBuildingProblemEmail();

                return report.Send(
                    context,
                    subject,
                    new Dictionary<string, string>()
                    {
                        { "[ReportName]", savedReportConfig.ReportTemplate?.Name },
                        { "[ReportId]", savedReportConfig.Id },
                        { "[Date]", buildDate.ToSmartString() },
                        { "[Exception]", message }
                    },
                    30
                );
            }
        }
    }
}
