namespace BelbeRix;

/// <summary>
/// Always is 0, so an uninitialised policy sends requests immediately.
/// </summary>
public enum GdsBookingUpdatePolicy
{
    /// <summary>
    /// Всегда отправлять запросы сходу (если нет активного заказа, если нет запросов на запуск монитора)
    /// </summary>
    Always          = 0,
    /// <summary>
    /// Периодически.
    /// </summary>
    Periodicaly,
    /// <summary>
    /// Вручную.
    /// </summary>
    Manual,
    // the names below are used by callers in this tree
    ByChangeOnly = 3,
    ByPeriod = 4,
}
