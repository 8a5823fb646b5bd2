using System;

namespace EVDEFEN.SkyDesk.Chat.Enums
{
    /// <summary>
    /// Имена событий, которые могут возникать в чате.
    /// </summary>
    public enum EventName
    {
        /// <summary>
        /// Бронирование загружено.
        /// </summary>
        BookingLoaded,

        /// <summary>
        /// Action started
        /// </summary>
        ActionStarted,

        /// <summary>
        /// Remark added
        /// </summary>
        RemarkAdded
    }
}
