/*
 * Starts and resumes chat sessions. StartAsync accepts only a LoadBooking form and resolves the
 * GDS for the PNR. It then opens an agent history session, loads the booking, links the booking to
 * the work item, and finds or creates the chat bound to that work item. If an earlier step fails,
 * StartAsync returns a form or error entry with an empty chat id. ContinueAsync picks the
 * processor for a later entry, builds the data context that processor declares it needs, and
 * assigns the chat's history session using that context.
 */
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.SkyDesk.Services.Exceptions;
using BrivoLio;
using EVDEFEN.Web.Services.Agent.History;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.SkyDesk.Services.Helpers;
using Microsoft.Extensions.Logging;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Services.Data;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Forms;
using EVDEFEN.SkyDesk.Chat.Forms.Data;
using BelbeRix.Web;

namespace EVDEFEN.SkyDesk.Chat.Services
{
    public class ChatHarnessService : IChatHarnessService
    {
        private readonly IBookingHelper _bookingHelper;
        private readonly IDataContextHelper _dataContextHelper;
        private readonly IChatEntryFactory _entryFactory;
        private readonly IAgentHistoryService _agentHistoryService;
        private readonly IChatRepository _chatRepository;
        private readonly IChatCommandHandler _commandHandler;
        private readonly IChatFormHandler _formHandler;
        private readonly IChatManager _chatManager;
        private readonly ILogger<ChatHarnessService> _logger;

        public ChatHarnessService(
            IBookingHelper bookingHelper,
            IDataContextHelper dataContextHelper,
            IChatEntryFactory entryFactory,
            IAgentHistoryService agentHistoryService,
            IChatRepository chatRepository,
            IChatCommandHandler commandHandler,
            IChatFormHandler formHandler,
            IChatManager chatManager,
            ILogger<ChatHarnessService> logger)
        {
            _bookingHelper = bookingHelper;
            _dataContextHelper = dataContextHelper;
            _entryFactory = entryFactory;
            _agentHistoryService = agentHistoryService;
            _chatRepository = chatRepository;
            _commandHandler = commandHandler;
            _formHandler = formHandler;
            _chatManager = chatManager;
            _logger = logger;
        }

        /// <summary>
        /// Guid.Empty as the chat id marks every outcome in which no chat was found or created.
        /// </summary>
        public async Task<(ChatEntry entry, Guid chatId)> StartAsync(ChatEntry entry, string userName, CancellationToken ct)
        {
            // A wrong entry type or form name is treated as a client error and raised as
            // ClientInputException, not answered with a retry form.
            if (entry.GetEntryType() != ChatEntryType.Form || entry is not ChatForm formEntry)
                throw new ClientInputException("Invalid start entry, ChatForm expected.");
            var formName = formEntry.GetName<FormName>();
            if (formName != FormName.LoadBooking)
                throw new ClientInputException("Invalid start Form, LoadBooking expected.");
            var formData = formEntry.GetData<LoadBookingFormData>();
            // User did not provide PNR (text) - ask again
            if (string.IsNullOrWhiteSpace(formData.Text) || !_bookingHelper.IsPnr(formData.Text))
            {
                var loadBookingForm = CreateLoadBookingForm("Please provide the PNR.", formData.Text, formData.Gds);
                return (loadBookingForm, Guid.Empty);
            }

            // We have PNR, but the user did not provide GDS - try to recognize GDS automatically by PNR
            var fastReadContext = _dataContextHelper.GetFastReadDataContext($"Start chat with {formData.Text}.", userName);

            // A GDS supplied by the user is used as is without checking; only None triggers
            // recognition.
            var gds = formData.Gds == GdsEnum.None
                ? await TryRecognizeGdsAsync(formData.Text, fastReadContext, ct).ConfigureAwait(false)
                : formData.Gds;
            if (gds == GdsEnum.None)
            {
                // PNR not found in any GDS --> ask user to provide correct PNR and GDS
                var loadBookingForm = CreateLoadBookingForm("PNR not found in the selected GDS. Please provide the correct PNR and GDS.", formData.Text, GdsEnum.None);
                return (loadBookingForm, Guid.Empty);
            }

            var refreshReadContext = _dataContextHelper.GetRefreshDataContext($"Start chat with {formData.Text}.", userName);
            // We have PNR and GDS - load the booking
            var workItem = await _agentHistoryService.CreateHistorySessionAsync(formData.Text, gds, refreshReadContext, userName, ct).ConfigureAwait(false);

            // Booking entry (or error event).
            var resultEntry = await ProcessLoadBookingAsync(gds, formData.Text, refreshReadContext, ct).ConfigureAwait(false);

            // If loading did not produce the loaded event, the retry form or error is returned
            // with an empty chat id, and no chat record is looked up or created.
            if (resultEntry.IsBookingLoaded() == false)
                return (resultEntry, Guid.Empty);

            var bookingLoadedEventData = resultEntry.GetData<BookingLoadedEventData>();
            // We set Main Item ID for work item after the booking is attached 
            if (workItem.MainItemId != bookingLoadedEventData.BookingId)
            {
                workItem.MainItemId = bookingLoadedEventData.BookingId;
                await workItem.SaveAsync(refreshReadContext, false, ct).ConfigureAwait(false);
            }

            // An existing chat for this work item is reused, and a new one is created only when
            // none is found, so a chat already bound to the work item keeps its id.
            var chatSession = await _chatRepository.FindByWorkItemAsync(refreshReadContext, workItem.GuidId, false, ct).ConfigureAwait(false)
                              ?? await _chatRepository.CreateChatAsync(refreshReadContext, userName, bookingLoadedEventData.BookingId, workItem.GuidId, ct).ConfigureAwait(false);

            return (resultEntry, chatSession.ChatId);
        }

