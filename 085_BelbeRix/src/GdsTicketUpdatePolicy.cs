namespace BelbeRix;

/// <summary>
/// Always is 0 and meant for debugging, so an unset value falls back to that debugging mode.
/// </summary>
public enum GdsTicketUpdatePolicy
{
    /// <summary>
    /// Всегда.
    /// ИСПОЛЬЗОВАТЬ ДЛЯ ОТЛАДКИ.
    /// </summary>
    Always          = 0,
    /// <summary>
    /// При считывании времени окончания сегментов.
    /// </summary>
    OnSegmentTimes,
    /// <summary>
    /// Периодически: посылать каждый час.
    /// </summary>
    Periodicaly,
    /// <summary>
    /// Вручную.
    /// </summary>
    Manual,
    // the names below are used by callers in this tree
    BeforeExecutionPeriod = 4,
    BeforeFirstFlight = 5,
    Period = 6,
    // the web admin's monitor (092) hides its ticket update button for it
    Disabled = 7,
}
