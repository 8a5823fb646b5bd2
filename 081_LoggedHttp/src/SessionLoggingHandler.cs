/*
 * Wraps each outgoing HTTP request with pluggable loggers and ordered request/response hooks. On
 * every send it first initializes loggers under a semaphore. When any initialized logger is
 * enabled, it builds or reuses a log item attached to the request. It then runs the hooks,
 * notifies loggers, sends through the inner handler, reports errors or the received response, runs
 * the response hooks and reports completion. One stopwatch is restarted to time three phases:
 * pre-send work, the network call and post-response hooks. A logger that throws from a
 * notification is disabled and reported through Serilog rather than failing the request.
 */
using LoggedHttp.Handlers;
using Serilog;
using SerilogTracing;
using System.Diagnostics;
using BelbeRix;
using WebLogBase;

namespace LoggedHttp
{
	public class SessionLoggingHandler : DelegatingHandler
	{
		private readonly List<IWebLogger> _loggers;
		private readonly List<IHttpHandler> _handlers;
		/// <summary>
		/// Holds only loggers whose InitAsync returned true; enablement and the received, processed
		/// and error notifications read a snapshot of this set.
		/// </summary>
		private readonly HashSet<IWebLogger> _initializedLoggers = new();
		/// <summary>
		/// Lets one send at a time run the initialization loop, so InitAsync is not started twice
		/// in parallel for the same logger.
		/// </summary>
		private readonly SemaphoreSlim _initLock = new(1, 1);
		private readonly IExternalSessionDescriptor? _sessionDescriptor;
		private readonly string? _sessionId;
		/// <summary>
		/// Call counter for the session-id constructor; Interlocked.Increment gives parallel sends
		/// distinct numbers starting at 1.
		/// </summary>
		private int _sequence;
		private readonly Serilog.ILogger _logger;
		/// <summary>
		/// Session id is fixed here and call numbers come from _sequence instead of a session
		/// descriptor.
		/// </summary>
		public SessionLoggingHandler(string sessionId, HttpMessageHandler innerHandler,
			List<IWebLogger> loggers, List<IHttpHandler> handlers
			) : base(innerHandler)
		{
			_sessionId = sessionId;
			_loggers = loggers;
			_handlers = handlers;
			_logger = Log.ForContext<SessionLoggingHandler>();
		}

