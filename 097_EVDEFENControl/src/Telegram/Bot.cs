/*
 * Runs a Telegram bot as a hosted background service that keeps the set of chats the bot belongs
 * to in IDbStorage and answers messages. ExecuteAsync loops, calling InitAsync while the bot is
 * not initialized. InitAsync builds the client from the current token, registers the command menu
 * and starts polling into HandleUpdateAsync. Once the bot is initialized, the loop waits on
 * _reinitRequest, which the options change callback sets. StopBotAsync then tears the client down
 * so that the next pass initializes again with the new token. Host shutdown reaches the loop
 * through _stoppingSource.
 */
using Microsoft.Extensions.Options;
using Nito.AsyncEx;
using System.Configuration;
using System.Linq;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Options;
using Telegram.Bot;
using Telegram.Bot.Exceptions;
using Telegram.Bot.Polling;
using Telegram.Bot.Types;
using Telegram.Bot.Types.Enums;
using Telegram.Bot.Types.ReplyMarkups;

namespace EVDEFEN.Control.Telegram
{
	public class Bot : BackgroundService
    {
        /// <summary>
        /// Command names carry no slash; HandleUpdateAsync strips the leading '/' from a command
        /// entity before comparing.
        /// </summary>
        private static readonly BotCommand _startCommand = new() { Command = "start", Description = "Begins the interaction with the IXNOTRA Alert Bot" };
        private static readonly BotCommand _helpCommand = new() { Command = "help", Description = "returns a help message" };
        private static readonly BotCommand _settingsCommand = new() { Command = "settings", Description = "shows the bot's settings" };

        private readonly ILogger<Bot> _logger;
        private readonly IDbStorage _storage;
        private TelegramBotClient? _botClient;
        private volatile bool _initialized;
        private readonly CancellationTokenSource _stoppingSource;
        private CancellationTokenSource? _receivingSource;
        /// <summary>
        /// Auto-reset, so each Set releases one wait. A Set with no waiter stays pending until the
        /// next wait.
        /// </summary>
        private readonly AsyncAutoResetEvent _reinitRequest = new(false);
        /// <summary>
        /// This delay also spaces the retries of Close in StopBotAsync.
        /// </summary>
        private const int MessageDelayMilliseconds = 100; // 100ms between messages can be sent in the same chat, 3sec - if not
        private DateTime _lastMessage = DateTime.MinValue;
        private bool _isDisabled;
        private User? _me;
        /// <summary>
        /// _apiToken is replaced from the options change callback rather than from the loop that
        /// reads it.
        /// </summary>
        private volatile string _apiToken;

        public Bot(ILogger<Bot> logger,
					IHostApplicationLifetime hostApplicationLifetime,
					IDbStorage storage,
					IOptionsMonitor<TelegramAlertBotOptions> options)
        {
			_logger = logger;
			_isDisabled = options.CurrentValue.IsDisabled;
			_storage = storage;
			// An empty token at startup prevents construction. A later change to an empty token is
			// accepted, and InitAsync then waits for another change.
			if (string.IsNullOrEmpty(options.CurrentValue.ApiToken)) throw new ConfigurationErrorsException("\"TelegramAlertBot\":\"ApiToken\" option does not configured.");
			_apiToken = options.CurrentValue.ApiToken;
			// override ApiToken on change
			options.OnChange((botOptions) =>
			{
				_apiToken = botOptions.ApiToken;
				_isDisabled = options.CurrentValue.IsDisabled;
				// Wakes the loop's wait so that a running bot is stopped and rebuilt with the new
				// settings. If the bot is not running yet, the signal stays set, so the first wait
				// after the next successful init returns at once and causes one extra restart.
				_reinitRequest.Set();
			});

			_stoppingSource = new();
			// Cancelling _stoppingSource ends the loop, because ExecuteAsync links its token into
			// the loop token.
			hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
		}

