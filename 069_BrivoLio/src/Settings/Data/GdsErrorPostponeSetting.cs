/*
 * Describes how long to postpone work after a given GDS error. Delays are stored as whole seconds
 * and minutes, bound by both JSON serializers through the marked constructor, and the TimeSpan
 * views are computed on each read.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BelbeRix;

namespace BrivoLio.Settings.Data; 

public class GdsErrorPostponeSetting {
    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public GdsErrorPostponeSetting(string error, int postponeSeconds, int maxPostponeMinutes = -1) {
        Error = error;
        PostponeSeconds = postponeSeconds;
        MaxPostponeMinutes = maxPostponeMinutes;
    }

    public string Error { get; set; }

    public int PostponeSeconds { get; set; }
    public int MaxPostponeMinutes { get; set; }

    public TimeSpan Postpone => TimeSpan.FromSeconds(PostponeSeconds);
    /// <summary>
    /// Any negative minute count gives null; for example 90 gives 1 hour 30 minutes and -1 gives
    /// null.
    /// </summary>
    public TimeSpan? MaxPostpone {
        get {
            return MaxPostponeMinutes >= 0 ? TimeSpan.FromMinutes(MaxPostponeMinutes) : null;
        }
    }

    /// <summary>
    /// The maximum is appended only when one is set, matching the MaxPostpone null rule.
    /// </summary>
    public override string ToString() {
        if (MaxPostponeMinutes >= 0) {
            return
                $"{Error}: {this.Postpone.ToHumanString(true)}, maximum postponement: {MaxPostpone.ToHumanString()}";
        }
            return $"{Error}: {this.Postpone.ToHumanString(true)}";
    }
    }
