namespace EVDEFEN.SkyDesk.Chat.Enums
{
    /// <summary>
    /// Values follow declaration order from zero. Inserting a member shifts the numbers of all
    /// members after it.
    /// </summary>
    public enum CommandName
    {
        /// <summary>
        /// Добавить замечание к бронированию
        /// </summary>
        AddRemark,

        /// <summary>
        /// Пользовательская команда
        /// </summary>
        CustomAction,

        /// <summary>
        /// Расчет стоимости возврата рейсов
        /// </summary>
        ShowRefundInfo,

        /// <summary>
        /// Запуск возврата билетов
        /// </summary>
        Refund,

        /// <summary>
        /// Отображение истории сегментов
        /// </summary>
        ShowSegmentHistory,

        /// <summary>
        /// Load a booking by PNR
        /// </summary>
        LoadBooking,

        /// <summary>
        /// Show the booking's services
        /// </summary>
        ShowServices
    }
}
