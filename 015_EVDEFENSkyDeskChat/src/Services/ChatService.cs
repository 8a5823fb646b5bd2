/*
 * Starts a chat from a LoadBooking form. It validates the entry, works out the GDS and office/PCC,
 * loads the booking, and then finds or creates the chat session for the agent work item. If the
 * input is insufficient or loading fails, it returns a pending LoadBooking form with a message,
 * and empty GUIDs, so the client can resubmit. On success it saves the WorkContext in the work
 * context store under a new work session ID and returns that ID with the chat ID.
 */
using Microsoft.Extensions.Logging;

using Newtonsoft.Json;

using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Helpers;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Services.Data;
using EVDEFEN.SkyDesk.Services._Common;
using EVDEFEN.SkyDesk.Services.Exceptions;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.Web.Services.Agent;


namespace EVDEFEN.SkyDesk.Chat.Services;

/// <inheritdoc cref="IChatService"/>
public class ChatService : IChatService
{
	private readonly IBookingHelper _bookingHelper;
	private readonly IDataContextHelper _dataContextHelper;
	private readonly EVDEFEN.SkyDesk.Chat.Entries.IChatEntryFactory _entryFactory;
	private readonly EVDEFEN.SkyDesk.Chat.Repository.IChatRepository _chatRepository;
	private readonly EVDEFEN.Web.Services.Agent.IAgentDataContextService _agentDataContextService;
	private readonly IGdsOfficeService _gdsOfficeService;
	private readonly IWorkContextStore _workContextStore;
	private readonly ILogger<ChatService> _logger;

	public ChatService(IBookingHelper bookingHelper, IDataContextHelper dataContextHelper, EVDEFEN.SkyDesk.Chat.Entries.IChatEntryFactory entryFactory, IChatRepository chatRepository, IAgentDataContextService agentDataContextService, IGdsOfficeService gdsOfficeService, IWorkContextStore workContextStore, ILogger<ChatService> logger)
	{
		_bookingHelper = bookingHelper;
		_dataContextHelper = dataContextHelper;
		_entryFactory = entryFactory;
		_chatRepository = chatRepository;
		_agentDataContextService = agentDataContextService;
		_gdsOfficeService = gdsOfficeService;
		_workContextStore = workContextStore;
		_logger = logger;
	}


	/// <inheritdoc cref="IChatService.StartAsync"/>
	public async Task<(
		EVDEFEN.SkyDesk.Chat.Entries.ChatEntry entry,
		Guid sessionId,
		Guid workSessionId
	)> StartAsync(EVDEFEN.SkyDesk.Chat.Entries.ChatEntry entry, string userName, CancellationToken ct)
	{
		// Only a ChatForm whose entry type is Form is accepted; anything else is a client input
		// error.
		if (entry.GetEntryType() != ChatEntryType.Form || entry as EVDEFEN.SkyDesk.Chat.Entries.ChatForm is not { } formEntry)
			throw new ClientInputException("Invalid start entry, ChatForm expected.");

		var formName = formEntry.GetName<FormName>();
		if (formName != FormName.LoadBooking)
			throw new ClientInputException("Invalid start form, LoadBooking expected.");

		var formData = formEntry.GetData<LoadBookingFormData>();
		// Text that is blank or not recognised as a PNR by the booking helper returns the form
		// with the user's original values.
		if (string.IsNullOrWhiteSpace(formData.Text) || !_bookingHelper.IsPnr(formData.Text))
		{
			// Chat bot cannot identify PNR in the message, user must select it (and can specify correct GDS)
			var formEntryError = CreateLoadBookingForm("Please provide the PNR.", formData.Text, formData.Gds, formData.Pcc);
			return (formEntryError, System.Guid.Empty, System.Guid.Empty);
		}

		var gds = formData.Gds;
		// A blank PCC becomes null. Any other PCC is trimmed and upper-cased, so " abc1 " becomes
		// "ABC1".
		var userPcc = string.IsNullOrWhiteSpace(formData.Pcc) ? null : formData.Pcc.Trim().ToUpperInvariant();
		string? dbPcc = null;

		// If GDS or PCC not set look up booking in DataBase
		if (gds == GdsEnum.Unknown || userPcc == null)
		{
			// The database is queried only when the GDS is unknown or no PCC was given. It uses a
			// short-lived fast-read context, which is disposed in the finally block.
			var dbContext = _dataContextHelper.GetFastReadDataContext("Start chat with " + formData.Text + ".", userName);
			try
			{
				// Find booking and get GDS and office/PCC from LastGdsSession if booking found in database
				var dbBooking = await _gdsOfficeService.FindGdsAndOfficeAsync(dbContext, formData.Text, gds, ct).ConfigureAwait(false);

				// A GDS chosen by the user wins over the database value. The database PCC is kept
				// apart from the user PCC, and both are passed to ApplyOffice.
				if (gds == GdsEnum.Unknown)
					gds = dbBooking.gds;
				dbPcc = dbBooking.pcc;
			}
			finally { await dbContext.DisposeAsync(); }
		}

		// The GDS is still unknown after the lookup, so the user is asked to pick one.
		if (gds == GdsEnum.Unknown)
		{
			// Cannot determine GDS - return form to select GDS, keep PCC from user input
			var formEntryError = CreateLoadBookingForm("Please select the GDS where this PNR was created.", formData.Text, GdsEnum.Unknown, userPcc);
			return (formEntryError, System.Guid.Empty, System.Guid.Empty);
		}

		var workSessionId = System.Guid.NewGuid();
		var workContext = new WorkContext(gds, formData.Text, userName, workSessionId, null, null, null, null);
		_logger.LogDebug("WorkContext for new chat session {ChatSessionId} is created: {WorkContext}", workSessionId, JsonConvert.SerializeObject(workContext, JsonConfig.Settings));

		// This GDS data context is used for loading the booking and for chat lookup or creation,
		// and it is disposed when the method returns.
		await using var dataContext = await _agentDataContextService.CreateGdsDataContextAsync(workContext, true, ct).ConfigureAwait(false);
		_gdsOfficeService.ApplyOffice(dataContext, gds, userPcc, dbPcc);

		var resultEntry = await ProcessLoadBookingAsync(formData.Text, gds, userPcc, dataContext, ct).ConfigureAwait(false);
		// Any result other than a BookingLoaded event, whether a form or an error message, is
		// returned without creating a session or storing the context.
		if (!resultEntry.IsBookingLoaded())
		{
			return (resultEntry, System.Guid.Empty, System.Guid.Empty);
		}

		// An existing chat for the same agent work item is reused. Otherwise a new chat is
		// created, tied to the booking ID from the BookingLoaded data.
		var chatSession = await _chatRepository.FindByWorkItemAsync(dataContext, workContext.AgentWorkItemId!.Value, false, ct).ConfigureAwait(false);
		if (chatSession == null)
		{
			var bookingLoadedEventData = resultEntry.GetData<Events.Data.BookingLoadedEventData>();
			chatSession = await _chatRepository.CreateChatAsync(dataContext, userName, bookingLoadedEventData.BookingId, workContext.AgentWorkItemId!.Value, ct).ConfigureAwait(false);
		}

		// The context is stored only after a successful load, so failed starts leave nothing in
		// the store.
		_workContextStore.Save(workSessionId, workContext);

		return (resultEntry, chatSession.ChatId, workSessionId);
	}

