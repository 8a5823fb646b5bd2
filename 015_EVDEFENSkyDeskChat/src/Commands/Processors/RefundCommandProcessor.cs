/*
 * Refunds selected GDS tickets using a refund-possibility check saved earlier in a RefundInfo
 * widget message, and reports the outcome as a RefundResult widget. HandleAsync cleans the
 * requested ticket numbers and loads and validates the referenced message. It narrows the stored
 * check to those tickets with RefundResultReducer, runs the voluntary auto refund and turns the
 * answer into widget data. Detail nodes are stripped from the stored JSON before deserialization.
 * BuildResultData totals the refunded tickets and picks Error, Partial or Success.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EVDEFEN.API.Internal.Processor.Actions;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.Actions;
using EVDEFEN.SkyDesk.Chat.Commands.Data;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Messages.Data;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;
using EVDEFEN.SkyDesk.Services._Common;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.SkyDesk.Services.Exceptions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Web.Services.Agent;
using EVDEFEN.Web.Services.Agent.Processor;
using AgentError = EVDEFEN.Processor.AgentError;

// ReSharper disable once ArrangeNamespaceBody
namespace EVDEFEN.SkyDesk.Chat.Commands.Processors;

/// <summary>
/// Full cycle (check + confirm + execute) of GDS ticket refund requests for a reservation.
/// The final result is sent to the client as widget `RefundResult`.
/// </summary>
public sealed class RefundCommandProcessor(
    IChatRepository chatRepository,
    IBookingService bookingService,
    IChatEntryFactory entryFactory) : IChatCommandProcessor
{
    /// <inheritdoc cref="IChatCommandProcessor"/>
    public CommandName Name => CommandName.Refund;

    /// <inheritdoc cref="IChatCommandProcessor.Title"/>
    public string Title => "Refund";

    /// <inheritdoc cref="IChatCommandProcessor.Icon"/>
    public string Icon => string.Empty;

    /// <inheritdoc cref="IChatCommandProcessor.IsQuickCommand"/>
    public bool IsQuickCommand => false;

    /// <inheritdoc cref="IChatCommandProcessor.NeedGdsSession"/>
    public bool NeedGdsSession => true;

    /// <inheritdoc cref="IChatCommandProcessor.HandleAsync"/>
    public async Task<ChatEntry> HandleAsync(
        ChatEntry entry,
        Guid chatId,
        WorkContext workContext,
        string bookingId,
        DataContext context,
        CancellationToken ct)
    {
        var payload = entry.GetData<RefundCommandData>();

        // Ticket numbers are de-duplicated case-insensitively, so
        // the same ticket listed twice or in different case counts once in the requested total
        // used for the Partial/Success decision.
        var requestedTicketNumbers = payload.TicketNumbers
            .Where(m => !string.IsNullOrWhiteSpace(m))
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToArray();
        // Empty or blank-only input returns an Error widget without throwing and without touching
        // the repository.
        if (requestedTicketNumbers.Length == 0)
        {
            return entryFactory.CreateWidget(
                WidgetName.RefundResult,
                new RefundResultMessageData
                {
                    State = "Error",
                    Message = RefundActionResult.NoTicketsToRefundMsg,
                    RefundedTickets = [],
                    Currency = string.Empty,
                    Error = RefundActionResult.NoTicketsToRefundMsg,
                });
        }

        RefundPossibilityCheckResult checkResult;
        // The check result comes from the RefundInfo message named by the command.
        {
            // The pattern always binds messageId, so the check is only the range test. Zero and
            // negative ids are rejected before any lookup.
            if (payload.MessageId is var messageId && messageId <= 0)
                throw new ClientInputException("Messages mode requires a valid message id.");

            // A message that passes validation but has no data or checkResult node yields null
            // here, which becomes a client input error.
            checkResult = await GetCheckResultByMessageIdAsync(messageId, chatId, context, ct).ConfigureAwait(false)
                          ?? throw new ClientInputException("Refund check result not found in selected message.");
        }

        // The narrowed check feeds the refund and is also the fallback ticket list in
        // BuildResultData.
        var reduced = RefundResultReducer.ReduceByTicketNumbers(checkResult, requestedTicketNumbers);
        var answer = await RefundAsync(reduced, chatId, workContext, context, ct).ConfigureAwait(false);

        var data = BuildResultData(answer, reduced, requestedTicketNumbers);

        return entryFactory.CreateWidget(WidgetName.RefundResult, data);
    }

    /// <summary>
    /// Runs the voluntary automatic ticket refund.
    /// </summary>
    private static async Task<AgentActionResultAnswer<VoluntaryRefundTicketResultAnswer>> RefundAsync(
        RefundPossibilityCheckResult checkResult,
        Guid chatId,
        WorkContext workContext,
        DataContext context,
        CancellationToken ct)
    {
        // Refunds with a penalty are allowed only when the global setting enables them.
        // Substitution by IATA is off, and no PCC is passed.
        var refund = new AgentVoluntaryAutoRefund(
            checkResult,
            GDSCommonSettings.EnableRefundWithPenalty,
            allowSubstituteByIata: false);

        return await refund.DoAsync(context, workContext, pcc: null, ct)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Tries to get the refund check result from a historical <c>RefundInfo</c> widget message.
    /// </summary>
    private async Task<RefundPossibilityCheckResult?> GetCheckResultByMessageIdAsync(
        long messageId,
        Guid chatId,
        DataContext context,
        CancellationToken ct)
    {
        var message = await chatRepository.GetMessageAsync(context, messageId, ct).ConfigureAwait(false);

        // The message must belong to this chat and be a Response widget named RefundInfo, compared
        // case-insensitively, with non-blank data. Any mismatch throws, whereas a well-formed
        // message lacking the nodes below returns null.
        if (message.SessionId != chatId ||
            message.Direction != ChatMessageDirection.Response ||
            message.EntryType != ChatEntryType.Widget ||
            !string.Equals(message.EntryName, nameof(WidgetName.RefundInfo), StringComparison.OrdinalIgnoreCase) ||
            string.IsNullOrWhiteSpace(message.Data))
        {
            throw new ClientInputException(
                $"Invalid message with Id = {messageId}: {nameof(WidgetName.RefundInfo)} message expected.");
        }

        // The stored data is expected to look like {"data":{"checkResult":{...}}}. Either node may
        // be missing or JSON null.
        var payload = JObject.Parse(message.Data);
        var dataToken = payload["data"];
        if (dataToken is null || dataToken.Type == JTokenType.Null)
            return null;

        var checkResultToken = dataToken["checkResult"];
        if (checkResultToken is null || checkResultToken.Type == JTokenType.Null)
            return null;

        // Clean nodes with detailed info before deserialization
        StripDetailsTokens(checkResultToken);

        // Deserialization uses the shared JsonConfig settings, so property naming follows that
        // configuration.
        var serializer = JsonSerializer.Create(JsonConfig.Settings);
        return checkResultToken.ToObject<RefundPossibilityCheckResult>(serializer);
    }

    /// <summary>
    /// Removes all <c>details</c> properties from the JSON tree.
    /// </summary>
    private static void StripDetailsTokens(JToken token)
    {
        // Matching properties are collected into a list before removal, because removing while
        // enumerating Properties would change the collection mid-loop. The method then recurses
        // into the remaining values. For example, {"a":{"Details":1,"b":[{"details":2}]}} becomes
        // {"a":{"b":[{}]}}; primitive tokens are left alone.
        switch (token)
        {
            case JObject jObject:
            {
                var props = jObject.Properties()
                    .Where(p => string.Equals(p.Name, "details", StringComparison.OrdinalIgnoreCase))
                    .ToList();

                foreach (var prop in props)
                    prop.Remove();

                foreach (var prop in jObject.Properties())
                    StripDetailsTokens(prop.Value);
                break;
            }
            case JArray jArray:
            {
                foreach (var item in jArray)
                    StripDetailsTokens(item);
                break;
            }
        }
    }

    /// <summary>
    /// Generates widget data `RefundResult` based on the completed action.
    /// </summary>
    private static RefundResultMessageData BuildResultData(
        AgentActionResultAnswer<VoluntaryRefundTicketResultAnswer> answer,
        RefundPossibilityCheckResult reduced,
        string[] requestedTicketNumbers)
    {
        var actionResult = answer.ActionResult;
        // Refunded numbers form a case-insensitive set with blank entries dropped, matching how
        // the requested numbers were de-duplicated.
        var refundedNumbers = (actionResult.Refunded ?? [])
            .Select(t => t.TicketNo)
            .Where(n => !string.IsNullOrWhiteSpace(n))
            .ToHashSet(StringComparer.OrdinalIgnoreCase);

        // Verified tickets from the action result are preferred when non-empty; otherwise the
        // reduced check's list is used.
        var verifiedTickets = actionResult.VerifiedTickets is { Length: > 0 } avt
            ? avt
            : reduced.Candidates.VerifiedTickets ?? [];

        var refundedTickets = new List<RefundedTicketInfo>();
        decimal total = 0;
        var currency = string.Empty;

        foreach (var group in verifiedTickets)
        {
            // The amount belongs to the group, so each refunded ticket in it adds the full group
            // ReturnTotal. Two refunded tickets in a group with ReturnTotal 100 add 200.
            var refundAmount = group.Refundable?.ReturnTotal;

            foreach (var ticket in group.Tickets)
            {
                if (!refundedNumbers.Contains(ticket.TicketNo)) 
                    continue;

                if (refundAmount?.Amount != null)
                {
                    total += refundAmount.Amount.Value;
                    // The first non-blank currency becomes the overall currency; later currencies
                    // are not compared with it.
                    if (string.IsNullOrWhiteSpace(currency) &&
                        !string.IsNullOrWhiteSpace(refundAmount.Currency))
                        currency = refundAmount.Currency!;
                }

                // A refunded ticket is listed even when its group has no amount; it then adds
                // nothing to the total.
                refundedTickets.Add(
                    new RefundedTicketInfo
                        {
                            TicketNumber = ticket.TicketNo,
                            RefundAmount = refundAmount.ToMoney(),
                            Currency = refundAmount?.Currency ?? string.Empty,
                        });
            }
        }

        // A Failed or Cancelled action state marks an error even if some tickets were refunded.
        var hasError = actionResult.State is ActionStateEnum.Failed or ActionStateEnum.Cancelled;
        var refundedCount = refundedTickets.Count;
        string state;
        string message;
        // With 3 requested and 2 refunded, the state is Partial: "Partially refunded 2 of 3
        // ticket(s)". If all 3 are refunded but the state is Failed, the result is still Partial.
        // Nothing refunded gives Error.
        if (refundedCount == 0)
        {
            state = "Error";
            message = hasError
                ? $"Refund failed: {actionResult.ErrorInfo ?? AgentError.Unknown}"
                : "No tickets were refunded.";
        }
        else if (refundedCount < requestedTicketNumbers.Length || hasError)
        {
            state = "Partial";
            message = $"Partially refunded {refundedCount} of {requestedTicketNumbers.Length} ticket(s), total {currency} {total:N2}.";
        }
        else
        {
            state = "Success";
            message = $"Refund completed for {refundedCount} ticket(s), total {currency} {total:N2}.";
        }

        // Error is filled only when hasError, falling back to AgentError.Unknown when ErrorInfo is
        // null.
        return new RefundResultMessageData
        {
            State = state,
            Message = message,
            RefundedTickets = refundedTickets,
            TotalRefundAmount = new MoneyValue(total, currency).ToMoney(),
            Currency = currency,
            Error = hasError ? actionResult.ErrorInfo ?? AgentError.Unknown : null
        };
    }
}
