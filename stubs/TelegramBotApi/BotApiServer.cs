// Stand-in for Telegram's Bot API server: sendMessage, close, getMe, setMyCommands and getUpdates under /bot<token>/ on 127.0.0.1, answering in the Bot API's JSON shape; POST /user/<chat id> plays a user writing to the bot.
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace TelegramBotApi;

/// <summary>
/// Answers the Bot API methods the Telegram notifier calls, the way Telegram does: every reply is
/// {"ok":true,"result":...} or {"ok":false,"error_code":...,"description":...} with that status.
/// Messages get ids counted per chat, and every sent message is kept in <see cref="Messages"/>.
/// </summary>
public sealed class BotApiServer : IAsyncDisposable
{
    private readonly WebApplication _app;
    private readonly object _lock = new();
    private readonly List<ReceivedMessage> _messages = new();
    private readonly Dictionary<string, JsonObject> _sent = new();
    private readonly Dictionary<string, int> _lastMessageId = new();
    private readonly Dictionary<string, long> _channelIds = new();
    private readonly List<JsonObject> _updates = new();
    private readonly SemaphoreSlim _updateAdded = new(0);

    private BotApiServer(WebApplication app)
    {
        _app = app;
    }

    /// <summary>Raised after each accepted sendMessage.</summary>
    public event Action<ReceivedMessage>? MessageReceived;

    /// <summary>The address to give the notifier, e.g. http://127.0.0.1:8081.</summary>
    public Uri BaseUrl => new(_app.Urls.First());

    public int Port => BaseUrl.Port;

    public IReadOnlyList<ReceivedMessage> Messages
    {
        get { lock (_lock) return _messages.ToArray(); }
    }

