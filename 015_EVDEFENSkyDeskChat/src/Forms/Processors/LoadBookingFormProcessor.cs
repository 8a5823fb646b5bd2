/*
 * Handles the LoadBooking chat form by turning a PNR, and optionally a GDS, into one of three
 * results: a BookingLoaded event, a pending LoadBooking form asking the user to correct their
 * input, or an error message. It declares that it needs a fresh-read GDS context. When a GDS is
 * chosen, the lookup is GDS-specific and the booking's sync state decides the outcome. Otherwise
 * the PNR alone is looked up, and the user is asked for the GDS when nothing is found.
 */
using Microsoft.Extensions.Logging;
using BelbeRix.Web;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Services.Data;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Forms.Processors
{
    public sealed class LoadBookingFormProcessor(
        ILogger<LoadBookingFormProcessor> logger,
        IBookingHelper bookingHelper,
        IBookingService bookingService,
        IChatEntryFactory entryFactory) : IChatFormProcessor
    {
        public FormName Name => FormName.LoadBooking;
        public GdsContextRequirement ContextRequirement => GdsContextRequirement.FreshReadRequired;
        public bool NeedGdsSession => true;

        public async Task<ChatEntry> HandleAsync(ChatEntry entry, Guid chatId, WorkContext workContext, string? bookingId, DataContext context, CancellationToken ct)
        {
            // An entry that is not a ChatForm is rejected with an exception, not answered with a
            // retry form.
            if (entry is not ChatForm form)
                throw new Exception("Invalid entry, ChatForm expected.");

            var formData = form.GetData<LoadBookingFormData>();
            // Empty text and text the booking helper does not accept as a PNR both get the same
            // prompt, which keeps whatever the user typed and chose.
            if (string.IsNullOrWhiteSpace(formData.Text))
                return CreateForm("Please provide the PNR.", formData.Text, formData.Gds);

            if (!bookingHelper.IsPnr(formData.Text))
                return CreateForm("Please provide the PNR.", formData.Text, formData.Gds);

            // In the GDS-specific branch, a missing booking or an exception resets the GDS to None
            // on the returned form so the user picks it again, while NotExists keeps the selected
            // GDS.
            if (formData.Gds != GdsEnum.None)
            {
                try
                {
                    var booking = await bookingService.FindAsync(formData.Text, formData.Gds, context, ct).ConfigureAwait(false);
                    if (booking is null)
                        return CreateForm("PNR not found in the selected GDS. Please provide the correct PNR and GDS.", formData.Text, GdsEnum.None);

                    // Only Synchronized yields the loaded event. Every other state except
                    // NotExists becomes an error message that includes the booking's sync error
                    // when present, or the state name when that error is blank.
                    return booking.SyncState switch
                    {
                        SyncStateEnum.Synchronized => entryFactory.CreateEvent(EventName.BookingLoaded, new BookingLoadedEventData(booking.Id)),
                        SyncStateEnum.NotExists => CreateForm("PNR not found in the selected GDS. Please provide the correct PNR and GDS.", formData.Text, formData.Gds),
                        _ => string.IsNullOrWhiteSpace(booking.SyncError)
                            ? entryFactory.CreateErrorMessage($"Unable to load {formData.Text} reservation from {formData.Gds} (Synchronization state is {booking.SyncState}).")
                            : entryFactory.CreateErrorMessage($"Unable to load {formData.Text} reservation from {formData.Gds}.{Environment.NewLine}{booking.SyncError}")
                    };
                }
                catch (Exception ex)
                {
                    // The underlying exception message is logged as a warning but not shown; the
                    // user gets a retry form instead.
                    var error = Utils.GetOriginalExceptionMessage(ex);
                    logger.LogWarning("Unable to load {Pnr}, {formData.Gds} booking: {Message}", formData.Text, formData.Gds, error);

                    return CreateForm("Unable to load PNR in the selected GDS. Please provide the correct PNR and GDS.", formData.Text, GdsEnum.None);
                }
            }

            // With no GDS chosen, the booking is looked up by PNR alone and its sync state is not
            // checked, so any booking found produces the loaded event; a miss asks the user to
            // select the GDS.
            try
            {
                var booking = await bookingService.FindAsync(formData.Text, context, ct).ConfigureAwait(false);

                return booking is null
                    ? CreateForm("Please select the GDS where this PNR was created.", formData.Text, formData.Gds)
                    : entryFactory.CreateEvent(EventName.BookingLoaded, new BookingLoadedEventData(booking.Id));
            }
            catch (Exception ex)
            {
                // Unlike the GDS branch, a failure here ends with an error message that shows the
                // underlying error text instead of a retry form.
                var error = Utils.GetOriginalExceptionMessage(ex);
                logger.LogWarning("Unable to load {Pnr} booking: {Message}", formData.Text, error);

                return entryFactory.CreateErrorMessage($"Unable to load {formData.Text} reservation:{Environment.NewLine}{error}");
            }
        }

        /// <summary>
        /// Every retry form is a pending LoadBooking form carrying the prompt and echoing back the
        /// PNR and GDS so they come prefilled.
        /// </summary>
        private ChatEntry CreateForm(string message, string pnr, GdsEnum gds)
        {
            return entryFactory.CreateForm<LoadBookingFormData>(Name, new LoadBookingFormData { Message = message, Text = pnr, Gds = gds }, FormResult.Pending);
        }
    }
}