		/// <summary>
		/// Session id and call number are taken from the descriptor on each logged call instead of
		/// from _sequence.
		/// </summary>
		public SessionLoggingHandler(IExternalSessionDescriptor sessionDescriptor, HttpMessageHandler innerHandler,
																	 List<IWebLogger> loggers, List<IHttpHandler> handlers
			) : base(innerHandler)
		{
			this._sessionDescriptor = sessionDescriptor;
			this._loggers = loggers;
			this._handlers = handlers;
			_logger = Log.ForContext<SessionLoggingHandler>();
		}

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
			CancellationToken ct)
		{
			//Make sure this run before everything else for accurate duration timing
			await _initLock.WaitAsync().ConfigureAwait(false);
			try
			{
				foreach (var logger in _loggers)
					if (!_initializedLoggers.Contains(logger) && await logger.InitAsync().ConfigureAwait(false))
						lock (_initializedLoggers)
							_initializedLoggers.Add(logger);
			}
			finally
			{
				_initLock.Release();
			}

			// Sorted on every send; OrderBy is stable, so hooks with equal Order keep their list
			// order.
			var handlers = _handlers.OrderBy(e => e.Order).ToList();
			// This first phase covers setup and the pre-send hooks and ends up as
			// SerializationDuration.
			var sw = Stopwatch.StartNew();

			// Only initialized loggers count here, so an enabled logger that has not finished
			// InitAsync does not cause a log item to be built.
			var hasEnabledLoggers = SnapshotInitializedLoggers().Any(x => x.Enabled);
			// Trace headers a caller put on its log item go out with the request, logged or not.
#pragma warning disable IL2026
			if (request.GetHttpCallLogItem()?.RequestTraceHeaders is { } traceHeaders)
#pragma warning restore IL2026
				foreach (var traceHeader in traceHeaders)
				{
					// Removing first makes the caller's value replace any existing header value
					// instead of being appended to it.
					request.Headers.Remove(traceHeader.Key);
					request.Headers.TryAddWithoutValidation(traceHeader.Key, traceHeader.Value);
				}
			var logItem = hasEnabledLoggers ?
#pragma warning disable IL2026
				request.GetHttpCallLogItem() :
#pragma warning restore IL2026
				null;

			if (hasEnabledLoggers)
			{
				if (logItem == null)
				{
					if (_sessionDescriptor != null)
					{
						// Called before CallNumber is read so the descriptor can move to the next
						// call.
						_sessionDescriptor.BeforeNextCall();
						logItem = new HttpCallLogItem(_sessionDescriptor.SessionId, _sessionDescriptor.CallNumber);
					}
					else
						logItem = new HttpCallLogItem(_sessionId ?? string.Empty, Interlocked.Increment(ref _sequence));
				}
				// The ??= assignments keep values a caller already set, while AccessTime, Url and
				// SoapAction are always overwritten; SoapAction receives the HTTP method name.
				logItem.CallContextId ??= request.GetCallContextId();
				logItem.FunctionName ??= request.GetFunctionName() ?? request.RequestUri?.ToString();
				logItem.AccessTime = DateTime.UtcNow;
				logItem.RequestId ??= Guid.NewGuid();
				logItem.TraceIdentifier ??= TgExecutionContext.TraceIdentifier;
				logItem.Url = request.RequestUri?.ToString();
				logItem.SoapAction = request.Method.ToString();
#pragma warning disable IL2026
				request.SetHttpCallLogItem(logItem);
#pragma warning restore IL2026
			}
			else
			{
#pragma warning disable IL2026
				// With no enabled logger, any log item a caller attached is dropped from the
				// request options so hooks and inner handlers do not see it.
				request.Options.Remove("HttpCallLogItem", out _);
#pragma warning restore IL2026
				logItem = null;
			}

			// Hooks always get a tracking id: the log item's RequestId when logging, otherwise a
			// fresh Guid.
			var requestId = logItem?.RequestId ?? Guid.NewGuid();

			var beforeHttpRequestHandlersResult =
				await RunBeforeHttpRequestHandlers(request, requestId, logItem, handlers, ct).ConfigureAwait(false);

			sw.Stop();

			if (logItem != null)
			{
				logItem.SerializationDuration = sw.ElapsedMilliseconds;
				// The request read and logged here is the one held by the hook arguments, which is
				// also the one sent below.
				var requestContent = beforeHttpRequestHandlersResult.Request.Content == null ? null : await beforeHttpRequestHandlersResult.Request.Content.ReadAsStringAsync(ct).ConfigureAwait(false);

				var loggerTasks = _loggers
					.Where(logger => logger.Enabled)
					.Select(async l =>
					{
						try
						{
							await l.BeforeRequestAsync(logItem, beforeHttpRequestHandlersResult.Request, requestContent).ConfigureAwait(false);
						}
						catch (Exception e)
						{
							l.Enabled = false;
							_logger.Error(e, "Logger {Logger} disabled after StartRequestAsync call", l.GetType().Name);
						}
					})
					.ToArray();

				await Task.WhenAll(loggerTasks).ConfigureAwait(false);
			}

			// Restarted so CallDuration measures only the activity start and the inner send.
			sw.Restart();
			// Declared with using var, so the tracing activity stays open until the method returns
			// or throws.
			using var activity = Serilog.Log.Logger.StartActivity(Serilog.Events.LogEventLevel.Debug, "{Method} {FunctionName} {RequestId}", request.Method.ToString(), logItem?.FunctionName, requestId.ToString("N"));

			HttpResponseMessage response;
			try
			{
				response = await base.SendAsync(beforeHttpRequestHandlersResult.Request, ct).ConfigureAwait(false);
				sw.Stop();
			}
			catch (OperationCanceledException e)
			{
				sw.Stop();

				if (logItem != null)
				{
					logItem.CallDuration = sw.ElapsedMilliseconds;
					await LogErrorAsync(logItem, "Http request cancelled", e).ConfigureAwait(false);
				}

				// Rethrown after logging, so the response hooks and LogProcessedAsync are skipped
				// for failed calls.
				throw;
			}
			catch (Exception e)
			{
				sw.Stop();

				if (logItem != null)
				{
					logItem.CallDuration = sw.ElapsedMilliseconds;
					await LogErrorAsync(logItem, "Http request error", e).ConfigureAwait(false);
				}

				throw;
			}

			if (logItem != null)
			{
				logItem.CallDuration = sw.ElapsedMilliseconds;
				logItem.IsOk = response.IsSuccessStatusCode;
				// Read with CancellationToken.None, so the body is still captured for logging even
				// if ct is cancelled after the response arrives.
				var responseContent = await response.Content.ReadAsStringAsync(CancellationToken.None).ConfigureAwait(false);

				await LogReceivedAsync(logItem, response, responseContent).ConfigureAwait(false);
			}

			sw.Restart();

			var afterHttpRequestHandlersResult =
				await RunAfterHttpRequestHandlers(beforeHttpRequestHandlersResult.Request, response, requestId, logItem, handlers, ct).ConfigureAwait(false);

			sw.Stop();
			if (logItem != null)
			{
				logItem.DeserializationDuration = sw.ElapsedMilliseconds;
				// IsOk is set again after the hooks, because the response in the hook arguments is
				// the one returned.
				logItem.IsOk = afterHttpRequestHandlersResult.Response.IsSuccessStatusCode;
				await LogProcessedAsync(logItem).ConfigureAwait(false);
			}

			return afterHttpRequestHandlersResult.Response;
		}

