namespace EVDEFEN.Web.TravelClient.Models.Support
{
    /// <summary>
    /// Тип элемента timeline
    /// </summary>
    public enum SupportHistoryItemTypeEnum
    {
        /// <summary>
        /// Обращение было создано
        /// </summary>
        IssueCreated,

        /// <summary>
        /// Сообщение в диалоге
        /// </summary>
        Message,

        /// <summary>
        /// Ответственный был изменен
        /// </summary>
        ResponsibleChange,

        /// <summary>
        /// Категория была изменена
        /// </summary>
        CategoryChange,

        /// <summary>
        /// Статус был изменен
        /// </summary>
        StatusChanged,
    }
}
