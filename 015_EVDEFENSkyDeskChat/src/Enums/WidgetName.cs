using EVDEFEN.SkyDesk.Chat.Attributes;
using EVDEFEN.SkyDesk.Chat.Messages.Data;

namespace EVDEFEN.SkyDesk.Chat.Enums
{
    /// <summary>
    /// Имена виджетов, которые могут отображаться в чате.
    /// </summary>
    public enum WidgetName
    {
        /// <summary>
        /// Информация по возможности возврата рейсов
        /// </summary>
        [WidgetData(typeof(RefundInfoMessageData))]
        RefundInfo,

        /// <summary>
        /// Результат возврата билетов
        /// </summary>
        [WidgetData(typeof(RefundResultMessageData))]
        RefundResult,

        /// <summary>
        /// История сегментов
        /// </summary>
        [WidgetData(typeof(SegmentHistoryMessageData))]
        SegmentHistory,

        [WidgetData(typeof(ServicesMessageData))]
        Services
    }
}
