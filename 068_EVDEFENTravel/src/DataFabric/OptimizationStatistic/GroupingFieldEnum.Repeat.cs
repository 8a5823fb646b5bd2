namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic;

/// <summary>
/// Группировка статистики по выбранному полю.
/// </summary>
public enum GroupingFieldEnum
{
    /// <summary>
    /// Операционная валюта.
    /// </summary>
    OperationalCurrency,

    /// <summary>
    /// Код авиакомпании, выписавшей билет.
    /// </summary>
    IssuingCarrier,
}