    /// <summary>Starts listening on 127.0.0.1 at the given port (0 picks a free one).</summary>
    public static async Task<BotApiServer> StartAsync(int port, CancellationToken ct = default)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        var server = new BotApiServer(app);
        app.MapPost("/bot{token}/{method}", server.HandleAsync);
        app.MapPost("/user/{chatId:long}", (long chatId, string text, string? username) => Results.Json(new { update_id = server.AddUserMessage(chatId, username, text) }));
        await app.StartAsync(ct);
        return server;
    }

    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    private async Task<IResult> HandleAsync(string token, string method, HttpRequest request)
    {
        var args = await ReadArgumentsAsync(request);
        if (args == null)
            return Error(400, "Bad Request: can't parse request body");

        // method names are case-insensitive in the Bot API
        switch (method.ToLowerInvariant())
        {
            case "sendmessage":
                return SendMessage(token, args);
            case "close":
            case "setmycommands":
                return Ok(true);
            case "getme":
                return Ok(BotUser(token));
            case "getupdates":
                return await GetUpdatesAsync(args, request.HttpContext.RequestAborted);
            default:
                return Error(404, "Not Found");
        }
    }

    private IResult SendMessage(string token, JsonObject args)
    {
        var chatId = AsString(args["chat_id"]);
        if (string.IsNullOrEmpty(chatId))
            return Error(400, "Bad Request: chat_id is empty");
        var text = AsString(args["text"]);
        if (string.IsNullOrWhiteSpace(text))
            return Error(400, "Bad Request: message text is empty");

        var chat = ChatFor(chatId);
        if (chat == null)
            return Error(400, "Bad Request: chat not found");

        var parseMode = AsString(args["parse_mode"]);
        var replyParameters = args["reply_parameters"] as JsonObject
                              ?? (args["reply_parameters"] is JsonValue v && v.TryGetValue<string>(out var s) ? JsonNode.Parse(s) as JsonObject : null);
        var replyTo = AsInt(replyParameters?["message_id"]) ?? AsInt(args["reply_to_message_id"]);
        var allowWithoutReply = AsString(replyParameters?["allow_sending_without_reply"] ?? args["allow_sending_without_reply"]) == "true";

        // the Bot API answers with the text stripped of its HTML markup
        var plainText = string.Equals(parseMode, "HTML", StringComparison.OrdinalIgnoreCase)
            ? WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty))
            : text;

        var chatKey = chat["id"]!.ToJsonString();
        ReceivedMessage received;
        JsonObject message;
        lock (_lock)
        {
            JsonObject? replied = null;
            if (replyTo != null && !_sent.TryGetValue(chatKey + "/" + replyTo, out replied) && !allowWithoutReply)
                return Error(400, "Bad Request: message to be replied not found");

            var messageId = _lastMessageId.GetValueOrDefault(chatKey) + 1;
            _lastMessageId[chatKey] = messageId;
            var now = DateTime.UtcNow;
            message = new JsonObject
            {
                ["message_id"] = messageId,
                ["from"] = BotUser(token),
                ["chat"] = chat,
                ["date"] = new DateTimeOffset(now).ToUnixTimeSeconds(),
                ["text"] = plainText,
            };
            if (replied != null)
                message["reply_to_message"] = replied.DeepClone();
            _sent[chatKey + "/" + messageId] = message;

            received = new ReceivedMessage(token, chatId, text, parseMode, replyTo, messageId, now);
            _messages.Add(received);
        }

        MessageReceived?.Invoke(received);
        return Ok(message.DeepClone());
    }

    /// <summary>
    /// A user of a private chat writes to the bot: the message waits for the bot's getUpdates, a
    /// leading "/command" marked as a bot command, as Telegram does. Gives the update's id.
    /// </summary>
    public long AddUserMessage(long chatId, string? username, string text)
    {
        var chat = new JsonObject { ["id"] = chatId, ["first_name"] = "User " + chatId, ["type"] = "private" };
        if (username != null) chat["username"] = username;
        var message = new JsonObject
        {
            ["from"] = new JsonObject { ["id"] = chatId, ["is_bot"] = false, ["first_name"] = "User " + chatId },
            ["chat"] = chat,
            ["date"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
            ["text"] = text,
        };
        if (text.StartsWith('/'))
            message["entities"] = new JsonArray(new JsonObject { ["type"] = "bot_command", ["offset"] = 0, ["length"] = text.Split(' ')[0].Length });
        long updateId;
        lock (_lock)
        {
            var chatKey = chatId.ToString();
            var messageId = _lastMessageId.GetValueOrDefault(chatKey) + 1;
            _lastMessageId[chatKey] = messageId;
            message["message_id"] = messageId;
            updateId = _updates.Count + 1;
            _updates.Add(new JsonObject { ["update_id"] = updateId, ["message"] = message });
        }
        _updateAdded.Release();
        return updateId;
    }

    /// <summary>The updates from the offset on; with none yet, waits up to the timeout for one.</summary>
    private async Task<IResult> GetUpdatesAsync(JsonObject args, CancellationToken ct)
    {
        var offset = AsInt(args["offset"]) ?? 0;
        var deadline = DateTime.UtcNow.AddSeconds(AsInt(args["timeout"]) ?? 0);
        while (true)
        {
            lock (_lock)
            {
                var pending = _updates.Where(u => (long)u["update_id"]! >= offset).Select(u => u.DeepClone()).ToArray();
                if (pending.Length > 0 || DateTime.UtcNow >= deadline)
                    return Ok(new JsonArray(pending));
            }
            var left = deadline - DateTime.UtcNow;
            if (left > TimeSpan.Zero)
                await _updateAdded.WaitAsync(left, ct);
        }
    }

    /// <summary>
    /// A numeric id names a private chat (positive) or a group (negative, supergroups start with
    /// -100); "@username" names a public channel, which gets a stable id of its own.
    /// </summary>
    private JsonObject? ChatFor(string chatId)
    {
        if (chatId.StartsWith('@'))
        {
            var username = chatId[1..];
            if (username.Length == 0) return null;
            long id;
            lock (_lock)
            {
                if (!_channelIds.TryGetValue(username, out id))
                    _channelIds[username] = id = -1001000000000 - _channelIds.Count - 1;
            }
            return new JsonObject { ["id"] = id, ["title"] = username, ["username"] = username, ["type"] = "channel" };
        }

        if (!long.TryParse(chatId, out var numeric) || numeric == 0)
            return null;
        if (numeric > 0)
            return new JsonObject { ["id"] = numeric, ["first_name"] = "User " + numeric, ["type"] = "private" };
        return new JsonObject
        {
            ["id"] = numeric,
            ["title"] = "Chat " + numeric,
            ["type"] = chatId.StartsWith("-100") ? "supergroup" : "group",
        };
    }

    /// <summary>The bot's own user; its id is the part of the token before ':'.</summary>
    private static JsonObject BotUser(string token)
    {
        var colon = token.IndexOf(':');
        long.TryParse(colon > 0 ? token[..colon] : token, out var id);
        return new JsonObject { ["id"] = id, ["is_bot"] = true, ["first_name"] = "Stand-in bot", ["username"] = "standin_bot" };
    }

    /// <summary>Method arguments from a JSON body, a form body or the query string.</summary>
    private static async Task<JsonObject?> ReadArgumentsAsync(HttpRequest request)
    {
        var args = new JsonObject();
        foreach (var (key, value) in request.Query)
            args[key] = value.ToString();

        if (request.HasJsonContentType())
        {
            try
            {
                if (await JsonNode.ParseAsync(request.Body) is not JsonObject body) return null;
                foreach (var (key, value) in body.ToArray())
                {
                    body.Remove(key);
                    args[key] = value;
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }
        else if (request.HasFormContentType)
        {
            var form = await request.ReadFormAsync();
            foreach (var (key, value) in form)
                args[key] = value.ToString();
        }

        return args;
    }

    private static string? AsString(JsonNode? node) => node switch
    {
        null => null,
        JsonValue v when v.GetValueKind() == JsonValueKind.String => v.GetValue<string>(),
        _ => node.ToJsonString(),
    };

    private static int? AsInt(JsonNode? node) => int.TryParse(AsString(node), out var i) ? i : null;

    private static IResult Ok(JsonNode? result)
        => Results.Text(new JsonObject { ["ok"] = true, ["result"] = result }.ToJsonString(), "application/json");

    private static IResult Error(int code, string description)
        => Results.Text(new JsonObject { ["ok"] = false, ["error_code"] = code, ["description"] = description }.ToJsonString(),
            "application/json", statusCode: code);
}
