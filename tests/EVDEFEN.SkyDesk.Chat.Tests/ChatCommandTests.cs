/*
 * Two xUnit tests feed chat commands, written as JSON and turned into entries by ToChatEntry, to
 * their processors. The first builds a ChatCommandHandler over a single AddRemarkCommandProcessor
 * that shares one ChatEntryFactory, then reads the answer back as JSON. The second calls
 * RefundCommandProcessor directly. Its repository fake holds one stored RefundInfo widget message,
 * and the test checks the DataContext flag after the call has thrown.
 */
using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Commands.Processors;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Enums;
using EVDEFEN.SkyDesk.Chat.Models;
using EVDEFEN.SkyDesk.Chat.Repository;
using EVDEFEN.SkyDesk.Chat.Repository.Data;
using EVDEFEN.SkyDesk.Chat.Repository.Enums;
using EVDEFEN.Web.Services.Agent;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EVDEFEN.SkyDesk.Chat.Tests;

public class ChatCommandTests
{
    /// <summary>
    /// A client's AddRemark command, as sent over the wire, is routed by the command handler to its
    /// processor, which answers with the pending add-remark form (RMT remark type preselected).
    /// </summary>
    [Fact]
    public async Task AddRemarkCommandIsAnsweredWithPendingAddRemarkForm()
    {
        var factory = new ChatEntryFactory();
        // The handler knows only this one processor, so the request's name "AddRemark" must
        // resolve to it for any form to come back.
        var handler = new ChatCommandHandler(factory, NullLogger<ChatCommandHandler>.Instance,
            [new AddRemarkCommandProcessor(factory)]);
        var request = JsonConvert.DeserializeObject<ChatRequest>("""{"type":"command","name":"AddRemark","data":{}}""")!;

        // The work context is null!, so this test passes only if the add-remark path never
        // dereferences it.
        var response = await handler.HandleAsync(request.ToChatEntry(), Guid.NewGuid(), null!, "1S-ABC123",
            new DataContext(), CancellationToken.None);

        // The entry is serialised and parsed again, so the assertions see the property names as a
        // client receives them, such as "type" and "remarkType".
        var json = JObject.Parse(response.GetAsJson());
        Assert.Equal("Form", (string?)json["type"]);
        Assert.Equal("AddRemark", (string?)json["name"]);
        Assert.Equal("Pending", (string?)json["result"]);
        Assert.Equal("Rmt", (string?)json["data"]!["remarkType"]);
    }

    /// <summary>
    /// A confirmed Refund command runs the refund for real: it does not switch the chat's data
    /// context to dry-run mode (here the refund action stops early, as no agent work item is loaded).
    /// </summary>
    [Fact]
    public async Task RefundCommandDoesNotSwitchTheContextToDryRun()
    {
        var chatId = Guid.NewGuid();
        // The fake returns this message for every id, so messageId 1 in the request finds it. Its
        // Data has empty tickets and ticketNumbers lists, and the second argument is null!.
        var processor = new RefundCommandProcessor(new OneMessageChatRepository(new ChatMessage(false)
        {
            SessionId = chatId, Direction = ChatMessageDirection.Response, EntryType = ChatEntryType.Widget,
            EntryName = "RefundInfo",
            Data = """{"data":{"checkResult":{"candidates":{"refundParameters":{"tickets":[]}},"ticketNumbers":[]}}}""",
        }), null!, new ChatEntryFactory());
        var request = JsonConvert.DeserializeObject<ChatRequest>(
            """{"type":"command","name":"Refund","data":{"messageId":1,"ticketNumbers":["5551234567890"]}}""")!;
        var context = new DataContext();

        // The exception is expected. What matters is the context's state after the failure, which
        // the next assertion reads.
        await Assert.ThrowsAsync<InvalidOperationException>(() => processor.HandleAsync(request.ToChatEntry(), chatId,
            new WorkContext(GdsEnum.Sabre, "ABC123", "agent", Guid.NewGuid(), null, null!, null, null), "1S-ABC123",
            context, CancellationToken.None));

        Assert.False(context.IsDryRun);
    }

    /// <summary>
    /// Only GetMessageAsync is implemented. Every other member throws NotSupportedException, so any
    /// other repository call made by the processor fails the refund test with an exception other
    /// than the expected InvalidOperationException.
    /// </summary>
    private sealed class OneMessageChatRepository(ChatMessage message) : IChatRepository
    {
        public Task<ChatMessage?> GetMessageAsync(DataContext context, long messageId, CancellationToken ct) =>
            Task.FromResult<ChatMessage?>(message);

        /// <summary>
        /// These members throw because neither test should reach them.
        /// </summary>
        public Task<Repository.Data.Chat> CreateChatAsync(DataContext context, string author, string bookingId, Guid? workItemId, CancellationToken ct) => throw new NotSupportedException();
        public Task<ChatMessage> AppendMessageAsync(DataContext context, Guid sessionId, string entryName, ChatEntryType entryType, string dataJson, ChatMessageDirection direction, DateTime created, string taskId, string author, Guid? historySessionId, CancellationToken ct) => throw new NotSupportedException();
        public Task<IReadOnlyList<ChatMessage>> GetMessagesAsync(DataContext context, Guid sessionId, CancellationToken ct) => throw new NotSupportedException();
        public Task<ChatMessage?> GetLastMessageAsync(string author, DataContext context, CancellationToken ct) => throw new NotSupportedException();
        public Task<Repository.Data.Chat?> FindChatAsync(DataContext context, Guid sessionId, bool editMode, CancellationToken ct) => throw new NotSupportedException();
        public Task<Repository.Data.Chat?> FindByWorkItemAsync(DataContext context, Guid workItemId, bool editMode, CancellationToken ct) => throw new NotSupportedException();
        public Task<Repository.Data.Chat> GetChatAsync(DataContext context, Guid sessionId, bool editMode, CancellationToken ct) => throw new NotSupportedException();
    }
}
