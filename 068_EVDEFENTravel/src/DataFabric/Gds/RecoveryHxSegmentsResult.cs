using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Result of trying to recover segments from history. ErrorHistoryEvent is only meaningful when
    /// Recovered is false.
    /// </summary>
    public class RecoveryHxSegmentsResult
    {
        /// <summary>
        /// Признак того что получилось восстановить
        /// </summary>
        public bool Recovered { get; set; }

        /// <summary>
        /// Событие-ошибка из истории
        /// </summary>
        public HistoryEvent ErrorHistoryEvent { get; set; }
    }
}
