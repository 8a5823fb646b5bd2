/*
 * Runs a custom scheme-instance action for a booking as a fire-and-forget background task and
 * returns an ActionStarted event right away. HandleAsync resolves the action and rejects unknown
 * actions, disabled actions and booking ids without a PNR. It then registers a task whose id links
 * every later message. The background loop streams results from ExecuteReservationActionAsync and
 * hands each one to SendTaskMessageAsync. That method records the message in the task state,
 * pushes it to the client group named by the task id, and stores it in chat history. A closing
 * Completed or Failed message follows, and CompletedAt is stamped in every outcome.
 */
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.SkyDesk.Chat.Commands.Data;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Events.Data;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;
using EVDEFEN.SkyDesk.Chat.Services;
using EVDEFEN.SkyDesk.Chat.Tasks;
using EVDEFEN.SkyDesk.Services.Exceptions;
using EVDEFEN.SkyDesk.Services.SchemeInstances;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Data;
using TaskStatus = EVDEFEN.SkyDesk.Chat.Tasks.TaskStatus;

namespace EVDEFEN.SkyDesk.Chat.Commands.Processors;

/// <summary>
/// Executes a custom SchemeInstance action (SkyDesk action).
/// Starts a background task and sends real-time progress to clients;
/// all progress messages are also saved to chat history.
/// </summary>
public class CustomActionCommandProcessor : IChatCommandProcessor
{
    /// <summary>
    /// <see cref="CustomActionCommandProcessor"/> constructor.
    /// </summary>
    /// <param name="taskRegistry"></param>
    /// <param name="clientNotifier"></param>
    /// <param name="chatRepository"></param>
    /// <param name="entryFactory"></param>
    /// <param name="schemeInstanceService"></param>
    /// <param name="logger"></param>
    public CustomActionCommandProcessor(
        ITaskRegistry taskRegistry,
        IClientNotifier clientNotifier,
        IChatRepository chatRepository,
        IChatEntryFactory entryFactory,
        ISchemeInstanceService schemeInstanceService,
        ILogger<CustomActionCommandProcessor> logger)
    {
        _taskRegistry = taskRegistry;
        _clientNotifier = clientNotifier;
        _chatRepository = chatRepository;
        _entryFactory = entryFactory;
        _schemeInstanceService = schemeInstanceService;
        _logger = logger;
    }

    /// <inheritdoc/>
    public CommandName Name => CommandName.CustomAction;

    /// <inheritdoc/>
    public string Title => "Custom Action";

    /// <inheritdoc/>
    public string Icon => string.Empty;

    /// <inheritdoc/>
    public bool IsQuickCommand => false;

    /// <inheritdoc/>
    public bool NeedGdsSession => false;