	private async Task<EVDEFEN.SkyDesk.Chat.Entries.ChatEntry> ProcessLoadBookingAsync(string pnr, GdsEnum gds, string? pcc, DataContext dataContext, CancellationToken ct)
	{
		try
		{
			var booking = await EVDEFEN.Travel.DataFabric.GdsBooking.GetBookingAsync(dataContext, gds, pnr, null, false, ct).ConfigureAwait(false);
			if (booking == null)
				return CreateLoadBookingForm("PNR not found in the selected GDS. Please provide the correct PNR and GDS.", pnr, gds, pcc);

			// Synchronized gives a BookingLoaded event and NotExists returns the form. Any other
			// state gives an error message, with LastSyncError added on a new line when it is
			// present.
			return booking.SyncState switch
			{
				SyncStateEnum.Synchronized => _entryFactory.CreateEvent(EventName.BookingLoaded, new Events.Data.BookingLoadedEventData(booking.Id)),
				SyncStateEnum.NotExists => CreateLoadBookingForm("The reservation is no longer available in the GDS.", pnr, gds, pcc),
				_ => string.IsNullOrWhiteSpace(booking.LastSyncError) ? _entryFactory.CreateErrorMessage($"Unable to load {pnr} reservation from {gds} (Synchronization state is {booking.SyncState}).") : _entryFactory.CreateErrorMessage($"Unable to load {pnr} reservation from {gds}.{System.Environment.NewLine}{booking.LastSyncError}"),
			};
		}
		catch (Exception ex)
		{
			// Exceptions from the load are logged and turned into a re-prompt form, so StartAsync
			// does not throw for a failed booking load.
			var error = Utils.GetOriginalExceptionMessage(ex);
			_logger.LogWarning("Unable to load {Pnr} ({Gds}) booking: {Message}", pnr, gds, error);

			return CreateLoadBookingForm("Unable to load PNR in the selected GDS. Please provide the correct PNR and GDS.", pnr, gds, pcc);
		}
	}

	/// <summary>
	/// The form is always created as Pending, which is why GetChatHistoryAsync later hides
	/// unanswered forms.
	/// </summary>
	private EVDEFEN.SkyDesk.Chat.Entries.ChatEntry CreateLoadBookingForm(string message, string? pnr, GdsEnum gds, string? pcc = null)
	{
		return _entryFactory.CreateForm(FormName.LoadBooking, new LoadBookingFormData
		{
			Message = message,
			Text = pnr,
			Gds = gds,
			Pcc = pcc
		}, FormResult.Pending);
	}
}
