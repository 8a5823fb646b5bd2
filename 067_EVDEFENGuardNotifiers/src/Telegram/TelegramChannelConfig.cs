/*
 * Adds Telegram settings to the shared channel config: a bot token, a group chat id and an
 * optional Bot API server address. It moves these settings to and from the string dictionary that
 * the base class stores, and supplies defaults and editor descriptions for the token and group id.
 */
using BelbeRix;
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Notifiers.Telegram;

public class TelegramChannelConfig : NotificationChannelConfigBase {
    public const string CommonGroupChat = "CommonGroupChat";

    public string BotToken { get; set; } = string.Empty;

    public override string ChannelType => "Telegram";
    public override string Description => "Send alert by Telegram.";

    public string? GroupId { get; set; }

    /// <summary>
    /// Bot API server address (e.g. http://127.0.0.1:8081); blank means Telegram's own api.telegram.org.
    /// </summary>
    public string? BotApiUrl { get; set; }

    /// <summary>
    /// Fills the data dictionary with starting values, creating it when null: a 5-minute repeat
    /// interval written in constant format as 00:05:00, an ErrorMinor-or-Critical filter, and
    /// placeholder token and group id values.
    /// </summary>
    protected override void OnSetDefaultValues(NotificationChannelData data) {
        var dict = data.Data ??= new Dictionary<string, string>();
        dict.UpdateOrAdd(nameof(DontRepeatInterval), TimeSpan.FromMinutes(5).ToString("c"));
        var pf = new ProblemFilter { Importance = Base.ProblemImportanceFilterEnum.ErrorMinor | Base.ProblemImportanceFilterEnum.Critical };
        dict.UpdateOrAdd(nameof(ProblemFilter), ProblemFilterToJson(pf));
        dict.UpdateOrAdd(nameof(BotToken), "<test-bot-token>");
        dict.UpdateOrAdd(nameof(GroupId), "<group-chat-id>");
    }

    /// <summary>
    /// Returns false when the base class rejects the data or when none is given. Each Telegram key
    /// is applied only if it is present and differs from the current value, and each applied key is
    /// added to changed when that dictionary is supplied.
    /// </summary>
    protected override bool SetExtraData(IDictionary<string, string>? extraData, IDictionary<string, string>? changed) {
        if (!base.SetExtraData(extraData, changed) || extraData == null)
            return false;
        if (extraData.TryGetValue(nameof(BotToken), out var value) && BotToken != value) {
            BotToken = value;
            changed?.Add(nameof(BotToken), value);
        }

        if (extraData.TryGetValue(nameof(GroupId), out value) && GroupId != value) {
            GroupId = value;
            changed?.Add(nameof(GroupId), value);
        }

        if (extraData.TryGetValue(nameof(BotApiUrl), out value) && BotApiUrl != value) {
            BotApiUrl = value;
            changed?.Add(nameof(BotApiUrl), value);
        }

        return true;
    }

    /// <summary>
    /// A null group id or server address is written as an empty string, so after a round trip it
    /// comes back empty, which the channel treats the same as unset.
    /// </summary>
    protected override Dictionary<string, string> GetExtraData() {
        var rv = base.GetExtraData();
        rv.UpdateOrAdd(nameof(BotToken), BotToken);
        rv.UpdateOrAdd(nameof(GroupId), GroupId ?? string.Empty);
        rv.UpdateOrAdd(nameof(BotApiUrl), BotApiUrl ?? string.Empty);
        return rv;
    }

    /// <summary>
    /// The token is described as a password field that offers two preset choices, and the group id
    /// as a chat id field.
    /// </summary>
    public override IEnumerable<ConfigValueDescription> GetDataDescriptions() {
        return base.GetDataDescriptions().Concat(new[] {
            new ConfigValueDescription(nameof(BotToken), ConfigDataTypeEnum.Password,
                "Telegram bot token", string.Empty, false,
                new[] {
                    new ConfigValueDescription.EnumItemDescription(
                        "<test-bot-token>", "Sample Alert Test Bot (@sample_alerttest_bot)"),
                    new ConfigValueDescription.EnumItemDescription(
                        "<bot-token>", "Sample Alert Bot (@sample_alert_bot)")
                }),
            new ConfigValueDescription(nameof(GroupId), ConfigDataTypeEnum.ChatId,
                "Common Telegram chat id to send notifications", string.Empty, false)
        });
    }
}
