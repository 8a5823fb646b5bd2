/*
 * Builds and sends a high-importance system e-mail about a discovered problem to the configured
 * system To and Cc addresses. The static Send shortens the problem name for the subject argument
 * and maps placeholder tokens such as [Id], [Detected] and [Summary] to values taken from the
 * problem. It then hands both to the inherited instance Send on a throwaway instance.
 */
using System.Collections.Generic;
using MimeKit;
using System;
using Serilog;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Processor.Diagnostic;

public class DiscoveredProblemNotificationEmail : SystemEmail
{
    /// <summary>
    /// Private, so instances are created only inside the static Send. The base receives a Serilog
    /// logger scoped to this type.
    /// </summary>
    private DiscoveredProblemNotificationEmail() : base(Log.ForContext<DiscoveredProblemNotificationEmail>())
    {
    }

    #region Send
    public static Email Send(DataContext dataContext, DiscoveredProblem problem, string summaryHtml, string descriptionHtml)
    {
        using CultureDomain cultureDomain = new(GlobalSettings.BackofficeCulture);

        string problemName = problem.GetProblemData().ProblemName;
        // Names longer than 127 characters are cut to 124 characters plus "...", which gives
        // exactly 127. For example, a 200-character name becomes its first 124 characters followed
        // by the three dots.
        if (problemName.Length > 127)
            problemName = problemName.Substring(0, 124) + "...";
        DiscoveredProblemNotificationEmail designator = new();
        // A null summary or description HTML is replaced by a single space rather than left null.
        Dictionary<string, string> fieldsReplacements = new Dictionary<string, string>
        {
            { "[Id]", problem.Index.ToString() },
            { "[ProblemType]", problem.ProblemType.ToString() },
            { "[DetectCount]", problem.FailCount.ToString() },
            { "[Detected]", problem.Detected.ToCultureGeneralLongString() },
            { "[Updated]", problem.Updated.ToCultureGeneralLongString() },
            { "[Summary]", summaryHtml ?? " " },
            { "[Description]", descriptionHtml ?? " " },
        };

        string to = EmailSettings.SystemEmailAddressTo;
        string cc = EmailSettings.SystemEmailAddressCc;
        return designator.Send(dataContext, problemName, fieldsReplacements, DiagnosticHelper.AppName, to, cc, string.Empty,
                               importance: MessageImportance.High, emailType: EmailTypeEnum.AppProcessorDiscoveredProblem);
    }
    #endregion Send
}
