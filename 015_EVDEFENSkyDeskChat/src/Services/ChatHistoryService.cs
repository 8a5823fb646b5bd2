/*
 * Reads a user's chat history from the database and shapes it into DTOs for display. GetListAsync
 * runs a raw SQL query that groups the author's visible messages by booking-linked session, newest
 * first and capped at MaxLastSessionCount. It skips rows whose booking ID yields no PNR or GDS.
 * GetChatHistoryAsync loads one session's visible messages, holds back "TaskMessage" entries by
 * task ID, attaches them to the matching "ActionStarted" event and drops pending forms. Both
 * history methods finish by filling in authors' full names through one batched user-service call.
 */
using System.Data.Common;

using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

using BrivoLio;
using BelbeRix;
using EVDEFEN.SkyDesk.Chat.Helpers;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Services.Data;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Services._Common;
using EVDEFEN.SkyDesk.Services.Users;

namespace EVDEFEN.SkyDesk.Chat.Services;

/// <inheritdoc cref="IChatHistoryService"/>
public class ChatHistoryService : IChatHistoryService
{
	private IChatRepository _chatRepository;
	private IUserService _userService;
	private ILogger<ChatHistoryService> _logger;

	/// <summary>
	/// Substituted into the query's limit clause by FormatWith, so at most 20 sessions come back.
	/// </summary>
	private const int MaxLastSessionCount = 20;

	/// <summary>
	/// The reader depends on this column order: 0 is the latest message time, 1 the session ID, 2
	/// the booking ID and 3 the journey. "order by 1 desc" sorts on the latest message time, so the
	/// most recently active chat comes first.
	/// </summary>
	private const string _sqlHistoryTemplate = """
		select Max(cm.Created), cs.Id, cs.BookingId, Max(bk.Journey) from ChatMessage cm
		inner join ChatSession cs on cm.SessionId = cs.Id
		inner join GdsBooking bk on cs.BookingId = bk.GdsBookingId
		where BookingId is not null and cm.Author = @author and cm.ShowInChat = true
		group by cs.Id, cs.BookingId
		order by 1 desc
		limit {0}
		""";

	public ChatHistoryService(IChatRepository chatRepository, IUserService userService, ILogger<ChatHistoryService> logger)
	{
		_chatRepository = chatRepository;
		_userService = userService;
		_logger = logger;
	}

	public async Task<IList<ChatDto>> GetListAsync(string userName, DataContext context, CancellationToken ct)
	{
		var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
		// Only the constant count is formatted into the text, giving "limit 20". The user name is
		// bound separately as @author.
		var sqlHistory = _sqlHistoryTemplate.FormatWith(MaxLastSessionCount);

		var items = new List<ChatDto>();

		try
		{
			await using var cmd = connection.Command(sqlHistory);
			cmd.CommandTimeout = 300;

			var authorParameter = cmd.CreateParameter();
			authorParameter.ParameterName = "@author";
			// A null user name is sent as DBNull. In SQL, "cm.Author = NULL" is never true, so
			// that case returns an empty list.
			authorParameter.Value = (object?)userName ?? DBNull.Value;
			cmd.Parameters.Add(authorParameter);

			await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
			while (await reader.ReadAsync(ct).ConfigureAwait(false))
			{
				// Column 2 is never null here because the query filters out rows with a null
				// BookingId.
				var bookingId = reader.GetString(2);
				var pnr = EVDEFEN.Travel.Helpers.GdsBookingHelper.GetPnrFromGdsBookingId(bookingId);
				// Rows whose PNR or GDS cannot be derived are logged and skipped, so the list can
				// be shorter than the limit.
				if (pnr == null)
				{
					_logger.LogWarning("Unable to determine PNR from booking ID: {BookingId}", bookingId);
					continue;
				}

				var gds = EVDEFEN.Travel.Helpers.GdsBookingHelper.GetGdsFromGdsBookingId(bookingId);
				if (gds == GdsEnum.Unknown)
				{
					_logger.LogWarning("Unable to determine GDS from booking ID: {BookingId}", bookingId);
					continue;
				}

				// Max(bk.Journey) can be null, which gives an empty route. Otherwise the journey
				// is split on '-', so "AAA-BBB-CCC" becomes three elements.
				var route = await reader.IsDBNullAsync(3, ct) ? Array.Empty<string>() : reader.GetString(3).Split('-');
				var item = new ChatDto
				{
					PNR = pnr,
					Gds = gds,
					BookingId = bookingId,
					ChatId = reader.GetGuid(1),
					LastMessageTime = reader.GetDateTime(0),
					Route = route
				};

				items.Add(item);
			}
		}
		catch (Exception ex)
		{
			// Every failure, including cancellation, is rethrown as a plain Exception that carries
			// the SQL text.
			throw new Exception("Receiving of document summary is failed. SQL=" + sqlHistory, ex);
		}

		return items;
	}

	public async Task<EVDEFEN.SkyDesk.Chat.Repository.Data.Chat?> GetDetailsAsync(Guid chatId, DataContext context, CancellationToken ct)
	{
		var session = await _chatRepository.FindChatAsync(context, chatId, false, ct).ConfigureAwait(false);
		return session;
	}

