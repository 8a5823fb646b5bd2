using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Services.Exceptions;
using EVDEFEN.Web.Services.Agent;

namespace EVDEFEN.SkyDesk.Chat.Commands;

/// <summary>
/// Handles command processing using the registered command processors.
/// Delegates each command to the appropriate command processor.
/// </summary>
public class ChatCommandHandler : IChatCommandHandler
{
    private readonly IChatEntryFactory _entryFactory;
    private readonly ILogger<ChatCommandHandler> _logger;
    /// <summary>
    /// Filled once in the constructor and keyed by each processor's Name.
    /// </summary>
    private readonly IReadOnlyDictionary<CommandName, IChatCommandProcessor> _processorsByName;

    public ChatCommandHandler(
        IChatEntryFactory entryFactory,
        ILogger<ChatCommandHandler> logger,
        IEnumerable<IChatCommandProcessor> processors)
    {
        _entryFactory = entryFactory;
        _logger = logger;
        // ToDictionary throws if two registered processors share a Name, so each CommandName must
        // have at most one processor.
        _processorsByName = processors.ToDictionary(p => p.Name, p => p);
    }

    /// <summary>
    /// Handles a command chat request and returns the response entry.
    /// </summary>
    /// <param name="entry">The command chat entry to handle.</param>
    /// <param name="chatId">The chat ID for repository operations.</param>
    /// <param name="workContext">The work context for repository operations.</param>
    /// <param name="bookingId">The booking ID to use for the command.</param>
    /// <param name="context">The DataContext for booking operations.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>The response to the command chat request.</returns>
    public Task<ChatEntry> HandleAsync(ChatEntry entry, Guid chatId, WorkContext workContext, string bookingId, DataContext context, CancellationToken ct)
    {
        // Checked before the name is parsed or a processor is looked up, so without a booking even
        // an unknown command gives this message and no exception.
        if (string.IsNullOrEmpty(bookingId))
            return Task.FromResult(_entryFactory.CreateErrorMessage("No reservation loaded. Please load a reservation first."));

        var commandName = entry.GetName<CommandName>();

        // Only exceptions thrown before the processor returns its task are caught here. A task
        // that faults later passes to the caller unchanged.
        try
        {
            var processor = GetProcessor(commandName);

            return processor.HandleAsync(entry, chatId, workContext, bookingId, context, ct);
        }
        catch (ClientInputException)
        {
            // Includes the "no processor registered" case from GetProcessor, so an unknown command
            // reaches the caller as an exception rather than as a chat message.
            throw; // Let client input exceptions bubble up to chat service level
        }
        catch (ValidationException vex)
        {
            // Validation and business-rule failures are logged as warnings, and their message text
            // is shown to the user.
            _logger.LogWarning(vex, "Validation error for command {CommandName}", commandName);
            var errorEntry = _entryFactory.CreateErrorMessage(vex.Message);
            return Task.FromResult(errorEntry);
        }
        catch (InvalidOperationException ioe)
        {
            _logger.LogWarning(ioe, "Business logic error for command {CommandName}", commandName);
            var errorEntry = _entryFactory.CreateErrorMessage(ioe.Message);
            return Task.FromResult(errorEntry);
        }
        catch (Exception ex)
        {
            // Any other exception is logged as an error, and the user sees only a generic message
            // without its details.
            _logger.LogError(ex, "Unexpected error processing command {CommandName}", commandName);
            var errorEntry = _entryFactory.CreateErrorMessage("An unexpected error occurred while processing the command");
            return Task.FromResult(errorEntry);
        }
    }

  
    /// <summary>
    /// Gets the processor for the specified chat entry.
    /// </summary>
    /// <param name="entry">The chat entry to process.</param>
    /// <returns>The processor for the entry.</returns>
    public IChatCommandProcessor GetProcessor(ChatEntry entry)
    {
        // Uses the same lookup as HandleAsync, so an unknown name throws a ClientInputException
        // here too.
        return GetProcessor(entry.GetName<CommandName>());
    }

    private IChatCommandProcessor GetProcessor(CommandName name)
    {
        if (_processorsByName.TryGetValue(name, out var
                processor))
            return processor;

        // A ClientInputException rather than KeyNotFoundException, so HandleAsync passes it
        // through instead of converting it to an error message.
        throw new ClientInputException($"No processor registered for CommandName: {name}");
    }
}
