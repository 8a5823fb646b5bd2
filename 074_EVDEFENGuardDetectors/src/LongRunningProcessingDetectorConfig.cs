/*
 * Configures the long-running processing detector and persists its extra KillFactor setting.
 * KillFactor starts at 1.5 from both the initializer and ApplyDefaults, and is written as
 * one-decimal invariant text. It is read back only when it parses above 1.0, and Sanitize resets
 * it to the default if it is 1.0 or less. The constructor calls ApplyDefaults itself, so the
 * defaults hold even before any stored data is read.
 */
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

/// <summary>
/// Configuration for <see cref="LongRunningProcessingDetector"/>.
/// In addition to standard CronPassiveDetectorConfigBase, contains <see cref="KillFactor"/>
/// — the multiplier for max processing time before sending KILL signal.
/// </summary>
public sealed class LongRunningProcessingDetectorConfig : CronPassiveDetectorConfigBase
{
    internal const string DetectorId = "LongRunningProcessing";
    internal const double DefaultKillFactor = 1.5;

    public LongRunningProcessingDetectorConfig()
        : base("0 */5 * * * *")
    {
        ApplyDefaults();
    }

    public override string Id => DetectorId;

    /// <summary>
    /// Multiplier for MaxProcessingSecond before KILL signal is sent.
    /// E.g., MaxProcessingSecond=2700, KillFactor=1.5 → KILL at 4050 seconds.
    /// </summary>
    public double KillFactor { get; set; } = DefaultKillFactor;

    protected override void WriteExtraData(Dictionary<string, string> data)
    {
        base.WriteExtraData(data);
        // Only one decimal is kept: 1.57 is stored as 1.6 and reads back as 1.6.
        data["KillFactor"] = KillFactor.ToString("F1", System.Globalization.CultureInfo.InvariantCulture);
    }

    protected override bool ReadExtraData(IReadOnlyDictionary<string, string>? data)
    {
        // An absent or unparsable value, or one not above 1.0, leaves the current KillFactor
        // untouched. NumberStyles.Any accepts thousands separators, so the invariant text 2,5
        // parses as 25.
        if (data != null && data.TryGetValue("KillFactor", out var killFactorStr)
            && double.TryParse(killFactorStr, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var kf)
            && kf > 1.0)
        {
            KillFactor = kf;
        }

        // The base result is returned whether or not KillFactor was taken from the data.
        return base.ReadExtraData(data);
    }

    protected override void Sanitize()
    {
        base.Sanitize();
        // KillFactor must be > 1.0
        if (KillFactor <= 1.0)
            KillFactor = DefaultKillFactor;
    }

    protected override void ApplyDefaults()
    {
        base.ApplyDefaults();
        KillFactor = DefaultKillFactor;
        Importance = EVDEFEN.Guard.Base.ProblemImportanceEnum.Medium;
        Enabled = true;
    }

    public override IEnumerable<EVDEFEN.Guard.Base.ConfigValueDescription> GetDataDescriptions()
    {
        foreach (var desc in base.GetDataDescriptions())
            yield return desc;

        // Offered as a string-typed value, which ReadExtraData then parses.
        yield return new EVDEFEN.Guard.Base.ConfigValueDescription(
            "KillFactor",
            EVDEFEN.Guard.Base.ConfigDataTypeEnum.StringType,
            "Kill Factor",
            $"Multiplier applied to max processing time before KILL signal. Default: {DefaultKillFactor:F1}");
    }
}
