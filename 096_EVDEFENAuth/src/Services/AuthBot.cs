/*
 * Runs a Telegram bot as a hosted service that links a chat to an application account by checking
 * a verification token sent by email. Unless the bot is disabled, the constructor builds the
 * client, and ExecuteAsync retries InitAsync every 15 seconds until commands are registered and
 * polling runs; it then idles until the host stops. Polled updates reach HandleUpdateAsync. It
 * opens a DI scope for the user manager and starts a session on /start when an account carries a
 * matching telegram claim. It then checks each later text against the token provider. Sessions
 * live in an in-memory dictionary keyed by chat id and lapse after an hour without a step.
 */
#region Using Directives

using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Telegram.Bot;
using Telegram.Bot.Exceptions;
using Telegram.Bot.Polling;
using Telegram.Bot.Types;
using Telegram.Bot.Types.Enums;
using EVDEFEN.Auth.Data;
using BelbeRix;

#endregion

namespace EVDEFEN.Auth.Services
{
	/// <summary>
	/// Represents a background service for the Telegram authentication bot.
	/// </summary>
	public class AuthBot : BackgroundService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AuthBot" /> class.
		/// </summary>
		/// <param name="logger">The logger.</param>
		/// <param name="hostApplicationLifetime">The host application lifetime.</param>
		/// <param name="optionsMonitor">The options monitor.</param>
		/// <param name="serviceProvider">The service provider.</param>
		public AuthBot(ILogger<AuthBot> logger, IHostApplicationLifetime hostApplicationLifetime, IOptionsMonitor<AuthBotOptions> optionsMonitor, IServiceProvider serviceProvider)
			: base()
		{
			_logger             = logger;
			_isDisabled         = optionsMonitor.CurrentValue.IsDisabled;
			// When disabled, the client, service provider and stopping source stay unset;
			// ExecuteAsync returns before using them and polling never starts.
			if (_isDisabled) return; // No need to make it with the bot disabled

			_serviceProvider    = serviceProvider;
			string apiToken     = optionsMonitor.CurrentValue.ApiToken;
			_botClient          = new(new TelegramBotClientOptions(apiToken, optionsMonitor.CurrentValue.BaseUrl));

			_stoppingSource     = new();

			// Cancelling here ends the init retries, the idle loop and the polling, because all of
			// them run on the linked token.
			hostApplicationLifetime.ApplicationStopping.Register(() =>
			{
				_stoppingSource.Cancel();
			});
		} // AuthBot (constructor)

		/// <summary>
		/// Executes the asynchronous.
		/// </summary>
		/// <param name="stoppingToken">The stopping token.</param>
		protected override async Task ExecuteAsync(CancellationToken stoppingToken)
		{
			if (_isDisabled)
			{
				_logger.LogWarning("The IXNOTRA Auth Bot is disabled via the configuration file. Exiting...");
				return; // End the task
			} // if the bot is disabled

			using CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
			// This token fires on either the host's stopping token or the ApplicationStopping
			// callback, whichever comes first.
			CancellationToken token = cts.Token;

			// Retries every 15 seconds until InitAsync succeeds; cancellation during Task.Delay
			// throws and ends ExecuteAsync.
			while (!token.IsCancellationRequested && !await InitAsync(token))
			{
				await Task.Delay(15000, token);
			}

			// After polling starts, the service only waits in one-minute steps; updates are
			// handled on the receiver's callbacks.
			do
			{
				await Task.Delay(60000, token);
			} while (!token.IsCancellationRequested);
		} // ExecuteAsync

		/// <summary>
		/// Initializes the asynchronous.
		/// </summary>
		/// <param name="ct">The cancellation token.</param>
		private async Task<bool> InitAsync(CancellationToken ct)
		{
			// Stops a second call after success from registering commands again or starting a
			// second receiver.
			if (_initialized) return true;
			try
			{
				// A failed API check returns false so ExecuteAsync tries again later; thrown
				// errors are logged below and also yield false.
				if (!await _botClient.TestApi(ct)) return false;
				_me                         = await _botClient.GetMe(ct);
				_logger.LogInformation("Bot {Name} started. Id: {Id}", _me.FirstName, _me.Id);

				// HandleUpdateAsync ignores every update that is not a text message, whatever
				// types arrive.
				ReceiverOptions receiverOptions = new()
				{
					AllowedUpdates = []
				};

				BotCommand[] commands =
				[
					_startCommand,
					_helpCommand
				];

				// Publishes /start and /help in the default scope so clients list them in the
				// command menu.
				await _botClient.SetMyCommands(commands, scope: BotCommandScope.Default(), cancellationToken: ct);
				// Polling uses the linked token; each update goes to HandleUpdateAsync and each
				// polling error to HandlePollingErrorAsync.
				_botClient.StartReceiving(HandleUpdateAsync, HandlePollingErrorAsync, receiverOptions, ct);
				return _initialized = true;
			}
			catch (Exception e)
			{
				_logger.LogError(e, "Error while initializing Telegram Bot");
				return false;
			}
		} // InitAsync

