namespace EVDEFEN.SkyDesk.Chat.Enums
{
    /// <summary>
    /// Результаты заполнения формы в чате.
    /// </summary>
    public enum FormResult
    {
        /// <summary>
        /// Форма отправлена на LLM, но еще не обработана.
        /// </summary>
        Pending,

        /// <summary>
        /// Форма заполнена отменена.
        /// </summary>
        Cancel,

        /// <summary>
        /// Форма заполнена и отправлена.
        /// </summary>
        Submit
    }
}
