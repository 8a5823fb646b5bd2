using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Событие истории неизвестного типа
    /// </summary>
    public class HistoryItemUnknown : HistoryItemBase
    {
        /// <inheritdoc />
        public HistoryItemUnknown() : base(0, WorkHistoryItemClassEnum.Unclassified)
        {
        }

        /// <inheritdoc />
        public HistoryItemUnknown(int number, WorkHistoryItemClassEnum eventClass, SpecialIndicatorEnum specialIndicator = SpecialIndicatorEnum.None) : base(number, eventClass, specialIndicator)
        {
        }

        /// <summary>
        /// Отобразить заголовок события,
        /// который покажется в списке событий,
        /// а так же в заголовке при открытии
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Uses only the event number, so it works for any payload, including one no typed
            // class can read.
            return $"Unknown history record (#{historyEvent.EventNumber}). An update of the web interface is required.";
        }

        /// <summary>
        /// Отобразить более подробную информацию о событии
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Also covers a null historyEvent, not just a missing payload.
            if (historyEvent?.Data == null) return null;

            // A raw JSON payload is printed indented with the same converters as ShowSettings; a
            // null converter list becomes an empty array.
            if (historyEvent.Data is JToken jToken) return jToken.ToString(Formatting.Indented, JsonHelper.ShowSettings.Converters?.ToArray() ?? Array.Empty<JsonConverter>());

            // Any other payload is serialized with the same ShowSettings, so both paths give
            // comparable output.
            return JsonHelper.ObjectToJson(historyEvent.Data, JsonHelper.ShowSettings);
        }
    }
}