		/// <summary>
		/// Handles the polling error asynchronous.
		/// </summary>
		/// <param name="botClient">The bot client.</param>
		/// <param name="exception">The exception.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		private Task HandlePollingErrorAsync(ITelegramBotClient botClient, Exception exception, CancellationToken cancellationToken)
		{
			// Only logs the error; API errors add their error code to the entry.
			if (exception is ApiRequestException apiRequestException)
				_logger.LogError(exception, "Telegram API Error:\n[{ErrorCode}]\n{Message}",
					apiRequestException.ErrorCode, apiRequestException.Message);
			else
				_logger.LogError(exception, "Telegram API Error");
			return Task.CompletedTask;
		} // HandlePollingErrorAsync

		/// <summary>
		/// Handles the update asynchronous.
		/// </summary>
		/// <param name="botClient">The bot client.</param>
		/// <param name="update">The update.</param>
		/// <param name="ct">The cancellation token.</param>
		private async Task HandleUpdateAsync(ITelegramBotClient botClient, Update update, CancellationToken ct)
		{
			// Updates without a message, or messages without text, are dropped with no reply.
			if (update.Message is not { } message) return;

			ChatId chatId = new(message.Chat.Id);
			if (message.Text is not { } messageText) return;

			_logger.LogTrace("Received a message in chat {ChatId}: {UserName}", chatId, message.Chat.Username);
			// Each update gets its own scope, so the scoped UserManager is disposed once the
			// update is handled.
			using var scope             = _serviceProvider.CreateScope();
			var userManager             = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();

			// A message with any entities is treated as a command: a /start entity is handled and
			// returns. Otherwise the help text is sent, including for /help and for texts holding
			// only links or mentions.
			if (message.Entities is not null)
			{
				foreach (MessageEntity entity in message.Entities)
				{
					if (entity.Type is not MessageEntityType.BotCommand) continue;
					string cmd                  = messageText.Substring(entity.Offset, entity.Length);
					string cmdParams            = messageText.Substring(entity.Offset + entity.Length);
					// The range drops the leading slash, so "/start" gives "start"; "/start@name"
					// keeps its suffix, does not match and falls through to help.
					switch (cmd[1..])
					{
						case string when cmd[1..] == _startCommand.Command:
							// Looks up the account by a telegram claim holding the numeric chat
							// id, then by @username. For example, chat 12345 with username bob
							// tries "12345" and then "@bob".
							var users               = await userManager.GetUsersForClaimAsync(new("telegram", message.Chat.Id.ToString()));
							if (users.Count == 0 && message.Chat.Username != null) users = await userManager.GetUsersForClaimAsync(new("telegram", $"@{message.Chat.Username}"));
							if (users.Count == 0)
							{
								_ = await botClient.SendMessage(chatId: chatId,
									text: $"Hi, {message.Chat.FirstName ?? message.Chat.Username}!\nFirst of all, you need to receive a verification token, which will be sent to you by email when you indicate your Telegram ID.",
									parseMode: ParseMode.None, cancellationToken: ct);
								// With no linked account, any earlier session for this chat is
								// dropped, so later texts get only help.
								_ = _userSession.Remove(message.Chat.Id);
							}
							else
							{
								var msg                     = await botClient.SendMessage(chatId: chatId,
									text: $"Hi, {message.Chat.FirstName ?? message.Chat.Username}!\nLet's start connecting your Telegram account.\nSend me the verification token that was emailed to you.",
									parseMode: ParseMode.None, cancellationToken: ct);
								// Stores a session in WaitingToken with counter 0, bound to the
								// first matching user; any further matches are not used.
								_userSession.UpdateOrAdd(message.Chat.Id, new(msg.MessageId )
								{
									UserId  = users[0].Id
								}); // Adding UserId starts counting the state of the dialog. The counter is 0 after this
							}
							return;
					} // switch cmd
				} // foreach entity
				await SendHelpAsync(chatId, ct);
				return;
			} // if contains entities

			// Plain text with no session means /start was never accepted for this chat.
			if (!_userSession.TryGetValue(message.Chat.Id, out UserSession? session))
			{
				await SendHelpAsync(chatId, ct);
				return;
			} // No session for this user started

			// A session more than an hour past its last Step or creation is discarded. For
			// example, a token sent 61 minutes after the prompt gets help instead of a check, and
			// the user must send /start again.
			if (DateTime.UtcNow.Subtract(session.Updated).TotalHours > 1)
			{
				_ = _userSession.Remove(message.Chat.Id);
				await SendHelpAsync(chatId, ct);
				return;
			} // Session should be restarted!

			switch (session.State)
			{
				case SessionStateEnum.WaitingToken:
					string token                = messageText;
					// Checks the text with the provider registered as "Telegram" for purpose
					// "telegram_verify", against the user stored at /start.
					var user                    = await userManager.FindByIdAsync(session.UserId);
					if (await userManager.VerifyUserTokenAsync(user!, "Telegram", "telegram_verify", token))
					{
						// On success the account gets a telegram_verified claim stamped with the
						// current UTC time in the "u" sortable format.
						_ = await userManager.AddClaimAsync(user!, new("telegram_verified", DateTime.UtcNow.ToString("u")));
						var msg                     = await botClient.SendMessage(chatId: chatId,
							text: $"Great. Your Telegram is linked to your system account.",
							parseMode: ParseMode.None, cancellationToken: ct);
						session.Step(SessionStateEnum.AcceptedToken, msg.MessageId);
					}
					else if (session.UserMsgCounter == 10)
					{
						// The counter rises by one on every Step and starts at 0. Ten wrong tokens
						// bring it to 10, so the eleventh wrong token ends the dialog in
						// WrongToken.
						var msg                     = await botClient.SendMessage(chatId: chatId,
							text: $"This is the wrong token. Sorry, but I can't serve you anymore. Goodbye.",
							parseMode: ParseMode.None, cancellationToken: ct);
						session.Step(SessionStateEnum.WrongToken, msg.MessageId);
					}
					else
					{
						var msg                     = await botClient.SendMessage(chatId: chatId,
							text: $"This is the wrong token.",
							parseMode: ParseMode.None, cancellationToken: ct);
						// Stays in WaitingToken but raises the counter, so each wrong guess moves
						// toward the limit.
						session.Step(SessionStateEnum.WaitingToken, msg.MessageId);
					}
					break;

				case SessionStateEnum.AcceptedToken:
					var mgs                     = await botClient.SendMessage(chatId: chatId,
						text: $"Your Telegram is already linked to your account. There is nothing more I can help you with at the moment.",
						parseMode: ParseMode.None, cancellationToken: ct);
					// Keeps the state but refreshes Updated, so an active chat keeps its linked
					// session alive.
					session.Step(SessionStateEnum.AcceptedToken, mgs.MessageId);
					break;

				case SessionStateEnum.WrongToken:
					// A closed dialog ignores all text until /start replaces the session or the
					// one-hour check discards it.
					break;

				default:
					// Throws for any value outside the three handled states.
					throw new ArgumentOutOfRangeException();
			} // switch session.State
		} // HandleUpdateAsync

