using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Chat.Commands.Data
{
    /// <summary>
    /// Данные для команды возврата билетов
    /// </summary>
    public sealed class RefundCommandData
    {
        /// <summary>
        /// Идентификатор сообщения из const значения
        /// </summary>
        [JsonProperty("messageId")]
        public long MessageId { get; init; }

        /// <summary>
        /// Массив идентификаторов билетов
        /// </summary>
        [JsonProperty("ticketNumbers")]
        public string[] TicketNumbers { get; init; }=[];
    }
}
