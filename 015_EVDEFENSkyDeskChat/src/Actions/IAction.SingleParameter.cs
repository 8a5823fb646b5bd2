using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.SkyDesk.Chat.Forms.Data;

namespace EVDEFEN.SkyDesk.Chat.Actions;

/// <summary>
/// Performs actions for <see cref="FormData" /> objects, like flights search
/// </summary>
public interface IAction<in TData> where TData : FormData
{
    /// <summary>
    /// Performs the action.
    /// </summary>
    /// <param name="formData">Form data object to actualize with loaded data.</param>
    /// <param name="chatId">Chat session identifier.</param>
    /// <param name="bookingId">Booking identifier, if exists</param>
    /// <param name="context">User context.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>Result answer containing update form data and warnings.</returns>
    Task<ActionResultAnswer> HandleAsync(TData formData, Guid chatId, string? bookingId, DataContext context, CancellationToken ct);
}
