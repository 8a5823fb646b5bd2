/*
 * Wraps the chat id that a Telegram recipient is sent to, read from and written to that
 * recipient's string-keyed channel config.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using BelbeRix;

namespace EVDEFEN.Guard.Notifiers.Telegram;

public class TelegramPersonalOptions : INotifyPropertyChanged {
    private string? _chatId;

    [Required]
    public string? ChatId {
        get => _chatId;
        set {
            if (value == _chatId) return;
            _chatId = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A null config gives a null ChatId, and a missing key gives an empty one. The field is set
    /// directly, so no PropertyChanged event is raised.
    /// </summary>
    public static TelegramPersonalOptions FromConfig(Dictionary<string, string>? config) {
        if (config == null)
            return new TelegramPersonalOptions();
        return new TelegramPersonalOptions {
            _chatId = config.TryGetValue(nameof(ChatId), out var val) ? val : string.Empty
        };
    }

    /// <summary>
    /// A null ChatId is stored as an empty string.
    /// </summary>
    public static void Update(Dictionary<string, string> dict, TelegramPersonalOptions options) {
        dict.UpdateOrAdd(nameof(ChatId), options.ChatId ?? string.Empty);
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
