using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Chat.Commands.Data
{
    /// <summary>
    /// Данные для команды кастомного действия
    /// </summary>
    public class CustomActionCommandData
    {
        /// <summary>
        /// Идентификатор команды
        /// </summary>
        [JsonProperty("actionId")]
        public required string ActionId { get; init; }
    }
}
