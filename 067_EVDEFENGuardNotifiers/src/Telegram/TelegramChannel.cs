/*
 * Delivers problem and repair alerts to Telegram chats through a bot client that the channel owns.
 * OnInitAsync rebuilds the client when the token or server address in the config changes, and it
 * keeps a shared group-chat recipient in storage in step with the config. OnSendAsync validates
 * each notification against storage, builds or reuses an HTML message for the current cycle, and
 * sends it, posting later notices as replies to the previous message. Sends and client closes wait
 * until at least 100 ms have passed since the last successful send. Validation failures are
 * recorded on the notification as final errors, while Telegram API errors are reported and
 * rethrown.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using BelbeRix;
using BelbeRix.Html;
using Telegram.Bot;
using Telegram.Bot.Exceptions;
using Telegram.Bot.Types;
using Telegram.Bot.Types.Enums;
using Telegram.Bot.Types.ReplyMarkups;

namespace EVDEFEN.Guard.Notifiers.Telegram;

public class TelegramChannel : NotificationChannelHostedBase<TelegramChannelConfig> {
    /// <summary>
    /// Minimum gap between the last successful send and the next Telegram call, enforced by
    /// ThrottleAsync.
    /// </summary>
    private static readonly TimeSpan MessageDelay = TimeSpan.FromMilliseconds(100);
    private readonly IExceptionDetector _exceptionDetector;

    private TelegramBotClient? _botClient;
    /// <summary>
    /// Token and server address the current client was built with. Each init compares them against
    /// the config to decide whether to rebuild.
    /// </summary>
    private string? _token;
    private string? _botApiUrl;
    /// <summary>
    /// UTC time of the last successful send. It starts at MinValue, so the first call never waits.
    /// </summary>
    private DateTime _lastMessage;

    public TelegramChannel(
        ILogger<TelegramChannel> logger, IStorage storage, IEnumerable<IProblemDetector> problemDetectors,
        IHostApplicationLifetime hostApplicationLifetime, IExceptionDetector exceptionDetector)
        : base(logger, storage, hostApplicationLifetime, problemDetectors) {
        _exceptionDetector = exceptionDetector;
        _lastMessage = DateTime.MinValue;
    }

    protected override int MaxAttemptCount => 1;

    /// <summary>
    /// The client is rebuilt only when the token or the Bot API address changes. The field is cleared before Close, and
    /// Close errors are ignored, so a failing close still leads to a new client.
    /// </summary>
    protected override async ValueTask<bool> OnInitAsync(CancellationToken ct) {
        // On the first init both cached fields are null, so a client is always built then.
        if (_token != Config.BotToken || _botApiUrl != Config.BotApiUrl) {
            if (_botClient != null) {
                await ThrottleAsync(ct);
                var client = _botClient;
                _botClient = default;
                try {
                    await client.Close(ct);
                }
                catch {
                    // ignored
                }

                client = null;
            }

            // A blank address is passed as null, so the library uses its default server.
            _botClient = new TelegramBotClient(new TelegramBotClientOptions(Config.BotToken,
                string.IsNullOrWhiteSpace(Config.BotApiUrl) ? null : Config.BotApiUrl));
            _token = Config.BotToken;
            _botApiUrl = Config.BotApiUrl;
        }

        // Runs on every init, not only when the client is rebuilt, so the group chat id, enabled
        // state and repeat interval follow config changes.
        EnsureGroupNotification();

        return await base.OnInitAsync(ct);
    }

    /// <summary>
    /// Each check below marks the notification with a final error, saves it and returns false
    /// without contacting Telegram. A message is built and sent only after all checks pass. A
    /// successful send returns true with MessageId set; this method does not save the notification
    /// on success.
    /// </summary>
    protected override async Task<bool> OnSendAsync(Notification notification, CancellationToken ct) {
        if (!Config.Enabled) {
            notification.FinalError("Telegram channel is disabled");
            Storage.Save(notification);
            return false;
        }

        var personal = Storage.GetPersonalNotification(notification.PersonalNotificationId);
        if (personal == null) {
            notification.FinalError($"Cannot find PersonalNotification with Id={notification.PersonalNotificationId}");
            Storage.Save(notification);
            return false;
        }

        var personalOptions = TelegramPersonalOptions.FromConfig(personal.ChannelConfig);
        if (string.IsNullOrEmpty(personalOptions.ChatId)) {
            notification.FinalError($"No ChatId in TelegramPersonalOptions for Id={notification.PersonalNotificationId}");
            Storage.Save(notification);
            return false;
        }

        if (!TryParseChatId(personalOptions.ChatId!, out var chatId)) {
            notification.FinalError("Wrong TelegramPersonalOptions.ChatId: " + personalOptions.ChatId);
            Storage.Save(notification);
            return false;
        }

        var problem = GetOrCacheProblem(notification.ProblemId);
        if (problem == null) {
            notification.FinalError($"Cannot find Problem with Id={notification.ProblemId}");
            Storage.Save(notification);
            return false;
        }

        // If the problem has changed state since the notification was queued, the notification is
        // dropped, so an alert is not sent after a resolution and a recovery notice is not sent
        // for a problem that is active again.
        if (notification.ActiveProblem != problem.IsActive) {
            notification.FinalError($"Notification is out of date. Problem.IsActive={problem.IsActive}");
            Storage.Save(notification);
            return false;
        }

        if (_botClient == null) {
            notification.FinalError("Bot client is not initialized");
            Storage.Save(notification);
            return false;
        }

        // The same text is reused for every recipient of the same problem within a cycle;
        // GetOrCacheMessage builds the key.
        var messageText = GetOrCacheMessage(problem, notification);

        await ThrottleAsync(ct);

        try {
            int? replyTo = null;
            // For the second and later notices, the reply target is the previous notification's
            // message id. If there is no previous notification or its id is not numeric, the
            // message goes out on its own.
            if (notification.NotifyNumber > 1) {
                var prev = Storage.FindPreviousNotification(notification);
                if (prev != null && int.TryParse(prev.MessageId, out var prevMsgId)) {
                    replyTo = prevMsgId;
                }
            }

            var replyParameters = replyTo is null ? null : new ReplyParameters { MessageId = replyTo.Value };

            var res = await _botClient.SendMessage(
                chatId: chatId,
                text: messageText,
                parseMode: ParseMode.Html,
                replyParameters: replyParameters,
                cancellationToken: ct
            );
            // Recorded only after a successful send, so a failed call does not delay the next one.
            _lastMessage = DateTime.UtcNow;

            // Stored as text so that a later notification can find it through
            // FindPreviousNotification and reply to it.
            notification.MessageId = res.MessageId.ToString();

            Logger?.LogDebug(
                "Sent message {MessageId} to {ChatId} for PersonalNotificationId={PersonalNotificationId}",
                res.MessageId, personalOptions.ChatId, personal.Id);

            return true;
        }
        catch (ApiRequestException ex) {
            Logger?.LogError(ex, "Telegram API error for PersonalNotificationId {Id}", personal.Id);
            await _exceptionDetector.ReportExceptionAsync(ex, "TelegramChannel: ChatId=" + personalOptions.ChatId, ct);
            throw;
        }
    }

    /// <summary>
    /// Caches storage lookups in CycleCache under keys such as problem_42. A null result is stored
    /// too, but it fails the type test on the next call, so a missing problem is looked up again
    /// each time.
    /// </summary>
    private IProblem? GetOrCacheProblem(long problemId) {
        var key = $"problem_{problemId}";
        if (CycleCache.TryGetValue(key, out var cached) && cached is IProblem cachedP)
            return cachedP;

        var p = Storage.GetProblem(problemId);
        CycleCache[key] = p;
        return p;
    }

    /// <summary>
    /// Key example: a repair notice numbered 3 for problem 42 uses msg_42_repair_3. A plain notice
    /// uses msg_42, which is shared by every recipient and every notify number in the cycle.
    /// </summary>
    private string GetOrCacheMessage(IProblem problem, Notification notification) {
        var suffix = notification.IsRepairNotification ? $"_repair_{notification.NotifyNumber}" : "";
        var key = $"msg_{problem.Id}{suffix}";
        if (CycleCache.TryGetValue(key, out var cached) && cached is string cachedMsg)
            return cachedMsg;

        var msg = notification.IsRepairNotification
            ? CreateRepairMessage(problem, notification)
            : CreateProblemMessage(problem);
        CycleCache[key] = msg;
        return msg;
    }

    /// <summary>
    /// Example: if the last send was 30 ms ago, it waits 70 ms; once 100 ms have passed, it returns
    /// at once. Cancellation during the wait throws.
    /// </summary>
    private async Task ThrottleAsync(CancellationToken ct) {
        var sinceLast = DateTime.UtcNow - _lastMessage;
        if (sinceLast < MessageDelay) {
            await Task.Delay(MessageDelay - sinceLast, ct);
        }
    }

    /// <summary>
    /// A value starting with @ is kept as a username. Any other value must parse as a 64-bit
    /// integer, which accepts negative group ids. Anything else, including an empty string, fails.
    /// </summary>
    private static bool TryParseChatId(string chatIdString, out global::Telegram.Bot.Types.ChatId chatId) {
        if (chatIdString.Length > 0 && chatIdString[0] == '@') {
            chatId = new global::Telegram.Bot.Types.ChatId(chatIdString);
            return true;
        }

        if (long.TryParse(chatIdString, out var l)) {
            chatId = new global::Telegram.Bot.Types.ChatId(l);
            return true;
        }

        chatId = null!;
        return false;
    }

    /// <summary>
    /// Finds the first stored recipient of this channel type named CommonGroupChat, or creates one
    /// with id 0 and a filter for ErrorMinor and Critical problems. In both cases its chat id and
    /// repeat interval are copied from the config, it is enabled only when GroupId is not blank,
    /// and it is saved.
    /// </summary>
    private void EnsureGroupNotification() {
        var all = Storage.GetAllPersonalNotifications()
            .Where(x => x.ChannelType == Config.ChannelType)
            .ToArray();
        var common = all.FirstOrDefault(x => x.PersonName == TelegramChannelConfig.CommonGroupChat);

        TelegramPersonalOptions options;

        if (common is null) {
            var f = new ProblemFilter {
                Importance = Base.ProblemImportanceFilterEnum.ErrorMinor | Base.ProblemImportanceFilterEnum.Critical
            };
            common = new PersonalNotification(
                0,
                TelegramChannelConfig.CommonGroupChat,
                Config.ChannelType,
                isEnabled: true,
                problemFilter: f.ToJson(),
                channelConfig: new Dictionary<string, string>(),
                dontRepeatInterval: Config.DontRepeatInterval);
        }

        // Options are read from the recipient's own config and written back into the same
        // dictionary, so other keys in it are kept.
        options = TelegramPersonalOptions.FromConfig(common.ChannelConfig);
        common.DontRepeatInterval = Config.DontRepeatInterval;
        options.ChatId = Config.GroupId;
        common.Enabled = !string.IsNullOrWhiteSpace(Config.GroupId);
        TelegramPersonalOptions.Update(common.ChannelConfig, options);
        Storage.Save(common);
    }

    private string CreateProblemMessage(IProblem problem) {
        var sb = new StringBuilder();
        if (problem.IsTestProblem)
            sb.AppendLine("Don't panic! This is a test alert.");

        // A problem with no finish time is treated as active even when IsActive is false, which
        // guarantees that the resolved branch has a finish time to print.
        if (problem.IsActive || problem.FinishUtc is null) {
            // Any importance value outside these eight cases throws. A new importance therefore
            // needs an entry here and in CreateRepairMessage.
            sb.Append(problem.Importance switch {
                ProblemImportanceEnum.Emergency => "☢",
                ProblemImportanceEnum.ErrorMajor => "❌",
                ProblemImportanceEnum.Critical => "‼",
                ProblemImportanceEnum.ErrorMinor => "❗",
                ProblemImportanceEnum.Warning => "⚠",
                ProblemImportanceEnum.Information => "ℹ",
                ProblemImportanceEnum.Performance => "☃",
                ProblemImportanceEnum.Repair => "⚒",
                _ => throw new ArgumentOutOfRangeException()
            });

            var detector = ProblemDetectors.FirstOrDefault(x => x.Config.Id == problem.ProblemDetectorId);
            if (detector != null) {
                sb.Append(" <b>").Append(Environment.MachineName).Append("</b>: ")
                    .AppendLine(detector.ShowProblemTitle(problem.Data));
            }

            sb.Append(" Detector <code>").Append(problem.ProblemDetectorId)
                .Append("</code> reported problem since ")
                .Append($"{problem.StartUtc:u}").AppendLine(".");
            // Durations under a minute are left out of the active message; the resolved message
            // always prints the duration.
            if (problem.Duration.TotalMinutes >= 1) {
                sb.Append("The problem has been observed for ").BoldStart()
                    .Append(problem.Duration.ToHumanString(true, CultureInfo.InvariantCulture))
                    .BoldEnd().AppendLine(".");
            }

            if (detector != null) {
                sb.AppendLine(detector.ShowProblemDetails(problem.Data, NotificationTypeEnum.Html));
                sb.AppendLine(detector.Explanation);
            }
        }
        else {
            sb.Append('✅');
            var detector = ProblemDetectors.FirstOrDefault(x => x.Config.Id == problem.ProblemDetectorId);
            if (detector != null) {
                sb.Append(" <b>").Append(Environment.MachineName).Append("</b>: ")
                    .Append("<s>").Append(detector.ShowProblemTitle(problem.Data)).AppendLine("</s>");
            }

            sb.Append(" The problem previously reported by <code>").Append(problem.ProblemDetectorId)
                .Append("</code> on server <b>")
                .Append(Environment.MachineName).Append("</b> was resolved at ")
                .Append(problem.FinishUtc.Value.ToString("u"))
                .AppendLine(".");
            sb.Append("The problem was observed for ")
                .Append(problem.Duration.ToHumanString(true, CultureInfo.InvariantCulture))
                .AppendLine(".");
        }

        return sb.ToString();
    }

    private string CreateRepairMessage(IProblem problem, Notification notification) {
        var detector = ProblemDetectors.FirstOrDefault(x => x.Config.Id == problem.ProblemDetectorId);
        var sb = new StringBuilder();

        sb.Append(problem.Importance switch {
            ProblemImportanceEnum.Emergency => "☢",
            ProblemImportanceEnum.ErrorMajor => "❌",
            ProblemImportanceEnum.Critical => "‼",
            ProblemImportanceEnum.ErrorMinor => "❗",
            ProblemImportanceEnum.Warning => "⚠",
            ProblemImportanceEnum.Information => "ℹ",
            ProblemImportanceEnum.Performance => "☃",
            ProblemImportanceEnum.Repair => "⚒",
            _ => throw new ArgumentOutOfRangeException()
        });

        if (detector != null) {
            sb.Append(" <b>").Append(Environment.MachineName).Append("</b>: ")
                .AppendLine(detector.ShowProblemTitle(problem.Data));
        }

        sb.AppendLine();

        // RepairPhase must be set on every repair notification; a null phase throws here.
        var repair = new RepairNotification {
            ProblemId = problem.Id,
            Phase = notification.RepairPhase!.Value,
            ActionDescription = notification.ActionDescription,
            Error = notification.Error
        };
        // With no detector or empty details, the message is just the icon and a blank line.
        var details = detector?.ShowRepairDetails(repair, NotificationTypeEnum.Html);
        if (!string.IsNullOrWhiteSpace(details)) {
            sb.AppendLine(details);
        }

        return sb.ToString();
    }
}
