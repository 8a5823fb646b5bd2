using EVDEFEN.SkyDesk.Chat.Enums;

namespace EVDEFEN.SkyDesk.Chat.Forms
{
    /// <summary>
    /// Описывает обработчик формы чата
    /// </summary>
    public interface IChatFormProcessor: Entries.IChatProcessor
    {
        /// <summary>
        /// Gets command name
        /// </summary>
        FormName Name { get;}
    }
}