        /// <summary>
        /// Message and Event entries have no processor and get a plain data context; unknown entry
        /// types are rejected as client input errors.
        /// </summary>
        public async Task<(IChatProcessor? processor, DataContext context)> ContinueAsync(ChatEntry entry, Repository.Data.Chat chat, string userName, CancellationToken ct)
        {
            IChatProcessor? entryHandler = entry.GetEntryType() switch
            {
                ChatEntryType.Command => _commandHandler.GetProcessor(entry),
                ChatEntryType.Form => _formHandler.GetProcessor(entry),
                ChatEntryType.Message => null,
                ChatEntryType.Event => null,
                _ => throw new ClientInputException("Unsupported request type: " + entry.Type)
            };
            // The processor's declared requirement picks the context: None gives a plain context,
            // WriteRequired a GDS write context and FreshReadRequired a refresh context. For
            // example, the LoadBooking form processor declares FreshReadRequired, so its entry is
            // processed with a refresh context.
            var context = (entryHandler?.ContextRequirement ?? GdsContextRequirement.None) switch
            {
                GdsContextRequirement.None => _dataContextHelper.GetDataContext($"Process {entry.GetEntryType()} of {chat.ChatId} chat.", userName),
                GdsContextRequirement.WriteRequired => _dataContextHelper.GetGdsWriteDataContext($"Process {entry.GetEntryType()} of {chat.ChatId} chat.", userName),
                GdsContextRequirement.FreshReadRequired => _dataContextHelper.GetRefreshDataContext($"Process {entry.GetEntryType()} of {chat.ChatId} chat.", userName),
                _ => throw new ArgumentOutOfRangeException(nameof(entryHandler.ContextRequirement)),
            };
            
            // The history session is assigned for every entry, including messages and events that
            // have no processor.
            await _chatManager.AssignHistorySessionAsync(chat, userName, context, false, ct).ConfigureAwait(false);

            return (entryHandler, context);
        }

        /// <summary>
        /// Recognizes the GDS from booking records already in the database. For example, three
        /// records that all share one GDS type give that type, while two records with different
        /// types give None, which StartAsync turns into a prompt for the correct PNR and GDS.
        /// </summary>
        private static async Task<GdsEnum> TryRecognizeGdsAsync(string pnr, DataContext context, CancellationToken ct)
        {
            var results = await GdsBooking.FindByPnrInDbAsync(context, pnr, false, ct).ConfigureAwait(false);

            return results.Count switch
            {
                0 => GdsEnum.None,
                1 => results[0].GdsType,
                _ => results.Select(x => x.GdsType).Distinct().Count() == 1 ? results.First().GdsType : GdsEnum.None,
            };
        }
        
        /// <summary>
        /// Unlike LoadBookingFormProcessor, every retry form from here keeps the given GDS, even
        /// after an exception, and the sync error text comes from LastSyncError.
        /// </summary>
        private async Task<ChatEntry> ProcessLoadBookingAsync(GdsEnum gds, string pnr, DataContext context, CancellationToken ct)
        {
            try
            {
                var booking = await GdsBooking.GetBookingAsync(context, gds, pnr, null, false, ct).ConfigureAwait(false);
                if (booking is null)
                    return CreateLoadBookingForm("PNR not found in the selected GDS. Please provide the correct PNR and GDS.", pnr, gds);

                return booking.SyncState switch
                {
                    SyncStateEnum.Synchronized => _entryFactory.CreateEvent(EventName.BookingLoaded, new BookingLoadedEventData(booking.Id)),
                    SyncStateEnum.NotExists => CreateLoadBookingForm("PNR not found in the selected GDS. Please provide the correct PNR and GDS.", pnr, gds),
                    _ => string.IsNullOrWhiteSpace(booking.LastSyncError)
                        ? _entryFactory.CreateErrorMessage($"Unable to load {pnr} reservation from {gds} (Synchronization state is {booking.SyncState}).")
                        : _entryFactory.CreateErrorMessage($"Unable to load {pnr} reservation from {gds}.{Environment.NewLine}{booking.LastSyncError}")
                };
            }
            catch (Exception ex)
            {
                // The exception is logged with the PNR and GDS and turned into a retry form, so
                // errors from the booking load do not propagate out of StartAsync.
                var error = Utils.GetOriginalExceptionMessage(ex);
                _logger.LogWarning("Unable to load {Pnr} ({Gds}) booking: {Message}", pnr, gds, error);

                return CreateLoadBookingForm("Unable to load PNR in the selected GDS. Please provide the correct PNR and GDS.", pnr, gds);
            }
        }
        /// <summary>
        /// Builds the pending LoadBooking form used for every prompt in this service, prefilled
        /// with the PNR and GDS.
        /// </summary>
        private ChatEntry CreateLoadBookingForm(string message, string pnr, GdsEnum gds)
        {
            return _entryFactory.CreateForm<LoadBookingFormData>(FormName.LoadBooking, new LoadBookingFormData { Message = message, Text = pnr, Gds = gds }, FormResult.Pending);
        }
    }
}
