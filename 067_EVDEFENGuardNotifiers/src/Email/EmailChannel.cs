/*
 * Sends problem and repair alerts as email: each notification is checked against the channel
 * config, its personal recipient settings and the stored problem, then a subject and an HTML body
 * are built and handed to an SmtpSender. Problems and bodies are kept in CycleCache, so recipients
 * of the same problem share one lookup and one built body within a cycle. Checks that cannot
 * succeed mark the notification with a final error and save it, while a temporary SMTP error is
 * thrown back to the caller. OnInitAsync must create the sender before any send, because
 * OnSendAsync uses it without a null check.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

using MimeKit;
using System.Diagnostics;
using EVDEFEN.Guard.Base;
using System.IO;
using EVDEFEN.Guard.Core;
using BelbeRix;
using System.Threading;
using System.Globalization;
using BelbeRix.Html;

namespace EVDEFEN.Guard.Notifiers.Email
{
    /// <summary>
    /// Email notification channel provides ability to send email messages to various users via Internet.
    /// </summary>
    public class EmailChannel : NotificationChannelHostedBase<EmailChannelConfig>
    {
        /// <inheritdoc />
        protected override int MaxAttemptCount => Config.MaxSendAttemptCount;

        /// <summary>
        /// Kept only to be passed to each new SmtpSender built in OnInitAsync.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ILoggerFactory _loggerFactory;

        /// <summary>
        /// Receives the outcome of each SMTP send attempt, keyed by recipient, host and port.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IExceptionDetector _exceptionDetector;

        /// <summary>
        /// Null until OnInitAsync first runs; replaced on each later init.
        /// </summary>
        private SmtpSender _smtpSender;

        public EmailChannel(ILogger<EmailChannel> logger, IStorage storage, IEnumerable<IProblemDetector> problemDetectors,
            Microsoft.Extensions.Hosting.IHostApplicationLifetime hostApplicationLifetime, IExceptionDetector exceptionDetector, ILoggerFactory loggerFactory)
            : base(logger, storage, hostApplicationLifetime, problemDetectors)
        {
            _exceptionDetector = exceptionDetector;
            _loggerFactory = loggerFactory;
        }

        /// <inheritdoc />
        protected override ValueTask<bool> OnInitAsync(CancellationToken ct)
        {
            // On the first call the field is still null and nothing is disposed; on any later init
            // the previous sender is disposed and a new one is built from the current Config, so
            // changed SMTP settings take effect.
            _smtpSender?.Dispose();
            _smtpSender = new SmtpSender(Config, _loggerFactory);
            return base.OnInitAsync(ct);
        }

        /// <inheritdoc />
        protected override async Task<bool> OnSendAsync(Guard.Base.Notification notification, CancellationToken ct)
        {
            // Each early exit below follows one pattern: record a final error on the notification,
            // save it, log, and return false, so the saved notification carries the reason.
            if (!Config.Enabled)
            {
                notification.FinalError("Email channel is disabled");
                Storage.Save(notification);
                Logger?.LogTrace("Email channel is disabled");
                return false;
            }

            var personal = Storage.GetPersonalNotification(notification.PersonalNotificationId);
            if (personal == null)
            {
                notification.FinalError($"Cannot find PersonalNotification with Id={notification.PersonalNotificationId}");
                Storage.Save(notification);
                Logger?.LogWarning("Cannot find PersonalNotification with Id={PersonalNotificationId}", notification.PersonalNotificationId);
                return false;
            }

            // Recipient settings come from the personal notification's own channel config, not
            // from the channel Config; a blank ToEmail ends the send here.
            var personalOptions = EmailPersonalOptions.FromConfig(personal.ChannelConfig);
            if (string.IsNullOrWhiteSpace(personalOptions.ToEmail))
            {
                notification.FinalError($"No ToEmail in PersonalNotification.ChannelConfig for Id={notification.PersonalNotificationId}");
                Storage.Save(notification);
                Logger?.LogWarning("No ToEmail in PersonalNotification.ChannelConfig for Id={PersonalNotificationId}", notification.PersonalNotificationId);
                return false;
            }

            var problem = GetOrCacheProblem(notification.ProblemId);
            if (problem == null)
            {
                notification.FinalError($"Cannot find Problem with Id={notification.ProblemId}");
                Storage.Save(notification);
                Logger?.LogWarning("Cannot find Problem with Id={ProblemId}", notification.ProblemId);
                return false;
            }

            // The body comes from the cache when another recipient of the same problem was already
            // served this cycle; the subject is built per recipient because it can use that
            // recipient's own template.
            var body = await GetOrCacheEmailBodyAsync(problem, notification, ct);
            var subject = notification.IsRepairNotification
                ? PrepareRepairSubject(problem)
                : PrepareSubject(personalOptions.Subject, problem);
            // ToEmail was checked non-blank above, which the null-forgiving operator relies on.
            var sendResult = await _smtpSender.SendAsync(personalOptions.ToEmail!, personalOptions.MailPriority, subject, body, ct);
            if (sendResult.Exception != null)
            {
                // Both branches build the same key text from recipient, host and port, so the
                // report and the clear name the same entry.
                await _exceptionDetector.ReportExceptionAsync(sendResult.Exception, $"SmtpSender: Send to {personalOptions.ToEmail} via {Config.Host}:{Config.Port}", ct);
            }
            else
            {
                await _exceptionDetector.ClearExceptionAsync($"SmtpSender: Send to {personalOptions.ToEmail} via {Config.Host}:{Config.Port}", ct);
            }

            switch (sendResult.Result)
            {
                // Retry if result is TempError
                case SmtpSender.SendResultEnum.TempError:
                    // Unlike the other failures, this one is not saved as final; the error text
                    // travels in the thrown exception instead.
                    throw new Exception(sendResult.Error);

                // Save error and final result if result is FatalError
                case SmtpSender.SendResultEnum.FatalError:
                    notification.FinalError(sendResult.Error);
                    Storage.Save(notification);
                    return false;

                // Notification is Ok
                case SmtpSender.SendResultEnum.Ok:
                    // No Storage.Save happens in this branch, unlike the failure branches.
                    notification.MessageId = sendResult.MessageId;
                    return true;

                // Save final error if SMTP is disabled
                case SmtpSender.SendResultEnum.Disabled:
                    notification.FinalError("SMTP channel disabled");
                    Storage.Save(notification);
                    return false;
                
                // Cancellation returns false without a final error, so the notification is left as
                // it was.
                case SmtpSender.SendResultEnum.Cancelled:
                    return false;

                // Any enum value not handled above is treated as a final error that names the
                // value.
                default:
                    notification.FinalError($"Unknown send result: {sendResult.Result}");
                    Storage.Save(notification);
                    return false;
            }
        }

        /// <summary>
        /// A null result is written to the cache too, but the is IProblem test never matches null,
        /// so a missing problem is fetched from Storage again on each call. Example: problemId 42
        /// uses key problem_42.
        /// </summary>
        private IProblem? GetOrCacheProblem(long problemId)
        {
            var key = $"problem_{problemId}";
            if (CycleCache.TryGetValue(key, out var obj) && obj is IProblem problem)
                return problem;
            var result = Storage.GetProblem(problemId);
            CycleCache[key] = result;
            return result;
        }

        /// <summary>
        /// Keys differ by kind: problem 42 gives body_42 for a normal notice and body_42_repair_3
        /// for repair notice number 3, so each repair step gets its own body while normal notices
        /// reuse one. The cached MimeEntity is shared by every recipient sent with that key within
        /// the cycle.
        /// </summary>
        private async ValueTask<MimeEntity> GetOrCacheEmailBodyAsync(IProblem problem, Guard.Base.Notification notification, CancellationToken ct)
        {
            MimeEntity body;
            var suffix = notification.IsRepairNotification ? $"_repair_{notification.NotifyNumber}" : "";
            var key = $"body_{problem.Id}{suffix}";
            if (CycleCache.TryGetValue(key, out var cached) && cached is MimeEntity cachedBody)
                body = cachedBody;
            else
            {
                body = notification.IsRepairNotification
                    ? CreateRepairEmailBody(problem, notification)
                    : await CreateEmailBodyAsync(problem, ct);
                CycleCache[key] = body;
            }
            return body;
        }

        /// <summary>
        /// A blank template yields a fixed PROBLEM or RESOLVED line; otherwise each bracketed token
        /// is replaced. Example: template "[STATE] on [HOST]: [TITLE]" for an active problem on
        /// host SRV1 gives "ACTIVE on SRV1: " followed by the detector's title, or nothing after
        /// the colon if no detector matches the problem's detector id.
        /// </summary>
        private string PrepareSubject(string? subjectTemplate, IProblem problem)
        {
            // Find detector for problem
            var detector = ProblemDetectors.FirstOrDefault(x => x.Config.Id == problem.ProblemDetectorId);

            // Try to build subject using template from Config of Personal notification
            if (string.IsNullOrWhiteSpace(subjectTemplate))
            {
                var problemTitle = detector?.ShowProblemTitle(problem.Data) ?? string.Empty;
                return problem.IsActive
                    ? $"PROBLEM: {Environment.MachineName} [{problem.Importance}] {problemTitle}"
                    : $"RESOLVED: {Environment.MachineName} [{problem.Importance}] {problemTitle}";
            }
            else
            {
                return subjectTemplate
                    .ReplaceAll("[STATE]", problem.IsActive ? "ACTIVE" : "Inactive")
                    .ReplaceAll("[IMPORTANCE]", problem.Importance.ToString())
                    .ReplaceAll("[TYPE]", problem.ProblemDetectorId)
                    .ReplaceAll("[HOST]", Environment.MachineName)
                    .ReplaceAll("[TITLE]", detector?.ShowProblemTitle(problem.Data) ?? string.Empty);
            }
        }

        /// <summary>
        /// Same detector lookup as PrepareSubject, but a missing detector shows "Unknown" instead
        /// of an empty title, and no personal template is used.
        /// </summary>
        private string PrepareRepairSubject(IProblem problem)
        {
            var detector = ProblemDetectors.FirstOrDefault(x => x.Config.Id == problem.ProblemDetectorId);
            var problemTitle = detector?.ShowProblemTitle(problem.Data) ?? "Unknown";
            return $"REPAIR: {Environment.MachineName} [{problem.Importance}] {problemTitle}";
        }

        /// <summary>
        /// HTML is assembled in order: test banner, detector title, state paragraph with start time
        /// and detector id, details and explanation only for an active problem with a known
        /// detector, then the additional-data table. The attachment is added last and only when the
        /// problem names one.
        /// </summary>
        private async Task<MimeEntity> CreateEmailBodyAsync(IProblem problem, CancellationToken ct)
        {
            var builder = new BodyBuilder();
            var detector = ProblemDetectors.FirstOrDefault(x => x.Config.Id == problem.ProblemDetectorId);
            var text = new StringBuilder();

            if (problem.IsTestProblem)
            {
                text.DivStart()
                    .BoldStart()
                    .Append("Don't panic! This is a test alert.");
                text.BoldEnd()
                    .DivEnd();
            }

            if (detector != null)
            {
                text.ParagraphStart()
                    .Append(detector.ShowProblemTitle(problem.Data));
                text.ParagraphEnd();
            }

            if (problem.IsActive)
            {
                text.ParagraphStart("Current problem is detected since ")
                    .Append(problem.StartUtc.ToSmartStringUtc(CultureInfo.InvariantCulture))
                    .Append(" by <code>")
                    .Append(problem.ProblemDetectorId)
                    .Append("</code>.");
                text.ParagraphEnd();
                if (detector != null)
                {
                    text.ParagraphStart()
                        .Append(detector.ShowProblemDetails(problem.Data, NotificationTypeEnum.Email));
                    text.ParagraphEnd();
                    text.ParagraphStart()
                        .Append(detector.Explanation);
                    text.ParagraphEnd();
                }
            }
            else
            {
                text.ParagraphStart("Problem is resolved. It was detected since ")
                    .Append(problem.StartUtc.ToSmartStringUtc(CultureInfo.InvariantCulture))
                    .Append(" by <code>")
                    .Append(problem.ProblemDetectorId)
                    .Append("</code>.");
                text.ParagraphEnd();
            }

            // Two columns with blank headers, holding label and value.
            var table = new TextTable("Additional data:", ["", ""]);
            table.Add("Execution module:", problem.ExecutionModule);
            table.Add("Execution context:", problem.ExecutionContext);
            table.Add("Fail counter:", problem.FailCount.ToString());
            table.Add("Duration:", problem.Duration.ToHumanString(true, CultureInfo.InvariantCulture));
            table.PrintHtml(text, classes: "hs-table");

            builder.HtmlBody = text.ToString();

            if (problem.AttachmentName != null)
                await AddAttachmentAsync(problem, builder, ct);

            return builder.ToMessageBody();
        }

        /// <summary>
        /// Repair bodies never carry an attachment. notification.RepairPhase must be set for a
        /// repair notification, since .Value on a null phase throws InvalidOperationException.
        /// </summary>
        private MimeEntity CreateRepairEmailBody(IProblem problem, Guard.Base.Notification notification)
        {
            var builder = new BodyBuilder();
            var detector = ProblemDetectors.FirstOrDefault(x => x.Config.Id == problem.ProblemDetectorId);
            var text = new StringBuilder();

            if (detector != null)
            {
                text.ParagraphStart()
                    .BoldStart()
                    .Append(detector.ShowProblemTitle(problem.Data));
                text.BoldEnd()
                    .ParagraphEnd();
            }

            // Get repair details from detector
            var repairInfo = new RepairNotification
            {
                ProblemId = problem.Id,
                Phase = notification.RepairPhase!.Value,
                ActionDescription = notification.ActionDescription,
                Error = notification.Error
            };
            // Without a matching detector, or with blank details, the details paragraph is left
            // out.
            var repairDetails = detector?.ShowRepairDetails(repairInfo, NotificationTypeEnum.Email);
            if (!string.IsNullOrWhiteSpace(repairDetails))
            {
                text.ParagraphStart()
                    .Append(repairDetails);
                text.ParagraphEnd();
            }

            var table = new TextTable("Additional data:", ["", ""]);
            table.Add("Host:", Environment.MachineName);
            table.Add("Detector:", problem.ProblemDetectorId);
            table.Add("Problem ID:", problem.Id.ToString());
            table.Add("Repair phase:", notification.RepairPhase.ToString()!);
            table.PrintHtml(text, classes: "hs-table");

            builder.HtmlBody = text.ToString();
            return builder.ToMessageBody();
        }

        /// <summary>
        /// Size rules use strict comparisons against AttachmentSizeLimit: -1 allows any size, and 0
        /// adds nothing because no length is below zero. Example with limit 1,000,000: a 3,000,000
        /// byte file is under five times the limit, so zipping is tried; a 400,000 byte zip is
        /// attached as name.zip, otherwise the raw file fails its own check and the stored Base64
        /// body is tried.
        /// </summary>
        private async Task AddAttachmentAsync(IProblem problem, BodyBuilder bodyBuilder, CancellationToken ct)
        {
            var attachmentSizeLimit = Config.AttachmentSizeLimit;
            // An unparsable MIME type is swallowed and leaves contentType null, so the overloads
            // without a type are used and MimeKit picks one from the file name.
            ContentType contentType = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(problem.AttachmentMimeType))
                    contentType = ContentType.Parse(problem.AttachmentMimeType);
            }
            catch
            {
                // ignore
            }

            // If problem has saved file then use it.
            var added = false;
            // The saved file is tried first. If it is absent, too large or unreadable, the stored
            // Base64 body is tried next. Only a file in the temporary folder, where the host's
            // programs leave their attachments, is read.
            if (problem.HasAttachmentFile)
            {
                try
                {
                    // Try to zip input body if it is large enough and it is possible.
                    var fileSize = new FileInfo(problem.AttachmentBodyPath).Length;
                    // 36 KiB is 36,864 bytes; smaller files skip zipping. The five-times bound
                    // lets a file above the limit be zipped when the zip may still fit.
                    if (fileSize > 1024 * 36 && (attachmentSizeLimit < 0 || fileSize < (attachmentSizeLimit * 5)))
                    {
                        var raw = await File.ReadAllBytesAsync(problem.AttachmentBodyPath!, ct);
                        var zipped = await ZipHelper.CreateZipFileBodyAsync(raw, problem.AttachmentName, File.GetCreationTimeUtc(problem.AttachmentBodyPath), ct);
                        // The zip is kept only if it is smaller than the original and below the
                        // limit.
                        if (zipped.Length < fileSize && (attachmentSizeLimit < 0 || zipped.Length < attachmentSizeLimit))
                        {
                            bodyBuilder.Attachments.Add(problem.AttachmentName + ".zip", zipped, ContentType.Parse("application/zip"));
                            added = true;
                        }
                    }

                    // Reached when zipping was skipped or did not pay off.
                    if (!added && (attachmentSizeLimit < 0 || fileSize < attachmentSizeLimit))
                    {
                        var stream = File.OpenRead(problem.AttachmentBodyPath!);
                        // The stream is disposed when this block ends, after AddAsync has read it.
                        await using (stream.ConfigureAwait(false))
                        {
                            if (contentType != null)
                                await bodyBuilder.Attachments.AddAsync(problem.AttachmentName!, stream, contentType, ct);
                            else
                                await bodyBuilder.Attachments.AddAsync(problem.AttachmentName!, stream, ct);
                        }
                        added = true;
                    }
                }
                catch (Exception e)
                {
                    // A failure reading the file is logged and noted in the text body, and added
                    // stays false, so the Base64 fallback below still runs.
                    Logger?.LogError(e, "Cannot get AttachmentBodyPath from {FileName}", problem.AttachmentBodyPath);
                    bodyBuilder.TextBody += $"\nCannot get AttachmentBodyPath from {problem.AttachmentBodyPath}: {e.Message}.";
                }
            }

            // If problem has saved attachment body then use it.
            if (!added)
            {
                // Also reached when the file exists but is too large, so a stored body can stand
                // in, subject to the same limit.
                var attachmentBody = Storage.GetProblemAttachmentBodyBase64(problem.Id);
                if (attachmentBody != null)
                {
                    var data = Convert.FromBase64String(attachmentBody);
                    if (attachmentSizeLimit < 0 || data.Length < attachmentSizeLimit)
                    {
                        if (contentType != null)
                            bodyBuilder.Attachments.Add(problem.AttachmentName!, data, contentType);
                        else
                            bodyBuilder.Attachments.Add(problem.AttachmentName!, data);
                    }
                }
            }
        }
    }
}