    /// <inheritdoc/>
    public async Task<ChatEntry> HandleAsync(
        ChatEntry entry,
        Guid chatId,
        WorkContext workContext,
        string bookingId,
        DataContext context,
        CancellationToken ct)
    {
        var commandData = entry.GetData<CustomActionCommandData>();

        // An unknown action id counts as bad client input and throws. A disabled action is not an
        // error in that sense and returns an error message entry instead.
        var action = _schemeInstanceService.GetCustomAction(commandData.ActionId, context);
        if (action == null)
            throw new ClientInputException($"Unknown action: {commandData.ActionId}");

        if (action.Disabled)
            return _entryFactory.CreateErrorMessage($"Action \"{action.Name}\" is disabled.");

        // The PNR is extracted before the task starts, so a malformed booking id fails the request
        // synchronously rather than inside the background work.
        var pnr = GdsBookingHelper.GetPnrFromGdsBookingId(bookingId);
        if (pnr == null)
            throw new ClientInputException($"Unable to get PNR from booking ID: {bookingId}.");

        // Create background task and start execution
        var taskState = _taskRegistry.Create();
        // The task id is the group name given to SendToGroupAsync and is saved with each history
        // message of this run.
        var taskId = taskState.TaskId;
        _logger.LogDebug(
            "Custom action task created: TaskId={TaskId}, ActionId={ActionId}, BookingId={BookingId}",
            taskId, commandData.ActionId, bookingId);


        // ReSharper disable once MethodHasAsyncOverload
        _ = Task.Run(async () =>
        {
            // Create a dedicated DataContext for the background task so that the database
            // connection is not disposed when the parent command context is disposed.
            var innerContext = new DataContext(context, isolateFromParent: true);
            // The task is started with CancellationToken.None and the request's ct is never passed
            // in, so the work outlives the request. Only the registry's CancellationTokenSource
            // can stop it.
            try
            {
                _logger.LogDebug(
                    "Starting background execution: TaskId={TaskId}, ActionId={ActionId}",
                    taskId, commandData.ActionId);
                _logger.LogInformation(
                    "Action started: TaskId={TaskId}, ActionId={ActionId}, BookingId={BookingId}",
                    taskId, commandData.ActionId, bookingId);

                // Once a final, non-error result arrives, success stays true for the rest of the
                // stream. A stream that ends without such a result reports Failed.
                var success = false;
                await foreach (var result in _schemeInstanceService
                                   .ExecuteReservationActionAsync(
                                       pnr,
                                       action.SchemeGuid,
                                       innerContext,
                                       taskState.CancellationTokenSource.Token)
                                   .ConfigureAwait(false))
                {
                    // NotEnoughData results are not shown or stored. A final NotEnoughData result
                    // still counts as success below, because only the Error category is excluded.
                    if (result.Category != AgentRequestResultCategory.NotEnoughData)
                    {
                        // Progress text is the result title and message joined by a newline, sent
                        // with the result's own mood.
                        await SendTaskMessageAsync(
                            taskId, chatId, taskState,
                            TaskStatus.InProgress, result.Title + Environment.NewLine + result.Message, result.Mood, workContext.WorkSessionId, innerContext).ConfigureAwait(false);
                    }

                    if (result.IsFinal &&
                        result.Category != AgentRequestResultCategory.Error)
                        success = true;
                }

                var message = success ? "The process completed successfully." : "Execution failed.";
                // The closing message passes the Success mood whether the status is Completed or
                // Failed.
                await SendTaskMessageAsync(
                    taskId, chatId, taskState,
                    success ? TaskStatus.Completed : TaskStatus.Failed, message, ProcessingNotificationMoodEnum.Success, workContext.WorkSessionId, innerContext).ConfigureAwait(false);

                _logger.LogInformation(
                    "Custom action completed: TaskId={TaskId}, ActionId={ActionId}",
                    taskId, commandData.ActionId);
            }
            catch (OperationCanceledException)
            {
                // Cancellation only logs. No Failed message is sent, so the history for this task
                // has no closing entry.
                _logger.LogInformation("Custom action cancelled: TaskId={TaskId}", taskId);
            }
            catch (Exception ex)
            {
                _logger.LogError(
                    ex,
                    "Custom action failed: TaskId={TaskId}, ActionId={ActionId}",
                    taskId, commandData.ActionId);

                try
                {
                    // This send is wrapped in its own try because an exception here would
                    // otherwise leave the discarded task unobserved and never be logged.
                    await SendTaskMessageAsync(
                        taskId, chatId, taskState,
                        TaskStatus.Failed, $"Failed: {ex.Message}", ProcessingNotificationMoodEnum.Success, workContext.WorkSessionId, innerContext).ConfigureAwait(false);
                }
                catch (Exception sendEx)
                {
                    _logger.LogError(sendEx, "Failed to send error message for TaskId={TaskId}", taskId);
                }
            }
            finally
            {
                // Runs after success, failure and cancellation alike, so CompletedAt is always set
                // once the task ends.
                taskState.CompletedAt = DateTime.UtcNow;
                _logger.LogDebug(
                    "Task marked as completed and scheduled for cleanup: TaskId={TaskId}, CompletedAt={CompletedAt}",
                    taskId, taskState.CompletedAt);
            }
        }, CancellationToken.None);

        // Return Event immediately; client receives result via the client notifier
        var actionStartedData = new ActionStartedEventData
        {
            TaskId = taskId,
            ActionName = action.Name,
            Title = action.Name,
        };
        // Returned before the background work finishes; later progress reaches the client only
        // through the notifier and chat history.
        return _entryFactory.CreateEvent(EventName.ActionStarted, actionStartedData);
    }

    /// <summary>
    /// Updates the task state, broadcasts to the task group and saves the message to chat history.
    /// </summary>
    private async Task SendTaskMessageAsync(
        string taskId,
        Guid chatId,
        TaskState taskState,
        TaskStatus status,
        string message,
        ProcessingNotificationMoodEnum mood,
        Guid historySessionId,
        DataContext context)
    {
        // The steps run in a fixed order: in-memory history, live broadcast, then persistence. If
        // the broadcast throws, the message stays in MessageHistory but is never written to chat
        // history.
        var messageData = new ActionMessageData
        {
            TaskId = taskId,
            Status = status,
            Message = message,
            Mood = mood,
        };

        taskState.MessageHistory.Add(messageData);

        await _clientNotifier
            .SendToGroupAsync(taskId, "ReceiveActionMessage", messageData)
            .ConfigureAwait(false);
        _logger.LogDebug(
            "Task message sent via progress notifier: TaskId={TaskId}, Status={Status}",
            taskId, status);

        // Save message to chat history
        var messageEntry = _entryFactory.CreateMessage(MessageName.TaskMessage, messageData);
        // The write uses CancellationToken.None so a cancelled task can still persist its
        // messages. The history session id comes from the caller's work session.
        await _chatRepository.AppendMessageAsync(
            context,
            chatId,
            messageEntry.Name,
            messageEntry.GetEntryType(),
            messageEntry.GetDataAsJson(),
            ChatMessageDirection.Response,
            DateTime.UtcNow,
            taskId,
            author: null,
            historySessionId: historySessionId,
            ct: CancellationToken.None).ConfigureAwait(false);
        _logger.LogDebug(
            "Task message stored in chat history: TaskId={TaskId}, Status={Status}",
            taskId, status);
    }

    private readonly ITaskRegistry _taskRegistry;
    private readonly IClientNotifier _clientNotifier;
    private readonly IChatRepository _chatRepository;
    private readonly IChatEntryFactory _entryFactory;
    private readonly ISchemeInstanceService _schemeInstanceService;
    private readonly ILogger<CustomActionCommandProcessor> _logger;
}