		private async Task<bool> InitAsync(CancellationToken ct)
        {
            if (_initialized) return true;
            if (string.IsNullOrEmpty(_apiToken))
            {
                // With no token, this waits for a configuration change and then returns true with
                // _initialized still false. The loop therefore skips the 10 s retry delay and
                // calls InitAsync again at once.
                await _reinitRequest.WaitAsync(ct).ConfigureAwait(false);
                return true;
            }
			// Returning false makes the loop retry every 10 seconds, so a bot disabled after
			// startup idles rather than exiting.
			if (_isDisabled) return false;
			try
            {
                _botClient = new(_apiToken);
				// A failed API test also leads to the 10 s retry, with _botClient assigned but
				// _initialized false.
				if (!await _botClient.TestApi(ct).ConfigureAwait(false)) return false;
                _me = await _botClient.GetMe(ct).ConfigureAwait(false);
                _logger.LogInformation("Bot {Name} started. Id: {Id}", _me.FirstName, _me.Id);
                // An empty AllowedUpdates array asks for all update types.
                var receiverOptions = new ReceiverOptions { AllowedUpdates = Array.Empty<UpdateType>() /*all */ };
                var commands = new[] { _startCommand, _helpCommand, _settingsCommand };
                await _botClient.SetMyCommands(commands, BotCommandScope.Default(), null, ct).ConfigureAwait(false);
                // Polling runs on its own token linked to the loop's, so stopping the bot or cancelling the loop stops receiving.
                _receivingSource?.Dispose();
                _receivingSource = CancellationTokenSource.CreateLinkedTokenSource(ct);
                _botClient.StartReceiving(HandleUpdateAsync, HandlePollingErrorAsync, receiverOptions, _receivingSource.Token);
                _initialized = true;
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, nameof(InitAsync));
                return false;
            }
		}
		private async Task StopBotAsync(CancellationToken ct)
		{
            if (!_initialized || _botClient == null) return;
            try
            {
                var bot = _botClient;
                // Receiving is cancelled before Close so that polling stops first.
                _receivingSource?.Cancel();
                _botClient = null;
                if (DateTime.UtcNow.Subtract(_lastMessage).TotalMilliseconds > MessageDelayMilliseconds) Thread.Sleep(MessageDelayMilliseconds);
                // Close is tried up to 10 times, 100 ms apart, and the loop ends early on success
                // or cancellation. A cancelled Task.Delay throws out of the inner catch into the
                // outer one, which logs it.
                var tries = 0;
                do
                {
                    tries++;
                    try
                    {
                        await bot.Close(ct).ConfigureAwait(false);
                        break;
                    }
                    catch (Exception)
                    {
                        await Task.Delay(MessageDelayMilliseconds, ct).ConfigureAwait(false);
                    }
                } while (!ct.IsCancellationRequested && tries < 10);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, nameof(StopBotAsync));
            }
            // This reset runs after success or failure, so _initialized is always false here and
            // the next loop pass initializes again.
            _botClient = null;
            _me = null;
            _receivingSource?.Dispose();
            _receivingSource = null;
			_initialized = false;
		}

		private async Task HandleUpdateAsync(ITelegramBotClient botClient, Update update, CancellationToken ct)
        {
            try
            {
                // Handle setting/removing bot from chat
                if (update.Type == UpdateType.MyChatMember && update.MyChatMember != null)
                {
                    var chatId = update.MyChatMember.Chat.Id;
                    string name = update.MyChatMember.Chat.Title ?? update.MyChatMember.Chat.Username ?? chatId.ToString();
                    // Kicked or Left deletes the chat. Any other new status adds or refreshes it
                    // with the current UTC time and the sender's username, or "unknown".
                    if (update.MyChatMember.NewChatMember.Status == ChatMemberStatus.Kicked || update.MyChatMember.NewChatMember.Status == ChatMemberStatus.Left)
                    {
                        await _storage.DeleteTelegramChatAsync(chatId, ct);
                    }
                    else
                    {
                        await _storage.AddOrUpdateTelegramChatAsync(chatId, name, DateTime.UtcNow, update.MyChatMember.From.Username ?? "unknown", ct);

					}
                    _logger.LogInformation("Bot is {Status} on chat {Id} {Name}", update.MyChatMember.NewChatMember.Status, chatId, name);
					return;
                }

				var message = update.Message;
                if (message == null) return;

                // if bot added to chat, may be without text
                if (message.Type == MessageType.NewChatMembers)
                {
                    // Only the bot itself joining is recorded; other users joining are ignored.
                    bool? contains = message.NewChatMembers?.Any(x => x.Id == _me?.Id);
                    if (contains == true)
                    {
						var chatId = message.Chat.Id;
						string name = message.Chat.Title ?? message.Chat.Username ?? chatId.ToString();
                        await _storage.AddOrUpdateTelegramChatAsync(chatId, name, DateTime.UtcNow, message.From?.Username ?? "unknown", ct);
                        _logger.LogInformation("Bot added to chat {Id} {Name}", chatId, name);
                    }
                    return;
                }
				// if bot removed from chat, may be without text
				if (message.Type == MessageType.LeftChatMember)
				{
                    if (message.LeftChatMember?.Id == _me?.Id)
                    {
                        var chatId = message.Chat.Id;
                        string name = message.Chat.Title ?? message.Chat.Username ?? chatId.ToString();
                        await _storage.DeleteTelegramChatAsync(chatId, ct);
                        _logger.LogInformation("Bot removed from chat {Id} {Name}", chatId, name);
                    }
                    return;
				}

				// Service messages were handled above, and from here on a message without text is
				// dropped.
				if (message.Text is not { } messageText) return;

                ChatId chatId0 = new ChatId(message.Chat.Id);
                _logger.LogTrace("Received a {Text} message in chat {ChatId}: {UserName}", messageText, chatId0, message.Chat.Username);

                // process command
                if (message.Entities != null)
                {
					foreach (MessageEntity entity in message.Entities)
                    {
                        if (entity.Type != MessageEntityType.BotCommand)
                            continue;
						// For the text "/start foo", the entity covers "/start", and command[1..]
						// yields "start".
						var command = messageText.Substring(entity.Offset, entity.Length);
						var cmdParams = messageText.Substring(entity.Offset + entity.Length);
						// Every case returns, so only the first bot-command entity is handled. The
						// echo below runs only for text without command entities.
						switch (command[1..])
                        {
                            case var cmd when cmd == _startCommand.Command:
                                {
                                    // The reply depends on the storage result; false yields the
                                    // apology text.
                                    if (await ProcessStartCommandAsync(message, ct).ConfigureAwait(false))
										await botClient.SendMessage(chatId0, $"Welcome, {message.Chat.FirstName ?? message.Chat.Username}!\nI've added you to my list. Ask Ixtarel administrators to allow you to communicate with me. Or try connecting to me yourself through supported apps.", cancellationToken: ct).ConfigureAwait(false);
									else
                                        await botClient.SendMessage(chatId0, $"{message.Chat.FirstName ?? message.Chat.Username}, sorry but I cannot add you to my records.\nPossibly you are always added.\nAsk Ixtarel administrators to allow you to communicate with me. Or try connecting to me yourself through supported apps.", cancellationToken: ct).ConfigureAwait(false);
                                    return;
                                }
							default:
                            {
                                // Any command other than start gets help. SendHelpAsync uses the
                                // _botClient field rather than the botClient argument, so it sends
                                // nothing while the field is null.
                                await SendHelpAsync(chatId0, ct).ConfigureAwait(false);
                                return;
                            }
                        }
                    }
                }

                // Text without a command entity is echoed back.
                Message sentMessage = await botClient.SendMessage(
					chatId: chatId0,
					text: "You said:\n" + messageText,
                    cancellationToken: ct).ConfigureAwait(false);
			}
			catch (Exception ex)
            {
				// Errors from a single update are logged here and not rethrown.
				_logger.LogError(ex, nameof(HandleUpdateAsync));
			};
		}

		private async Task<bool> ProcessStartCommandAsync(Message message, CancellationToken ct)
        {
            var chatId = message.Chat.Id;
            string name = message.Chat.Title ?? message.Chat.Username ?? chatId.ToString();
            var retVal = await _storage.AddOrUpdateTelegramChatAsync(chatId, name, DateTime.UtcNow, message.From?.Username ?? "unknown", ct);
			_logger.LogInformation("Bot added to chat {Id} {Name}", chatId, name);
			return retVal;
		}

		private async Task SendHelpAsync(ChatId chatId, CancellationToken ct)
        {
            if (_botClient != null) await _botClient.SendMessage(chatId, $"I can notify you about problems in the Ixtarel system.", cancellationToken: ct).ConfigureAwait(false);
        }

		private Task HandlePollingErrorAsync(ITelegramBotClient botClient, Exception exception, CancellationToken cancellationToken)
        {
            // For API errors the Telegram error code is logged along with the message.
            if (exception is ApiRequestException apiRequestException)
                _logger.LogError(exception,
                    "Telegram API Error:\n[{ErrorCode}]\n{Message}",
                    apiRequestException.ErrorCode,
                    apiRequestException.Message);
            else
                _logger.LogError(exception, "Telegram API Error");
            return Task.CompletedTask;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // _isDisabled is checked only once here. If it is set at start, the service exits, and
            // a later configuration change cannot start it.
            if (_isDisabled)
            {
				_logger.LogWarning("The IXNOTRA Alert Bot is disabled via the configuration file. Exiting...");
				return;
            }
            // Either the host's stoppingToken or ApplicationStopping cancels this linked token and
            // ends the loop.
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = cts.Token;
			do
            {
                if (!_initialized)
                {
                    if (!await InitAsync(ct).ConfigureAwait(false))
                    {
                        // Cancellation during this delay throws out of ExecuteAsync, since it is
                        // not caught here.
                        await Task.Delay(10000, ct).ConfigureAwait(false);
                        continue;
                    }
                }
                else
                {
					try
					{
						// If the wait is cancelled, the catch stops the bot with
						// CancellationToken.None, so Close is still attempted after the loop token
						// is cancelled.
						await _reinitRequest.WaitAsync(ct).ConfigureAwait(false);
						// After a configuration change the bot is stopped, and the next pass calls
						// InitAsync with the new token.
						await StopBotAsync(ct).ConfigureAwait(false);
					}
					catch (OperationCanceledException)
					{
						await StopBotAsync(CancellationToken.None).ConfigureAwait(false);
					}
				}
			}
			while (!ct.IsCancellationRequested);
        }
    }
}
