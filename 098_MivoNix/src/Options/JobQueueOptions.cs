using Microsoft.Extensions.Logging;

namespace MivoNix.Options;

/// <summary>
/// Job queue settings. DequeueAlgorithm is a numeric code, where 0 selects by priority.
/// UseLaunchAhead has no effect on algorithm choice when DequeueAlgorithm is 0. Queue length is
/// capped at 3000 by default.
/// </summary>
public class JobQueueOptions
{
    /// <summary>
    /// Используемый алгоритм диспетчеризации заданий
    /// (0 - по приоритету, 1 - алоритм Блэка-Скоулса <seealso cref="Common.AiryAlgorithm"/>
    /// </summary>
    public DequeueAlgorithmEnum DequeueAlgorithm { get; set; } = 0;

    /// <summary>
    /// Новый механизм диспетчеризации (не влияет на выбор конкретного алгоритма
    /// для <see cref="DequeueAlgorithm"/> = 0)
    /// </summary>
    public bool UseLaunchAhead { get; set; } = true;
    /// <summary>
    /// Максимально допустимое количество запросов
    /// в очереди
    /// </summary>
    public int MaxQueueLength { get; set; } = 3000;

    /// <summary>
    /// Журналируемый уровень логгирования выполнения заданий
    /// </summary>
    public LogLevel JobLogLevel { get; set; } = LogLevel.Trace;
    /// <summary>
    /// Журналировать только долго ожидающие задания
    /// </summary>
    public TimeSpan OldEnqueueLogging { get; set; } = TimeSpan.FromMinutes(15);
}
