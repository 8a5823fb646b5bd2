using System.Text.Json.Serialization;
using Newtonsoft.Json;
using BelbeRix;

namespace BrivoLio.Settings.Data;

/// <summary>
/// How to react to a GDS response containing Error: how many repeats are allowed, the pause before
/// a repeat, and how long new GDS access is frozen. Null times mean no pause and no freeze.
/// </summary>
public class GdsErrorReactionSetting
{
    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public GdsErrorReactionSetting(string error, int repeats, TimeSpan? repeatPause, TimeSpan? freezeTime)
    {
        Error = error;
        Repeats = repeats;
        RepeatPause = repeatPause;
        FreezeTime = freezeTime;
    }

    public string Error { get; set; }

    public int Repeats { get; set; }

    public TimeSpan? RepeatPause { get; set; }

    public TimeSpan? FreezeTime { get; set; }

    public override string ToString()
    {
        var text = $"{Error}: repeats {Repeats}";
        if (RepeatPause.HasValue)
            text += $", pause {RepeatPause.Value.ToHumanString()}";
        if (FreezeTime.HasValue)
            text += $", freeze GDS for {FreezeTime.Value.ToHumanString()}";
        return text;
    }
}
