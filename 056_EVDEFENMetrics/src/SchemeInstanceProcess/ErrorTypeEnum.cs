namespace EVDEFEN.Metrics.SchemeInstanceProcess;

/// <summary>
/// The numbering is implicit from NoInstance = 0, so inserting or reordering members shifts every
/// later value.
/// </summary>
public enum ErrorTypeEnum
{
    /// <summary>
    /// При выполнении инстанса не найден
    /// </summary>
    NoInstance = 0,
    /// <summary>
    /// При выполнении инстанса не найдена схема для этого инстанса
    /// </summary>
    NoScheme,
    /// <summary>
    /// При выолынении инстанса не смогли установить lock в dlm
    /// </summary>
    NoLock,
    /// <summary>
    /// При выполнении инстанса неверное время старта
    /// </summary>
    WrongLaunchTime,
    /// <summary>
    /// При выполнении инстанса неверный state инстанса
    /// </summary>
    WrongInstanceState,
    /// <summary>
    /// При выполнении инстанса не найден главный item
    /// </summary>
    NoMainItem,
    /// <summary>
    /// Окончательный статус у главного item'a
    /// </summary>
    MainItemFinalized,
    /// <summary>
    /// При выполнении инстанса синхронизация не прошла
    /// </summary>
    NoSync,
    /// <summary>
    /// Undocumented members; their values are fixed by position, 8 and 9.
    /// </summary>
    NoItems,
    Processing,
    /// <summary>
    /// При выполнении инстанса просрочен таймер главного TaskItem'a
    /// </summary>
    Unprocessed,
    /// <summary>
    /// При выполнении инстанса отсутствует история этого инстанса
    /// </summary>
    HistoryStart
}
