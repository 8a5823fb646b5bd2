using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Eltatra.Exceptions;

/// <summary>
/// Carries the booking along with the Eltatra error so a caller can tell whether the booking has
/// to be recreated after a payment failure.
/// </summary>
public class NdcPaymentException(string message, string eltatraError, string action, GdsBooking booking)
    : ApplicationException(message)
{
    /// <summary>
    /// Ошибка Eltatra.
    /// </summary>
    public string EltatraError { get; set; } = eltatraError;

    /// <summary>
    /// Метод Eltatra API, в котором произошла ошибка.
    /// </summary>
    public string Action { get; set; } = action;

    /// <summary>
    /// Бронирование. Если указано, что для бронирования признак, что бронирование "грязное" - "Dirty = true",
    /// то после исправления ошибки бронь необходимо пересоздавать.
    /// </summary>
    public GdsBooking Booking { get; set; } = booking;
}
