/*
 * Holds the gRPC channel to the core at the configured CoreUrl, creating it lazily and sharing it
 * among the CoreClient instances it creates, along with the current CoreClientOptions. The
 * constructor takes the current options and subscribes to reloads; later reloads swap the options
 * reference, and the option properties read whichever snapshot is current. Host shutdown cancels
 * ShutdownRequestToken, and the first instance built becomes the static Default. CreateCoreClient
 * counts clients up and CoreClientDisposed counts them down; at zero it disposes a channel it
 * created itself, so the next GetChannel builds a new one.
 */
using Grpc.Net.Client;
using Grpc.Net.Client.Configuration;

using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

using MivoNix.Common;
using EVDEFEN.InstanceConfig;

namespace MivoNix.Client
{
    public sealed class CoreConnection
    {
        private readonly CancellationTokenSource _shutdownTokenSource = new();
        private readonly IHostApplicationLifetime _hostApplicationLifetime;
        /// <summary>
        /// Volatile so the unlocked first check in GetChannel sees a channel published by another
        /// thread, and so the swap to null in CoreClientDisposed is seen.
        /// </summary>
        private volatile GrpcChannel? _channel;

        private CoreClientOptions _options;
        private readonly TgInstanceOptions _instanceOptions;

        private readonly IDisposable _optionsChangeHandler;
        private readonly Microsoft.Extensions.Logging.ILogger<CoreConnection> _logger;
        private readonly JsonSerializerOptions _jsonSerializerShowOptions;
        /// <summary>
        /// Number of CoreClient instances created and not yet disposed, changed only through
        /// Interlocked.
        /// </summary>
        private int _clientCounter;
        /// <summary>
        /// True only when no channel was injected, so only a channel this class built is ever
        /// disposed here.
        /// </summary>
        private readonly bool _closeGrpcChannel;

        /// <summary>
        /// Set by the first constructed instance and never replaced by later ones; remains null
        /// until one is built.
        /// </summary>
        public static CoreConnection Default { get; private set; } = null!;


        /// <param name="grpcChannel">Optional grpc channel. If not specified, uses IInstanceOptions.CoreUrl</param>
        public CoreConnection(
            Microsoft.Extensions.Options.IOptions<TgInstanceOptions> instanceOptions,
            Microsoft.Extensions.Options.IOptionsMonitor<CoreClientOptions> optionsMonitor,
            Microsoft.Extensions.Logging.ILoggerFactory loggerFactory,
            IHostApplicationLifetime hostApplicationLifetime,
            GrpcChannel? grpcChannel = null)
        {
            _options = optionsMonitor.CurrentValue;
            _optionsChangeHandler = optionsMonitor.OnChange(OptionsListener);
            LoggerFactory = loggerFactory;
            _logger = loggerFactory.CreateLogger<CoreConnection>();

            _instanceOptions = instanceOptions.Value;
            _jsonSerializerShowOptions = new System.Text.Json.JsonSerializerOptions(System.Text.Json.JsonSerializerDefaults.General) { WriteIndented = true, Converters = { new JsonStringEnumConverter() } };

            _logger.LogDebug("Options loaded:\n{Options}", System.Text.Json.JsonSerializer.Serialize(_options, _jsonSerializerShowOptions));
            _logger.LogInformation("CoreConnection use CoreUrl:{CoreUrl}", _instanceOptions.CoreUrl);
            _hostApplicationLifetime = hostApplicationLifetime;
            _channel = grpcChannel; // shared channel, do not close !
            // An injected channel is owned by the caller, so CoreClientDisposed must leave it
            // open.
            _closeGrpcChannel = grpcChannel == null;


            hostApplicationLifetime.ApplicationStopping.Register(ShutdownRequested);

            // Lets static members such as DefaultClientType read options without an instance being
            // passed around.
            if (Default == null) Default = this;
        }

        private void ShutdownRequested()
        {
            _shutdownTokenSource.Cancel();
        }


        public CancellationToken ShutdownRequestToken => _shutdownTokenSource.Token;


        private void OptionsListener(CoreClientOptions options)
        {
            // Replaces the reference atomically so getters running on other threads see either the
            // old or the new snapshot, never a mix.
            Interlocked.Exchange(ref _options, options);
            _logger.LogDebug("Options reloaded:\n{Options}", System.Text.Json.JsonSerializer.Serialize(_options, _jsonSerializerShowOptions));
        }


        public ILoggerFactory LoggerFactory { get; }


        /// <summary>
        /// Double-checked creation: the fast path skips the lock once a channel exists.
        /// </summary>
        internal GrpcChannel GetChannel()
        {
            if (_channel != null) return _channel;
            lock (_options)
            {
                // check same thread
                if (_channel != null) return _channel;
                _channel = CreateChannel();
            }
            return _channel;
        }


