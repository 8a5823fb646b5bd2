// Stand-in for Telegram's Bot API server: starts it on 127.0.0.1 at the port given as the first argument (8081 when none) and prints each message it receives.
using TelegramBotApi;

var port = args.Length > 0 ? int.Parse(args[0]) : 8081;
await using var server = await BotApiServer.StartAsync(port);
server.MessageReceived += m => Console.WriteLine($"sendMessage bot={m.Token} chat_id={m.ChatId} message_id={m.MessageId}: {m.Text}");
Console.WriteLine($"Telegram Bot API stand-in listening on {server.BaseUrl} (set the notifier's BotApiUrl to it); a user writes to the bot with POST /user/<chat id>?text=...&username=...");
await server.WaitForShutdownAsync();
