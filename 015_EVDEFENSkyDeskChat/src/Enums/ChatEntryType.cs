using System.Runtime.Serialization;

namespace EVDEFEN.SkyDesk.Chat.Enums
{
    /// <summary>
    /// Типы записей в чате.
    /// </summary>
    [DataContract]
    public enum ChatEntryType
    {
        /// <summary>
        /// Запрос на выполнение действия в workflow чата.
        /// </summary>
        [EnumMember]
        Command,

        /// <summary>
        /// Запрос на заполнение формы в workflow чата.
        /// </summary>
        [EnumMember]
        Form,

        /// <summary>
        /// Сообщение в чате.
        /// </summary>
        [EnumMember]
        Message,

        /// <summary>
        /// Информационное событие в workflow чата.
        /// </summary>
        [EnumMember]
        Event,

        /// <summary>
        /// Виджет для отображения в окне чата.
        /// </summary>
        [EnumMember]
        Widget
    }
}