	public async Task<List<ChatEntryDto>> GetChatHistoryAsync(Guid sessionId, DataContext context, CancellationToken ct)
	{
		var session = await _chatRepository.GetChatAsync(context, sessionId, false, ct).ConfigureAwait(false);
		var messages = await _chatRepository.GetMessagesAsync(context, sessionId, ct).ConfigureAwait(false);

		var entries = new List<ChatEntryDto>();
		// Task messages are grouped by TaskId in message order, ready for the second pass to merge
		// them into ActionStarted events.
		var taskMessageMap = new Dictionary<string, List<ActionMessageData>>();

		foreach (var message in messages)
		{
			// Hidden messages are dropped first, so a hidden task message is never merged
			// anywhere.
			if (!message.ShowInChat) continue;

			// Check if this is a TaskMessage (Message with EntryName = "TaskMessage")
			if (message?.EntryType == ChatEntryType.Message && 
				message.EntryName == "TaskMessage" && 
				!string.IsNullOrEmpty(message.Data))
			{
				try
				{
					// If Data fails to parse or has no TaskId, control falls through and the
					// message is shown as an ordinary entry.
					var taskMessage = JsonConvert.DeserializeObject<ActionMessageData>(message.Data);
					if (taskMessage != null && !string.IsNullOrEmpty(taskMessage.TaskId))
					{
						// Store TaskMessage for grouping with ActionStarted event
						if (!taskMessageMap.TryGetValue(taskMessage.TaskId, out var taskMessages))
						{
							taskMessages = new List<ActionMessageData>();
							taskMessageMap[taskMessage.TaskId] = taskMessages;
						}
						taskMessages.Add(taskMessage);
						// Don't add TaskMessage as separate entry - it will be merged with ActionStarted
						continue;
					}
				}
				catch
				{
					// If deserialization fails, treat as regular message
				}
			}

			// Regular entry processing
			var entry = message?.EntryType == ChatEntryType.Form
				? (ChatEntryDto)new ChatFormEntryDto(message)
				: new ChatEntryDto(message, message.EntryType != ChatEntryType.Widget);

			// Widget entries are built with false as the second argument, and their Data is then
			// replaced with the output of WidgetChatDataHelper.
			if (message.EntryType == ChatEntryType.Widget)
				entry.Data = WidgetChatDataHelper.GetChatData(message.EntryName, message.Data);

			// Forms still awaiting an answer are left out of the history.
			if (entry is ChatFormEntryDto form && form.Result == FormResult.Pending)
				continue;

			entries.Add(entry);
		}

		// Merge TaskMessages into ActionStarted events
		var finalEntries = new List<ChatEntryDto>();
		foreach (var entry in entries)
		{
			// This is the second pass. Entries that are not ActionStarted events, or that have no
			// matching task messages, are kept unchanged.
			if (entry != null && entry.Type == "Event" && entry.Name == "ActionStarted" && entry.Data != null)
			{
				try
				{
					// Data is already deserialized, so serialize it first to get JSON
					var dataJson = JsonConvert.SerializeObject(entry.Data, JsonConfig.Settings);
					// Data is already an object, so it is serialized and read back to obtain a
					// typed ActionStartedEventData.
					var actionStartedData = JsonConvert.DeserializeObject<ActionStartedEventData>(
						dataJson);
					// A null TaskId makes TryGetValue throw ArgumentNullException. The catch below
					// handles it, and the original entry is kept.
					if (actionStartedData != null && taskMessageMap.TryGetValue(actionStartedData.TaskId, out var taskMessages))
					{
						// Create updated ActionStartedEventData with Messages array
						var updatedData = new ActionStartedEventData
						{
							TaskId = actionStartedData.TaskId,
							ActionName = actionStartedData.ActionName,
							Title = actionStartedData.Title,
							Messages = taskMessages.ToArray()
						};
						// The new data sets only TaskId, ActionName and Title from the original,
						// plus the collected task messages.
						entry.Data = updatedData;
						finalEntries.Add(entry);
						continue;
					}
				}
				catch
				{
					// If deserialization fails, use original entry
				}
			}
			finalEntries.Add(entry);
		}

		FillAuthorsFullName(finalEntries, context);

		return finalEntries;
	}

	public async Task<ChatEntryDto> GetChatHistoryMessageAsync(long messageId, DataContext context, CancellationToken ct)
	{
		// Task messages are refused here because they appear only merged into ActionStarted
		// events.
		var message = await _chatRepository.GetMessageAsync(context, messageId, ct).ConfigureAwait(false);

		if (message.EntryType == ChatEntryType.Message && message.EntryName == "TaskMessage")
		{
			throw new Exception("Doesn't support task messages.");
		}

		// Unlike the full history, widget entries are built with true and without widget data
		// conversion, and pending forms are not filtered out.
		var entry = message?.EntryType == ChatEntryType.Form
			? (ChatEntryDto)new ChatFormEntryDto(message)
			: new ChatEntryDto(message, true);

		FillAuthorsFullName(new List<EVDEFEN.SkyDesk.Chat.Services.Data.ChatEntryDto> { entry }, context);
		return entry;
	}

	private void FillAuthorsFullName(List<ChatEntryDto> finalEntries, DataContext context)
	{
		// Null or empty authors are excluded, and each distinct author is looked up once.
		var authors = finalEntries.Where(n => !string.IsNullOrEmpty(n.Author)).Select(x => x.Author).Distinct().ToList();
		var names = _userService.GetUserNames(authors, context);

		foreach (var entry in finalEntries)
		{
			if (entry.Author == null) continue;
			// Authors with no returned name keep AuthorFullName unset.
			if (names.TryGetValue(entry.Author, out var fullName))
				entry.AuthorFullName = fullName;
		}
	}
}