        public TimeSpan MaxOfflineTimeSpan => _options.MaxOfflineTimeSpan;

        public LicenseTypeEnum ProcessLicenseType => _options.ProcessLicenseType;

        /// <summary>
        /// Returns .DefaultClientType from process configuration
        /// </summary>
        public static OwnerTypeEnum DefaultClientType => Default?._options.DefaultClientType ?? OwnerTypeEnum.OwnerJob;

        public bool DisableControlChannel => _options.DisableControlChannel;

        /// <summary>
        /// Callers log at this level: Debug when EnableDebugLogging is set, otherwise Trace, so
        /// those messages appear at the usual Debug filter only when the flag is on.
        /// </summary>
        public Microsoft.Extensions.Logging.LogLevel DebugLogLevel => _options.EnableDebugLogging ? Microsoft.Extensions.Logging.LogLevel.Debug : Microsoft.Extensions.Logging.LogLevel.Trace;

        public bool DisableShutdownOnTokenError => _options.DisableShutdownOnTokenError;

        private GrpcChannel CreateChannel()
        {
            // Retries are spaced 5 seconds apart, so the attempt count is the reboot timeout in
            // seconds divided by 5; with the default 10 minutes, 600 / 5 = 120 attempts, roughly
            // covering the 10 minutes. A timeout under 10 seconds is raised to 10, giving 2
            // attempts.
            var maxAttempts = Math.Max(10, (int)_options.CoreRebootTimeout.TotalSeconds);
            var retries = maxAttempts / 5;
            var retryPolicy = new RetryPolicy()
            {
                MaxAttempts = retries,
                InitialBackoff = TimeSpan.FromSeconds(5),
                MaxBackoff = TimeSpan.FromSeconds(5),
                BackoffMultiplier = 1D,
                RetryableStatusCodes = { Grpc.Core.StatusCode.Unavailable, Grpc.Core.StatusCode.Aborted },
            };

            var methodConfig = new MethodConfig
            {
                Names = { MethodName.Default },
                RetryPolicy = retryPolicy
            };

            // MaxRetryAttempts is set to the same count because the channel-level cap would
            // otherwise clip the policy's MaxAttempts; messages are limited to 1 MiB in both
            // directions.
            var updated = GrpcChannel.ForAddress(
                _instanceOptions.CoreUrl,
                new GrpcChannelOptions
                {
                    LoggerFactory = LoggerFactory,
                    DisposeHttpClient = true,
                    MaxReconnectBackoff = TimeSpan.FromSeconds(5),
                    MaxSendMessageSize = 1048576,
                    MaxReceiveMessageSize = 1048576,
                    MaxRetryAttempts = retries,
                    ServiceConfig = new ServiceConfig { MethodConfigs = { methodConfig } },
                    HttpHandler = new SocketsHttpHandler
                    {
                        PooledConnectionIdleTimeout = Timeout.InfiniteTimeSpan,
                        KeepAlivePingDelay = TimeSpan.FromSeconds(60),
                        KeepAlivePingTimeout = TimeSpan.FromSeconds(30),
                        EnableMultipleHttp2Connections = true
                    },
                });
            return updated;
        }

        /// <summary>
        /// Polls every 10 ms until every client from CreateCoreClient has been disposed or 30
        /// seconds have elapsed.
        /// </summary>
        public async void DestroyChannel()
        {
            var sw = Stopwatch.StartNew();
            while (_clientCounter > 0 && sw.ElapsedMilliseconds < 30_000)
            {
                await Task.Delay(10).ConfigureAwait(false);
            }

            if (_clientCounter == 0)
            {
            }                    
        }

        public CoreClient CreateCoreClient(bool? disableControlChannel = null, bool? disableShutdownOnTokenError = null)
        {
            // Counted before the client exists so the channel cannot be disposed by a concurrent
            // CoreClientDisposed while this client is being built.
            Interlocked.Increment(ref _clientCounter);
            return new CoreClient(this, _hostApplicationLifetime, disableControlChannel, disableShutdownOnTokenError);
        }

        internal void CoreClientDisposed()
        {
            // Only the call that brings the count to zero tears down the channel.
            if (Interlocked.Decrement(ref _clientCounter) == 0)
            {
                if (_closeGrpcChannel)
                {
                    // Exchange ensures that only one caller gets and disposes the channel object,
                    // and that GetChannel creates a fresh one afterwards.
                    var channel = Interlocked.Exchange(ref _channel, null);
                    channel?.Dispose();
                    _logger.LogInformation("CoreConnection destroyed channel");
                }
            }
        }
    }
}
