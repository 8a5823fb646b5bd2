/*
 * Handles the LoadBooking command. It reads the PNR from the entry's LoadBookingCommandData, looks
 * the booking up through IBookingService, and answers with either an error message or a
 * BookingLoaded event that carries the booking id.
 */
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Actions;
using EVDEFEN.SkyDesk.Chat.Commands.Data;
using EVDEFEN.SkyDesk.Chat.Commands.Processors;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Commands.Processors;

/// <summary>
/// Loads booking and places it to current chat session
/// </summary>
public class LoadBookingCommandProcessor : IChatCommandProcessor
{
    private readonly IBookingService _bookingService;
    private readonly IChatEntryFactory _entryFactory;

    public LoadBookingCommandProcessor(
        IBookingService bookingService,
        IChatEntryFactory entryFactory)
    {
        _bookingService = bookingService;
        _entryFactory = entryFactory;
    }

    /// <summary>
    /// Metadata for this command: it is not a quick command, has no icon and needs no GDS session.
    /// </summary>
    public Enums.CommandName Name => Enums.CommandName.LoadBooking;

    public string Title => "Load booking";

    public bool IsQuickCommand => false;

    public string Icon => string.Empty;

    public bool NeedGdsSession => false;

    public async Task<ChatEntry> HandleAsync(ChatEntry entry, Guid chatId, WorkContext workContext, string? bookingId, DataContext context, CancellationToken ct)
    {
        var commandData = entry.GetData<LoadBookingCommandData>();

        var booking = await _bookingService.FindAsync(commandData.Pnr, context, ct).ConfigureAwait(false);

        // When no booking matches the PNR, the answer is an error message entry, not an exception,
        // and its text comes from MessageHelper.
        if (booking == null)
        {
            return _entryFactory.CreateErrorMessage(Messages.Helpers.MessageHelper.GetPnrNotFoundMessage(commandData.Pnr));
        }

        // The event carries the booking's Id, not the PNR it was found by.
        return _entryFactory.CreateEvent(Enums.EventName.BookingLoaded, new BookingLoadedEventData(booking.Id));
    }
}
