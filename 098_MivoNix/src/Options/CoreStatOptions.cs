namespace MivoNix.Options;

/// <summary>
/// Statistics settings; only the minimum interval between data refreshes is configurable.
/// </summary>
public class CoreStatOptions
{
    /// <summary>
    /// Минимальный интервал обновления данных статистики
    /// (по умолчанию 10 секунд)
    /// </summary>
    public TimeSpan DataCollectMinPeriod { get; set; } = TimeSpan.FromSeconds(10);
}
