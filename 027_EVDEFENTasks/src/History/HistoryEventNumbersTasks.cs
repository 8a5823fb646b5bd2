namespace EVDEFEN.Tasks.History
{
    /// <summary>
    /// Fixed history event codes 2011–2018 for task lifecycle steps. Being const, each value is
    /// compiled into every calling assembly, so changing one means rebuilding all consumers. Keep
    /// the "ID:" in each summary equal to its value.
    /// </summary>
    public static class HistoryEventNumbersTasks
    {

        /// <summary>
        /// Остановить выполнение заданий. ID: 2011.
        /// </summary>
        public const int HistoryItemStopTaskInstance = 2011;
        /// <summary>
        /// Успешно остановлено выполнение заданий. ID: 2012.
        /// </summary>
        public const int HistoryItemSuccessfulStopTaskInstance = 2012;

        /// <summary>
        /// Нет действий. ID: 2013.
        /// </summary>
        public const int HistoryItemTaskNoAction = 2013;

        /// <summary>
        /// Попытка отложить выполнение из-за нехватки ресурсов. ID: 2014.
        /// </summary>
        public const int HistoryItemTaskPostponeRequest = 2014;

        /// <summary>
        /// Отменено исполнение. ID: 2015.
        /// </summary>
        public const int HistoryItemTaskCancelled = 2015;
        /// <summary>
        /// Запуск заданий. ID: 2016.
        /// </summary>
        public const int HistoryItemStartTaskInstance = 2016;
        /// <summary>
        /// Выполнение заданий. ID: 2017.
        /// </summary>
        public const int HistoryItemTaskInstanceRun = 2017;

        /// <summary>
        /// Предвыполнение заданий. ID: 2018.
        /// </summary>
        public const int HistoryItemTaskInstancePreRun = 2018;
    }
}
