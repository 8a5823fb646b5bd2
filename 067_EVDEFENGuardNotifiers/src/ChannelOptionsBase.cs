/*
 * Holds a notification channel's shared delivery settings and raises PropertyChanged only when an
 * assigned value differs from the stored one. GetRepeatInterval reads the retry schedule text to
 * pick the wait before a given attempt number.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace EVDEFEN.Guard.Notifiers;

public abstract class ChannelOptionsBase : INotifyPropertyChanged {
    private bool _enabled;
    private string? _problemFilter;
    private int _maxSendAttemptCount;
    private string? _retryIntervals;
    private TimeSpan _dontRepeatInterval;

    /// <summary>
    /// Defaults: disabled, five attempts, a six-step retry schedule in seconds, and a five-minute
    /// repeat suppression interval.
    /// </summary>
    protected ChannelOptionsBase() {
        _enabled = false;
        _maxSendAttemptCount = 5;
        _retryIntervals = "10;60;60;60;600;3600";
        _dontRepeatInterval = TimeSpan.FromSeconds(300);
    }

    [DisplayName(nameof(Enabled))]
    public bool Enabled {
        get => _enabled;
        set {
            if (value == _enabled) return;
            _enabled = value;
            OnPropertyChanged();
        }
    }

    [DisplayName("Problem filter")]
    public string? ProblemFilter {
        get => _problemFilter;
        set {
            if (value == _problemFilter) return;
            _problemFilter = value;
            OnPropertyChanged();
        }
    }

    [DisplayName("Maximum send attempts")]
    public int MaxSendAttemptCount {
        get => _maxSendAttemptCount;
        set {
            if (value == _maxSendAttemptCount) return;
            _maxSendAttemptCount = value;
            OnPropertyChanged();
        }
    }

    [DisplayName("Retry intervals")]
    public string? RetryIntervals {
        get => _retryIntervals;
        set {
            if (value == _retryIntervals) return;
            _retryIntervals = value;
            OnPropertyChanged();
        }
    }

    public TimeSpan DontRepeatInterval {
        get => _dontRepeatInterval;
        set {
            if (value.Equals(_dontRepeatInterval)) return;
            _dontRepeatInterval = value;
            OnPropertyChanged();
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected void OnPropertyChanged([CallerMemberName] string? propertyName = null) {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Picks the delay by position. With the default schedule, attempt 0 gives 10 s and attempt 4
    /// gives 600 s, while attempt 9 or a negative attempt falls back to the last entry, 3600 s. An
    /// entry at the requested position that does not parse also falls back to the last entry. A
    /// blank schedule gives 60 s, and an unparseable last entry gives one minute.
    /// </summary>
    public TimeSpan GetRepeatInterval(int attemptCount) {
        if (string.IsNullOrWhiteSpace(RetryIntervals)) return TimeSpan.FromSeconds(60);
        // Semicolons, commas, spaces, tabs and hyphens all separate entries, and empty pieces are
        // dropped. So "10, 60" and "10--60" both yield two entries, and a leading minus sign never
        // reaches the parser.
        var ss = RetryIntervals.Split(new[] { ';', ',', ' ', '-', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (attemptCount >= 0 && ss.Length > attemptCount && int.TryParse(ss[attemptCount], out var ival))
            return TimeSpan.FromSeconds(ival);
        if (ss.Length > 0 && int.TryParse(ss.Last(), out ival))
            return TimeSpan.FromSeconds(ival);
        return TimeSpan.FromMinutes(1);
    }
}
