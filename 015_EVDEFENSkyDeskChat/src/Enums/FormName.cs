using EVDEFEN.SkyDesk.Chat.Attributes;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using EVDEFEN.SkyDesk.Chat.Services.Data;

namespace EVDEFEN.SkyDesk.Chat.Enums
{
    /// <summary>
    /// Имена форм, которые могут отображаться в чате.
    /// </summary>
    public enum FormName
    {
        /// <summary>
        /// Добавить замечание к бронированию
        /// </summary>
        [FormData(typeof(AddRemarkFormData))]
        AddRemark,

        /// <summary>
        /// Загрузить бронирование
        /// </summary>
        [FormData(typeof(LoadBookingFormData))]
        LoadBooking
    }
}
