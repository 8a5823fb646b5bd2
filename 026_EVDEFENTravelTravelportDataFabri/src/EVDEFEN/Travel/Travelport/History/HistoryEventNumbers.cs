namespace EVDEFEN.Travel.Travelport.History {
    /// <summary>
    /// Codes for booking-history events. Because they are const, each value is copied into calling
    /// assemblies at build time, so a changed value reaches them only after they are rebuilt. Codes
    /// 10003 to 10008 describe segment restoring and 10010 to 10012 the outcome of sending a
    /// report. 10009 is not assigned here.
    /// </summary>
    public static class HistoryEventNumbers {
        /// <summary>
        /// Восстановлен ответ после криптики
        /// </summary>
        public const int HistoryItemRestoredCrypticAnswer = 10000;

        /// <summary>
        /// После коммита необходимо выполнить дополнительные шаги: записать ремарку, вывести web ticket или что-то еще
        /// </summary>
        public const int HistoryEventNeedAdditionalStepWhenCommit = 10001;

        /// <summary>
        /// Исправлено собственное время сегмента или триггера.
        /// Для отстройки необходимо вывести заказ из журнала, или получить историю заказа после 15.01.2015
        /// </summary>
        public const int HistoryItemFixSegmentTime = 10002;

        /// <summary>
        /// Восстанавливаем бронирование (переносим из Air сегмент). При конвертации из Air не найден сегмент с номером ответа.
        /// </summary>
        public const int HistoryItemRestoreHxSegmentNoAnswer = 10003;

        /// <summary>
        /// Восстанавливаем бронирование (переносим из Air сегмент). При конвертации из Air повторилась ошибка "Сервис * не доступен для класса *".
        /// </summary>
        public const int HistoryItemRestoreHxSegmentNoClassChange = 10004;
        
        /// <summary>
        /// Восстанавливаем бронирование (переносим из Air сегмент). При конвертации из Air не найден сегмент.
        /// </summary>
        public const int HistoryItemRestoreHxSegmentNoSegment = 10005;
        
        /// <summary>
        /// Восстанавливаем бронирование (переносим из Air сегмент). При конвертации из Air найден сегмент, но он оказался с другим классом.
        /// </summary>
        public const int HistoryItemRestoreHxSegmentWrongClass = 10006;
        
        /// <summary>
        /// Не смогли восстановить
        /// </summary>
        public const int HistoryEventRestoreHxSegmentNoSuccess = 10007;
        
        /// <summary>
        /// "Результат восстановления"
        /// </summary>
        public const int HistoryEventRestoreHxSegmentResult = 10008;

        /// <summary>
        /// "READY"
        /// </summary>
        public const int HistoryEventSendMirOk = 10010;
        
        /// <summary>
        /// "MUST LINKAGE"
        /// </summary>
        public const int HistoryEventSendMirNoLinkage = 10011;
        
        /// <summary>
        /// "Ошибка передачи"
        /// </summary>
        public const int HistoryEventSendMirError = 10012;
    }
}
