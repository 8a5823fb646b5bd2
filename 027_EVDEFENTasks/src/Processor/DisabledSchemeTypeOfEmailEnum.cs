namespace EVDEFEN.Tasks.Processor;

/// <summary>
/// Тип кода из-за которого отправлено письмо о отладке.
/// </summary>
public enum DisabledSchemeTypeOfEmailEnum
{
    /// <summary>
    /// По ошибке(в коде).
    /// </summary>
    First = default,
    /// <summary>
    /// По не корректно заполненным полям.
    /// </summary>
    Second
}
