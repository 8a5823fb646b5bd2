/*
 * Exposes the authorized chat HTTP endpoints for starting a chat, sending entries, managing work
 * sessions, and reading history, commands, actions and widgets. PreprocessRequestAsync turns each
 * request into a chat entry by running the filter pipeline; for a plain message it substitutes the
 * AI service's response. ProcessEntryAsync then routes commands and forms to their processors and
 * echoes messages and events back. Work contexts live in _workContextStore between requests, keyed
 * by work session id. StartSessionAsync saves one, ProcessEntryAsync reuses or rebuilds it and
 * saves it again, and EndSessionAsync takes it out and runs GDS cleanup. Each endpoint opens its
 * own fast-read data context and disposes it when done.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using EVDEFEN.SkyDesk.API.Controllers;
using EVDEFEN.SkyDesk.Chat;
using EVDEFEN.SkyDesk.Chat.AI;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Filters;
using EVDEFEN.SkyDesk.Chat.Forms;
using EVDEFEN.SkyDesk.Chat.Helpers;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Services;
using EVDEFEN.SkyDesk.Chat.Services.Data;
using EVDEFEN.SkyDesk.Services.Exceptions;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.SchemeInstances;
using EVDEFEN.Processor.Actions;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Interfaces;
using EVDEFEN.Web.Services.Agent.Processor;
using FormName = EVDEFEN.SkyDesk.Chat.Enums.FormName;
using MessageName = EVDEFEN.SkyDesk.Chat.Enums.MessageName;

namespace EVDEFEN.SkyDesk.API.Controllers;

/// <summary>
/// Provides API for related to chat bot.
/// </summary>
[Authorize]
[ApiController]
[Route("api/v1/chats")]
public sealed class ChatController : BaseApiController
{
	/// <summary>
	/// Item returned by GetCommands for each quick command processor; Name holds the processor's
	/// Name converted with ToString.
	/// </summary>
	private record CommandListItemDto(string Name, string Title, string Icon);

	private readonly IEntryFilterPipeline _entryFilterPipeline;
	private readonly IChatEntryFactory _entryFactory;
	private readonly IChatHistoryService _chatHistoryService;
	private readonly IAiService _aiService;
	private readonly ISchemeInstanceService _schemeInstanceService;
	private readonly IChatService _chatService;
	/// <summary>
	/// All registered command processors; GetCommands reads them and keeps those with
	/// IsQuickCommand set.
	/// </summary>
	private readonly IEnumerable<IChatCommandProcessor> _processors;
	private readonly IChatRepository _chatRepository;
	private readonly IDataContextHelper _dataContextHelper;
	private readonly IAgentHistoryService _agentHistoryService;
	private readonly IChatCommandHandler _commandHandler;
	private readonly IChatFormHandler _formHandler;
	private readonly IAgentDataContextService _agentDataContextService;
	private readonly IGdsOfficeService _gdsOfficeService;
	/// <summary>
	/// Holds WorkContext objects between requests, keyed by work session id; StartSessionAsync and
	/// ProcessEntryAsync write to it, and EndSessionAsync removes entries with Take.
	/// </summary>
	private readonly IWorkContextStore _workContextStore;
	private readonly ILogger<ChatController> _logger;

	/// <summary>
	/// Message id placed in responses that have no stored history message, as in StartChatAsync and
	/// CreateLoadBookingResponse.
	/// </summary>
	private const int UndefinedMessageId = 0;

	public ChatController(IEntryFilterPipeline entryFilterPipeline, IChatEntryFactory entryFactory,
		IChatHistoryService chatHistoryService, IAiService aiService, ISchemeInstanceService schemeInstanceService, IChatService chatService,
		IEnumerable<IChatCommandProcessor> processors, IChatRepository chatRepository,
		IDataContextHelper dataContextHelper, IAgentHistoryService agentHistoryService,
		IChatCommandHandler commandHandler, IChatFormHandler formHandler,
		IAgentDataContextService agentDataContextService,
		IGdsOfficeService gdsOfficeService, IWorkContextStore workContextStore,
		ILogger<ChatController> logger) : base(dataContextHelper)
	{
		_entryFilterPipeline = entryFilterPipeline;
		_entryFactory = entryFactory;
		_chatHistoryService = chatHistoryService;
		_aiService = aiService;
		_schemeInstanceService = schemeInstanceService;
		_chatService = chatService;
		_processors = processors;
		_chatRepository = chatRepository;
		_agentHistoryService = agentHistoryService;
		_commandHandler = commandHandler;
		_formHandler = formHandler;
		_agentDataContextService = agentDataContextService;
		_gdsOfficeService = gdsOfficeService;
		_workContextStore = workContextStore;
		_logger = logger;
		_dataContextHelper = dataContextHelper;
	}

	/// <summary>
	/// Handles a new user message by routing it to the appropriate handler.
	/// </summary>
	/// <param name="request">The incoming chat entry requestwith a type and payload.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The response <see cref="ChatEntry"/> representing the result.</returns>
	/// <exception cref="ClientInputException">If the entry type is unsupported.</exception>
    [HttpPost]
	public async Task<ActionResult<ChatResponse>> StartChatAsync([FromBody] ChatRequest request, CancellationToken ct)
	{
		// Uses the overload with an empty chat id and no booking id because no chat exists yet, so
		// a plain message goes to the AI service without chat context.
		var chatEntry = await PreprocessRequestAsync(request, ct).ConfigureAwait(false);

        // Any non-form entry after preprocessing does not start a chat, including an AI response
        // that is a command or message. The client gets a pending LoadBooking form asking for the
        // PNR, with empty chat and session ids.
        if (chatEntry.GetEntryType() != EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Form)
        {
            var loadBookingResponse = CreateLoadBookingResponse("Please provide the PNR.", string.Empty, BrivoLio.GdsEnum.Unknown, _entryFactory);
			return Ok(loadBookingResponse);
        }

        // Only a form entry reaches the chat service, which returns the response entry together
        // with the chat id and work session id that the client uses from then on.
        var (responseChatEntry, chatId, workSessionId) = await _chatService
			.StartAsync(chatEntry, CurrentUserName, ct).ConfigureAwait(false);
        
        // Carries UndefinedMessageId because this path appends nothing to history and so has no
        // message id.
        var response = new ChatResponse(responseChatEntry, UndefinedMessageId, chatId, workSessionId);
		return Ok(response);
	}

	/// <summary>
	/// Handles a new user message by routing it to the appropriate handler.
	/// </summary>
	/// <param name="chatId">The unique chat identifier.</param>
	/// <param name="request">The incoming chat entry requestwith a type and payload.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The response <see cref="ChatEntry"/> representing the result.</returns>
	/// <exception cref="ClientInputException">If the entry type is unsupported.</exception>
	[HttpPost("{chatId:guid}/entries")]
	public async Task<ActionResult<ChatResponse>> SendEntryAsync([FromRoute] Guid chatId, [FromBody] ChatRequest request, CancellationToken ct)
	{
		// This one fast-read context serves the history writes and the chat lookup. When no GDS
		// session is needed it also serves the handling itself, and the finally block disposes it
		// whether handling succeeds or throws.
		var fastReadContext = _dataContextHelper.GetFastReadDataContext($"Process chat {request.Type} of {chatId} chat.", CurrentUserName);
		try
		{
			// Append request to history
			_logger.LogDebug("Append chat request to history: Type={Type}, Name={Name}, Data={Data}",
				request.Type, request.Name, request.GetDataAsJson());
			// The raw request is stored before preprocessing, so history keeps what the client
			// sent even if the AI step or handling throws later; the response is appended only
			// when handling succeeds.
			await _chatRepository.AppendMessageAsync(fastReadContext, chatId, request.Name, request.GetEntryType(),
				request.GetAsJson(), ChatMessageDirection.Request, DateTime.UtcNow, null, CurrentUserName, request.SessionId, ct)
				.ConfigureAwait(false);

			// Supplies the booking id used by the AI service and processors, and the work item id
			// used to build the work context.
			var chat = await _chatRepository.GetChatAsync(fastReadContext, chatId, false, ct).ConfigureAwait(false);

			// Handle the request
			var chatEntry = await PreprocessRequestAsync(request, chat.ChatId, chat.BookingId, ct).ConfigureAwait(false);
			// WorkItemId is read with .Value, so a chat without a work item raises
			// InvalidOperationException here, after the request is already in history.
			var response = await ProcessEntryAsync(chatEntry, chat, request.SessionId, chat.WorkItemId!.Value, fastReadContext, ct).ConfigureAwait(false);

			// Append response to history
			_logger.LogDebug("Append chat response to history: Type={Type}, Name={Name}, Data={Data}",
				response.Type, response.Name, response.GetDataAsJson());
			// The response is stored with its own Created time and no user name, unlike the
			// request. The returned ChatMessageId goes into the ChatResponse, and GetWidgetAsync
			// later uses it as messageId.
			var chatMessage = await _chatRepository.AppendMessageAsync(fastReadContext, chat.ChatId, response.Name,
				response.GetEntryType(), response.GetAsJson(), ChatMessageDirection.Response, response.Created, null,
				null, request.SessionId, ct).ConfigureAwait(false);

			// Wrap into ChatResponse
			var chatResponse = new ChatResponse(response, chatMessage.ChatMessageId, chat.ChatId, request.SessionId);

			// Handle specific data for widgets
			if (response.GetEntryType() == EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Widget)
			{
				// For widgets, the Data sent to the client is rebuilt by WidgetChatDataHelper from
				// the widget name and data; the history row keeps the full response JSON appended
				// above.
				chatResponse.Data = WidgetChatDataHelper.GetChatData(response.Name, response.Data);
			}

			return Ok(chatResponse);
		}
		finally
		{
			if (fastReadContext is not null)
				await fastReadContext.DisposeAsync();
		}
	}

	/// <summary>
	/// Handles <see cref="ChatRequest"/> to a <see cref="ChatEntry"/>.
	/// </summary>
	/// <param name="chatEntry">The request entry.</param>
	/// <param name="chat">The chat details.</param>
	/// <param name="sessionId">The unique session identifier.</param>
	/// <param name="workItemId">The unique work item identifier.</param>
	/// <param name="fastReadContext">The database access context.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The response chat entry.</returns>
	/// <exception cref="ClientInputException">If input message is not valid.</exception>
	private async Task<ChatEntry> ProcessEntryAsync(ChatEntry chatEntry, EVDEFEN.SkyDesk.Chat.Repository.Data.Chat chat, Guid sessionId, Guid workItemId,
		DataFabric.DataContext fastReadContext, CancellationToken ct)
	{
		// A LoadBooking form sent into an existing chat is not processed. It is answered with a
		// general message telling the user to open a new chat for another PNR, and no work context
		// or data context is created.
		if (chatEntry.GetEntryType() == EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Form && chatEntry.GetName<FormName>() == FormName.LoadBooking)
			return _entryFactory.CreateGeneralMessage("Select \"New chat\" to start conversation with another PNR.");

		// Commands and forms get a processor from their handler, while messages and events get
		// none and are later returned unchanged. Any other type is rejected as client input before
		// any context is built.
		var entryHandler = chatEntry.GetEntryType() switch
		{
			EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Command => _commandHandler.GetProcessor(chatEntry),
			EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Form => _formHandler.GetProcessor(chatEntry),
			EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Message or EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Event =>
				null as IChatProcessor,
			_ => throw new ClientInputException($"Unsupported request type: {chatEntry.Type}"),
		};

		// A null handler (message or event) counts as not needing a GDS session.
		var needGdsSession = entryHandler?.NeedGdsSession == true;
		// For a GDS entry, the stored context for sessionId is reused, so state from earlier
		// entries in the same work session carries over. If nothing is stored, or no GDS session
		// is needed, a fresh context is built from the chat's work item.
		var workContext = needGdsSession ?
			_workContextStore.Get(sessionId) ?? await BuildWorkContextFromChatAsync(workItemId.ToString(), sessionId, fastReadContext, ct).ConfigureAwait(false) :
			await BuildWorkContextFromChatAsync(workItemId.ToString(), sessionId, fastReadContext, ct).ConfigureAwait(false);

		// Only GDS entries get a data context of their own; all others run on the caller's
		// fast-read context, which SendEntryAsync keeps ownership of and disposes.
		var dataContext = needGdsSession
			? await _agentDataContextService.CreateGdsDataContextAsync(workContext, readWithoutLock: false, ct).ConfigureAwait(false)
			: fastReadContext;

		try
		{			
			// The booking's office is applied to the GDS data context before the processor runs.
			// Afterwards the context is saved back to the store, but only for a non-empty session
			// id and only if handling did not throw.
			if (needGdsSession)
				await _gdsOfficeService.ApplyBookingOfficeAsync(dataContext, fastReadContext, workContext.Gds, chat.BookingId, ct).ConfigureAwait(false);
			
			// Handle request
			var response = chatEntry.GetEntryType() switch
			{
				EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Command => await entryHandler.HandleAsync(chatEntry, chat.ChatId,
					workContext, chat.BookingId, dataContext, ct).ConfigureAwait(false),
				EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Form => await entryHandler.HandleAsync(chatEntry, chat.ChatId,
					workContext, chat.BookingId, dataContext, ct).ConfigureAwait(false),
				EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Message or EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Event => chatEntry,
				_ => throw new ClientInputException($"Unsupported request type: {chatEntry.Type}"),
			};

			// Save agent context
			if (needGdsSession && sessionId != Guid.Empty)
				_workContextStore.Save(sessionId, workContext);

			// For messages and events the response is the preprocessed entry itself, which for a
			// client message is the AI service's response.
			return response;
		}
		finally
		{
			// Disposes only the GDS data context created above; when no GDS session is needed,
			// dataContext is the caller's fast-read context and must stay open.
			if (needGdsSession && dataContext is not null)
				await dataContext.DisposeAsync();
		}
	}

	/// <summary>
	/// Starts a new work session by building a new context.
	/// </summary>
	/// <param name="chatId">The chat identifier.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The result.</returns>
	[HttpPost("{chatId:guid}/sessions")]
	public async Task<IActionResult> StartSessionAsync([FromRoute] Guid chatId, CancellationToken ct)
	{
		var context = GetFastReadDataContext($"Start work session for {chatId} chat.");
		try
		{
			var chat = await _chatRepository.GetChatAsync(context, chatId, false, ct).ConfigureAwait(false);

			// Each call generates a new id and stores a new context, so two calls leave two
			// sessions. The client has to send this id as SessionId on later entries for
			// ProcessEntryAsync to find the context.
			var workSessionId = Guid.NewGuid();
			var workContext = await BuildWorkContextFromChatAsync(chat.WorkItemId!.ToString(), workSessionId, context, ct).ConfigureAwait(false);
			_workContextStore.Save(workSessionId, workContext);
			_logger.LogDebug("Started work session {SessionId} for chat {ChatId} (user {UserName})", workSessionId, chatId, CurrentUserName);
			return Ok(new { ChatId = chatId, WorkSessionId = workSessionId });
		}
		finally
		{
			if (context is not null)
				await context.DisposeAsync();
		}
	}

	/// <summary>
	/// Ends the work session by removing the context, then performing GDS cleanup.
	/// </summary>
	/// <param name="chatId">The chat identifier.</param>
	/// <param name="sessionId">The unique session identifier.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The result.</returns>
	[HttpDelete("{chatId:guid}/sessions/{sessionId:guid}")]
	public async Task<IActionResult> EndSessionAsync([FromRoute] Guid chatId, [FromRoute] Guid sessionId, CancellationToken ct)
	{
		_logger.LogDebug("Ending work session {SessionId} of chat {ChatId} (user {UserName})", sessionId, chatId, CurrentUserName);
		// Take removes the context from the store, so a repeated or unknown session id finds
		// nothing and returns 204 with no GDS cleanup.
		var workContext = _workContextStore.Take(sessionId);
		if (workContext is null)
			return NoContent();

		// Any failure during cleanup is only logged. The context has already left the store and
		// the client gets 204 either way, so a failed cleanup is not retried through this
		// endpoint.
		try
		{
			var fastReadContext = GetFastReadDataContext($"End work session {sessionId} of {chatId} chat.");
			try
			{
				var chat = await _chatRepository.GetChatAsync(fastReadContext, chatId, false, ct).ConfigureAwait(false);

				// Builds the GDS data context and applies the booking office the same way
				// ProcessEntryAsync does, so cleanup runs against that booking's office.
				var dataContext = await _agentDataContextService.CreateGdsDataContextAsync(workContext, false, ct).ConfigureAwait(false);
				try
				{
					await _gdsOfficeService.ApplyBookingOfficeAsync(dataContext, fastReadContext, workContext.Gds, chat.BookingId, ct).ConfigureAwait(false);

					// Runs the agent session end action with CommitChanges set to false, and only
					// the resulting action state is logged.
					var endAction = new AgentSessionEndAction { CommitChanges = false };
					var result = await endAction.DoAsync(dataContext, workContext, null, ct).ConfigureAwait(false);
					_logger.LogDebug("GDS environment cleanup for work session {SessionId} finished with state {ActionState}", sessionId, result.ActionResult.State);
				}
				finally
				{
					if (dataContext is not null)
						await dataContext.DisposeAsync();
				}
			}
			finally
			{
				if (fastReadContext is not null)
					await fastReadContext.DisposeAsync();
			}
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Failed to clean up GDS environment for work session {SessionId} of chat {ChatId}", sessionId, chatId);
		}

		return NoContent();
	}

	/// <summary>
	/// GDS, PNR and id come from the stored work item, the user is the current caller, and the
	/// three trailing arguments are null.
	/// </summary>
	private async Task<WorkContext> BuildWorkContextFromChatAsync(string workItemId, Guid workSessionId, DataFabric.DataContext context, CancellationToken ct)
	{
		var workItem = await _agentHistoryService.GetWorkItemAsync(workItemId, context, ct).ConfigureAwait(false);
		return new WorkContext(workItem.Gds, workItem.Pnr, CurrentUserName, workSessionId, workItem.GuidId, null, null, null);
	}

	/// <summary>
	/// Overload for requests that have no chat yet: empty chat id and no booking id.
	/// </summary>
	private async Task<ChatEntry> PreprocessRequestAsync(ChatRequest request, CancellationToken ct)
	{
		return await PreprocessRequestAsync(request, Guid.Empty, null, ct).ConfigureAwait(false);
	}

	private async Task<ChatEntry> PreprocessRequestAsync(ChatRequest request, Guid chatId, string? bookingId, CancellationToken ct)
	{
		var chatEntry = request.ToChatEntry();
		// Filters run before the type check, so a filter that changes the entry type also changes
		// which path the entry takes below.
		chatEntry = _entryFilterPipeline.Apply(chatEntry);
		// Commands, forms and events skip the AI step and are returned as filtered.
		if (chatEntry.GetEntryType() != EVDEFEN.SkyDesk.Chat.Enums.ChatEntryType.Message)
			return chatEntry;

		// Clients may send only General messages; any other message name is rejected as client
		// input.
		if (chatEntry.GetName<MessageName>() != MessageName.General)
			throw new ClientInputException("Only General messages are allowed from client.");
		
		var message = chatEntry.GetData<GeneralMessageData>().Text;
		// The AI response replaces the message entirely and may be a command, form or message;
		// callers route on whatever type it returns.
		var aiResponse = await _aiService.ProcessAsync(message, chatId, bookingId, ct).ConfigureAwait(false);
		_logger.LogDebug("AI produced intermediate response: Type={Type}, Name={Name}, Data={Data}",
			aiResponse.Type, aiResponse.Name, aiResponse.GetDataAsJson());

		return aiResponse;
	}

	/// <summary>
	/// Builds a pending LoadBooking form prefilled with the prompt, PNR text and GDS. Chat and
	/// session ids are empty because no chat exists yet.
	/// </summary>
	private static ChatResponse CreateLoadBookingResponse(string message, string pnr, DataFabric.GdsEnum gds, IChatEntryFactory entryFactory)
	{
		var chatEntry = entryFactory.CreateForm(FormName.LoadBooking, new LoadBookingFormData
		{
			Message = message,
			Text = pnr,
			Gds = gds
		}, FormResult.Pending);

        return new ChatResponse(chatEntry, UndefinedMessageId, Guid.Empty, Guid.Empty);
	}

	/// <summary>
	/// Gets the chat entries for the chatId.
	/// </summary>
	/// <param name="chatId">The unique chat identifier.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The list of <see cref="ChatEntry"/>.</returns>
	[HttpGet("{chatId:guid}/entries")]
	public async Task<ActionResult<List<ChatEntry>>> GetEntriesAsync([FromRoute] Guid chatId, CancellationToken ct)
	{
		var context = GetFastReadDataContext($"Get history for {chatId} chat.");
		try
		{
			// Returns the stored entries of one chat, read through the history service.
			var historyEntries = await _chatHistoryService.GetChatHistoryAsync(chatId, context, ct).ConfigureAwait(false);
			return Ok(historyEntries);
		}
		finally
		{
			if (context is not null)
				await context.DisposeAsync();
		}
	}

	/// <summary>
	/// Gets a value indicating whether the booking record has been corelated with the chat.
	/// </summary>
	/// <param name="chatId">The unique chat identifier.</param>
	/// <param name="ct">The cancellation token.</param>
	[HttpGet("{chatId:guid}/info")]
	public async Task<ActionResult<List<ChatEntry>>> GetChatInfoAsync([FromRoute] Guid chatId, CancellationToken ct)
	{
		var context = GetFastReadDataContext($"Get info for {chatId} chat.");
		try
		{
			// HasBooking is true whenever GetDetailsAsync returns a result, so it does not check
			// whether BookingId itself has a value.
			var chat = await _chatHistoryService.GetDetailsAsync(chatId, context, ct).ConfigureAwait(false);
			return Ok(new
			{
				HasBooking = chat != null,
				BookingId = chat?.BookingId,
			});
		}
		finally
		{
			if (context is not null)
				await context.DisposeAsync();
		}
	}

	/// <summary>
	/// Gets chat commands.
	/// </summary>
	[HttpGet("commands")]
	public IActionResult GetCommands()
	{
		// Needs no data context: only quick command processors are listed, ordered by title.
		var commands = _processors
			.Where(p => p.IsQuickCommand)
			.Select(p => new CommandListItemDto(p.Name.ToString(), p.Title, p.Icon))
			.OrderBy(x => x.Title)
			.ToArray();

		return Ok(commands);
	}

	/// <summary>
	/// Gets registered actions.
	/// </summary>
	[HttpGet("actions")]
	public ActionResult<List<Services.Settings.Data.SkyDeskAction>> GetActions()
	{
		using var context = GetFastReadDataContext("Get available actions.");
		// GetCustomActions is synchronous; the context is disposed by the using declaration when
		// the method returns.
		var actions = _schemeInstanceService.GetCustomActions(context);
		return Ok(actions);
	}

	/// <summary>
	/// Gets the chat history.
	/// </summary>
	[HttpGet]
	[HttpGet("history")]
	public async Task<ActionResult<List<ChatDto>>> GetChatsAsync(CancellationToken ct)
	{
		var context = GetFastReadDataContext($"Get history for user {CurrentUserName}.");
		try
		{
			// Lists only chats belonging to the current user name.
			var history = await _chatHistoryService.GetListAsync(CurrentUserName, context, ct).ConfigureAwait(false);
			return Ok(history);
		}
		finally
		{
			if (context is not null)
				await context.DisposeAsync();
		}
	}

	/// <summary>
	/// Returns the widget content.
	/// </summary>
	/// <param name="messageId">The message identifier.</param>
	/// <param name="ct">The cancellation token.</param>
	/// <returns>The widget content.</returns>
	[HttpGet("widgets/{messageId:int}")]
	public async Task<ActionResult<ChatResponse>> GetWidgetAsync([FromRoute] long messageId, CancellationToken ct)
	{
		var context = GetFastReadDataContext($"Get data of widget \"{messageId}\".");
		try
		{
			// messageId is the ChatMessageId that SendEntryAsync returns in its ChatResponse.
			var message = await _chatHistoryService.GetChatHistoryMessageAsync(messageId, context, ct).ConfigureAwait(false);
			return Ok(message);
		}
		finally
		{
			if (context is not null)
				await context.DisposeAsync();
		}
	}
}
