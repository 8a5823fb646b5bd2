using EVDEFEN.SkyDesk.Chat.Enums;

namespace EVDEFEN.SkyDesk.Chat.Entries
{
    /// <summary>
    /// Фабрика для создания записей чата.
    /// </summary>
    public interface IChatEntryFactory
    {
        /// <summary>
        /// Создает ChatCommand - запрос на выполнение действия в workflow чата.
        /// </summary>
        /// <param name="name">Имя команды из перечисления CommandName</param>
        /// <returns>ChatEntry типа Command.</returns>
        ChatEntry CreateCommand(CommandName name);

        /// <summary>
        /// Создает ChatCommand с данными - запрос на выполнение действия в workflow чата.
        /// </summary>
        /// <typeparam name="TData">Тип CommandData</typeparam>
        /// <param name="name">Имя команды из перечисления CommandName</param>
        /// <param name="data">Данные команды в зависимости от её типа.</param>
        /// <returns>ChatEntry типа Command.</returns>
        ChatEntry CreateCommand<TData>(CommandName name,TData data);

        /// <summary>
        /// Создает ChatForm - запрос на заполнение формы в workflow чата.
        /// </summary>
        /// <param name="name">Имя формы из перечисления FormName</param>
        /// <param name="data">Данные формы.</param>
        /// <param name="result">Результат заполнения формы.</param>
        /// <returns>ChatEntry типа Form.</returns>
        ChatEntry CreateForm<TData>(FormName name,TData data,FormResult result);

        /// <summary>
        /// Создает форму ChatForm с данными по умолчанию.
        /// </summary>
        /// <param name="name">The name of the form to create. Must be a valid <see cref="FormName"/> value.</param>
        /// <returns>A <see cref="ChatEntry"/> instance representing the newly created form.</returns>
        ChatEntry CreateForm(FormName name);

        /// <summary>
        /// Creating of chat message
        /// </summary>
        /// <typeparam name="TData">Тип CommandData</typeparam>
        /// <param name="name">Имя сообщения из перечисления MessageName</param>
        /// <param name="data">Данные сообщения.</param>
        /// <returns>ChatEntry типа Message.</returns>
        ChatEntry CreateMessage<TData>(MessageName name,TData data);

        /// <summary>
        /// Создает ChatEvent - информационное событиев workflow чата.
        /// </summary>
        /// <typeparam name="TData">Тип EventData</typeparam>
        /// <param name="name">Имя события из перечисления EventName</param>
        /// <param name="data">Данные события в зависимости от его типа.</param>
        /// <returns>ChatEntry типа Event.</returns>
        ChatEntry CreateEvent<TData>(EventName name,TData data);

        /// <summary>
        /// Создает ChatEvent с общим типом - сообщением о работе LLM.
        /// </summary>
        /// <param name="text">Текст сообщения.</param>
        /// <returns>ChatEntry типа Event.</returns>
        ChatEntry CreateGeneralMessage(string text);

        /// <summary>
        /// Создает ChatEvent с типом ошибки - сообщением о работе LLM.
        /// </summary>
        /// <param name="text">Текст сообщения.</param>
        /// <returns>ChatEntry типа Event.</returns>
        ChatEntry CreateErrorMessage(string text);

        /// <summary>
        /// Создает виджет для отображения в окне чата.
        /// </summary>
        /// <typeparam name="TData">Тип данных в зависимости от типа виджета</typeparam>
        /// <param name="name">Имя виджета из перечисления WidgetName</param>
        /// <param name="data">Данные виджета</param>
        /// <returns>ChatEntry типа Widget.</returns>
        ChatEntry CreateWidget<TData>(WidgetName name,TData data);
    }
}