		/// <summary>
		/// Sends a <see cref="_helpCommand"/> asynchronous.
		/// </summary>
		/// <param name="chatId">The chat ID.</param>
		/// <param name="ct">The cancellation token.</param>
		private async Task SendHelpAsync(ChatId chatId, CancellationToken ct)
		{
			// Sent for non-start commands, texts without a session and expired sessions.
			_ = await _botClient.SendMessage(chatId: chatId, text: "I can authorize your Telegram Id. Start session by command /start first.",
				parseMode: ParseMode.None, cancellationToken: ct);
		} // SendHelpAsync


		#region Private parts

		/// <summary>
		/// Set by InitAsync and only read for the startup log.
		/// </summary>
		private Telegram.Bot.Types.User _me;
		private readonly ILogger<AuthBot> _logger;
		private readonly IServiceProvider _serviceProvider;
		private readonly TelegramBotClient _botClient;
		/// <summary>
		/// Cancelled by the ApplicationStopping callback; ExecuteAsync links it with the host's
		/// token.
		/// </summary>
		private readonly CancellationTokenSource _stoppingSource;
		/// <summary>
		/// Set once the receiver has started; after that, InitAsync returns true at once.
		/// </summary>
		private bool _initialized;
		private readonly bool _isDisabled;

		private static readonly BotCommand _startCommand = new()
		{
			Command     = "start",
			Description = "Begins the interaction with the IXNOTRA Auth Bot"
		};

		private static readonly BotCommand _helpCommand = new()
		{
			Command     = "help",
			Description = "Returns a help message"
		};

		/// <summary>
		/// Dialog sessions keyed by Telegram chat id; they are held only in memory and are lost on
		/// restart.
		/// </summary>
		private readonly Dictionary<long, UserSession> _userSession = [];

		#endregion
	} // class AuthBot
} // namespace EVDEFEN.Auth.Services
