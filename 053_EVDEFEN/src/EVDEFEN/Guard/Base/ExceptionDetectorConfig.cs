using System;

namespace EVDEFEN.Guard.Base;

public sealed class ExceptionDetectorConfig : ActiveDetectorConfigBase
{
    public const string DetectorId = "ExceptionDetector";

    /// <summary>
    /// A reported exception closes by itself after 24 hours without a repeat.
    /// </summary>
    public ExceptionDetectorConfig() : base(TimeSpan.FromHours(24))
    {
    }

    public override string Id => DetectorId;

    /// <summary>
    /// The same exception is not notified again within an hour.
    /// </summary>
    public override TimeSpan? DontRepeatInterval => TimeSpan.FromHours(1);
}
