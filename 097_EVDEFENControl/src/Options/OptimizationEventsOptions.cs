namespace EVDEFEN.Control.Options
{
    /// <summary>
    /// Limits for sending optimization groups to hosts, bound from the "OptimizationEvents"
    /// section.
    /// </summary>
    public class OptimizationEventsOptions
    {
        /// <summary>
        /// This must match the configuration section name, or the defaults below stay in force.
        /// </summary>
        public const string SectionName = "OptimizationEvents";

        /// <summary>
        /// Время блокировки хоста в случае неудачной отправки на обработку (в секундах)
        /// </summary>
        public int FailingHostBanTimeInSeconds { get; set; } = 1800; // 30 минут по умолчанию

        /// <summary>
        /// Количество попыток отправки обработки групп
        /// </summary>
        public int SendRetryCount { get; set; } = 3; // 3 попытки по умолчанию
    }
}
