using BrivoLio;
using EVDEFEN.SkyDesk.Chat.Commands;
using EVDEFEN.SkyDesk.Chat.Commands.Processors;
using EVDEFEN.SkyDesk.Chat.Entries;
using EVDEFEN.SkyDesk.Chat.Extensions;
using EVDEFEN.SkyDesk.Chat.Models;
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
        var handler = new ChatCommandHandler(factory, NullLogger<ChatCommandHandler>.Instance,
            [new AddRemarkCommandProcessor(factory)]);
        var request = JsonConvert.DeserializeObject<ChatRequest>("""{"type":"command","name":"AddRemark","data":{}}""")!;

        var response = await handler.HandleAsync(request.ToChatEntry(), Guid.NewGuid(), null!, "1S-ABC123",
            new DataContext(), CancellationToken.None);

        var json = JObject.Parse(response.GetAsJson());
        Assert.Equal("Form", (string?)json["type"]);
        Assert.Equal("AddRemark", (string?)json["name"]);
        Assert.Equal("Pending", (string?)json["result"]);
        Assert.Equal("Rmt", (string?)json["data"]!["remarkType"]);
    }
}
