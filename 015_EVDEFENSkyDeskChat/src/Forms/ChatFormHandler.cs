/*
 * Dispatches a form chat entry to the processor registered for its form name, using a lookup built
 * once from all injected processors. Validation and invalid-operation failures are logged as
 * warnings and returned as error-message entries carrying the exception text. Client-input
 * failures, including an unknown form name, propagate to the caller. Any other failure is logged
 * as an error and returned as a generic error entry.
 */
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Services.Exceptions;
using EVDEFEN.Web.Services.Agent;
using ValidationException = System.ComponentModel.DataAnnotations.ValidationException;

namespace EVDEFEN.SkyDesk.Chat.Forms;

/// <summary>
/// Processes chat form submissions by routing them to specialized processors.
/// </summary>
public sealed class ChatFormHandler(
    IEnumerable<IChatFormProcessor> processors,
    IChatEntryFactory entryFactory,
    ILogger<ChatFormHandler> logger) : IChatFormHandler {

    /// <summary>
    /// ToDictionary throws if two processors report the same Name, so the handler cannot be
    /// constructed when names are duplicated.
    /// </summary>
    private readonly IReadOnlyDictionary<FormName, IChatFormProcessor> _processorsByName = processors.ToDictionary(p => p.Name);

    /// <inheritdoc />
    public async Task<ChatEntry> HandleAsync(ChatEntry entry, Guid chatId, WorkContext workContext, string bookingId, DataContext context, CancellationToken ct) {
        if (entry is not ChatForm formEntry)
            throw new Exception("Invalid entry, ChatForm expected.");

        var formName = formEntry.GetName<FormName>();

        try {
            var processor = GetProcessor(formName);
            return await processor.HandleAsync(formEntry, chatId, workContext, bookingId, context, ct).ConfigureAwait(false);
        }
        catch (ClientInputException) {
            // ClientInputException, including the unsupported-name case from GetProcessor, is
            // rethrown unchanged so it is not turned into a chat error entry.
            throw;
        }
        catch (ValidationException ex) {
            logger.LogWarning(ex, "Validation error for form {FormName}", formName);
            return entryFactory.CreateErrorMessage(ex.Message);
        }
        catch (InvalidOperationException ex) {
            logger.LogWarning(ex, "Business logic error for form {FormName}", formName);
            return entryFactory.CreateErrorMessage(ex.Message);
        }
        catch (Exception ex) {
            logger.LogError(ex, "Unexpected error processing form {FormName}", formName);
            // Unlike the two cases above, the exception text is not sent back in the entry; only
            // the log keeps it.
            return entryFactory.CreateErrorMessage("An unexpected error occurred while processing the form");
        }
    }

    /// <inheritdoc />
    public IChatFormProcessor GetProcessor(ChatEntry entry) => GetProcessor(entry.GetName<FormName>());

    private IChatFormProcessor GetProcessor(FormName formName) {
        // A name with no registered processor becomes a ClientInputException, which HandleAsync
        // rethrows rather than converting.
        if (!_processorsByName.TryGetValue(formName, out var processor))
            throw new ClientInputException($"Unsupported FormName: {formName}");

        return processor;
    }
}