		/// <summary>
		/// Hooks run one after another on a single shared argument object, so each hook sees the
		/// changes made by earlier ones.
		/// </summary>
		private static async Task<OnHttpRequestArguments> RunBeforeHttpRequestHandlers(
			HttpRequestMessage requestMessage, Guid trackingId, IWebLoggingItem? logItem,
			IEnumerable<IHttpHandler> handlers, CancellationToken ct)
		{
			var beforeHttpRequestArguments = new OnHttpRequestArguments(requestMessage, trackingId, logItem);

			foreach (var handler in handlers)
				await handler.OnHttpRequestAsync(beforeHttpRequestArguments, ct).ConfigureAwait(false);

			return beforeHttpRequestArguments;
		}

		private static async Task<OnHttpResponseArguments> RunAfterHttpRequestHandlers(
			HttpRequestMessage requestMessage, HttpResponseMessage responseMessage, Guid trackingId,
			IWebLoggingItem? logItem, IEnumerable<IHttpHandler> handlers, CancellationToken ct)
		{
			var afterHttpRequestArguments = new OnHttpResponseArguments(requestMessage, responseMessage, trackingId, logItem);

			foreach (var handler in handlers)
				await handler.OnHttpResponseAsync(afterHttpRequestArguments, ct).ConfigureAwait(false);

			return afterHttpRequestArguments;
		}

		/// <summary>
		/// Copies under the same lock used when adding, so enumeration never races with the
		/// initialization loop.
		/// </summary>
		private IWebLogger[] SnapshotInitializedLoggers()
		{
			lock (_initializedLoggers)
				return _initializedLoggers.ToArray();
		}

		private async Task LogReceivedAsync(HttpCallLogItem? logItem, HttpResponseMessage response, string? responseContent)
		{
			// Returns early when no logger was ever initialized or nothing is being logged.
			if (logItem == null || _initializedLoggers.Count == 0)
				return;

			var loggerTasks = SnapshotInitializedLoggers()
				.Where(logger => logger.Enabled)
				.Select(async l =>
				{
					try
					{
						await l.ResponseReceivedAsync(logItem!, response, responseContent).ConfigureAwait(false);
					}
					catch (Exception e)
					{
						l.Enabled = false;
						_logger.Error(e, "Logger {Logger} disabled after Processed call", l.GetType().Name);
					}
				})
				.ToArray();

			await Task.WhenAll(loggerTasks).ConfigureAwait(false);
		}

		private async Task LogProcessedAsync(IWebLoggingItem? logItem)
		{
			if (logItem == null || _initializedLoggers.Count == 0)
				return;

			var loggerTasks = SnapshotInitializedLoggers()
				.Where(logger => logger.Enabled)
				.Select(async l =>
				{
					try
					{
						await l.ProcessedAsync(logItem!).ConfigureAwait(false);
					}
					catch (Exception e)
					{
						l.Enabled = false;
						_logger.Error(e, "Logger {Logger} disabled after Processed call", l.GetType().Name);
					}
				})
				.ToArray();

			await Task.WhenAll(loggerTasks).ConfigureAwait(false);
		}

		private async Task LogErrorAsync(IWebLoggingItem? logItem, string error, Exception e)
		{
			if (logItem == null || _initializedLoggers.Count == 0)
				return;

			// The error text and exception are stored on the item before any logger is notified,
			// so every ErrorAsync call sees them.
			logItem.Error = error;
			logItem.Exception = e;
			var loggerTasks = SnapshotInitializedLoggers()
				.Where(logger => logger.Enabled)
				.Select(async l =>
				{
					try
					{
						await l.ErrorAsync(logItem).ConfigureAwait(false);
					}
					catch (Exception ex)
					{
						l.Enabled = false;
						_logger.Error(ex, "Logger {Logger} disabled after ErrorAsync call", l.GetType().Name);
					}
				})
				.ToArray();

			await Task.WhenAll(loggerTasks).ConfigureAwait(false);
		}
	}
}
