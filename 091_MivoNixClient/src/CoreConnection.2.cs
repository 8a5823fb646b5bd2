/*
 * Owns the shared gRPC channel to the Control Core and hands out CoreClient instances that use it.
 * The channel is created lazily on the first GetChannel call, with a fixed 5-second retry policy
 * sized from CoreRebootTimeout. When the channel was built here rather than injected, it is
 * disposed once the last CoreClient reports disposal, and it is recreated on the next request.
 * Options are held as a snapshot that is replaced on reload, so the exposed settings follow the
 * latest values. ProcessResultError logs core errors by severity and can stop the host
 * application, and the host stopping cancels ShutdownRequestToken.
 */
using Grpc.Core;
using Grpc.Net.Client;
using Grpc.Net.Client.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Diagnostics;
using System.Text.Json;
using System.Text.Json.Serialization;
using MivoNix.Common;
using EVDEFEN.InstanceConfig;

namespace MivoNix.Client;

public sealed class CoreConnection
{
    /// <summary>
    /// Set to the first instance constructed and never replaced, so static lookups such as
    /// DefaultClientType read that instance's options, or fall back to OwnerTypeEnum.Default when
    /// none exists.
    /// </summary>
    public static CoreConnection? Default { get; private set; }

    readonly IHostApplicationLifetime _hostApplicationLifetime;
    readonly CancellationTokenSource _shutdownTokenSource = new();
    private volatile GrpcChannel? _channel;
    private CoreClientOptions _options;
    private readonly TgInstanceOptions _instanceOptions;
    private readonly IDisposable _optionsChangeHandler;
    private readonly ILogger<CoreConnection> _logger;
    private readonly JsonSerializerOptions _jsonSerializerShowOptions;
    /// <summary>
    /// Counts live CoreClient instances; CreateCoreClient increments it and CoreClientDisposed
    /// decrements it, and the channel is released when it returns to zero.
    /// </summary>
    private int _clientCounter;
    private readonly bool _closeGrpcChannel;

    public CoreConnection(IOptions<TgInstanceOptions> instanceOptions, IOptionsMonitor<CoreClientOptions> optionsMonitor, ILoggerFactory loggerFactory, IHostApplicationLifetime hostApplicationLifetime, GrpcChannel? grpcChannel = null)
    {
        _options = optionsMonitor.CurrentValue;
        _optionsChangeHandler = optionsMonitor.OnChange(OptionsListener);
        LoggerFactory = loggerFactory;
        _logger = loggerFactory.CreateLogger<CoreConnection>();
        _instanceOptions = instanceOptions.Value;
        _jsonSerializerShowOptions = new JsonSerializerOptions(JsonSerializerDefaults.General)
        {
            WriteIndented = true,
            Converters = { new JsonStringEnumConverter() }
        };
        _logger.LogDebug("Options loaded:\n{Options}", JsonSerializer.Serialize(_options, _jsonSerializerShowOptions));
        _logger.LogInformation("CoreConnection use CoreUrl:{CoreUrl}", _instanceOptions.CoreUrl);

        _hostApplicationLifetime = hostApplicationLifetime;
        _channel = grpcChannel;
        // Only a channel this class creates itself is disposed when the client count drops to
        // zero; an injected channel is left to whoever supplied it.
        _closeGrpcChannel = grpcChannel == null;

        // Cancelling on ApplicationStopping lets clients observe ShutdownRequestToken as soon as
        // the host begins to stop.
        hostApplicationLifetime.ApplicationStopping.Register(ShutdownRequested);
        Default ??= this;
    }

    private void ShutdownRequested()
    {
        _shutdownTokenSource.Cancel();
    }

    public CancellationToken ShutdownRequestToken => _shutdownTokenSource.Token;

    private void OptionsListener(CoreClientOptions options)
    {
        // The properties below read _options on every call, so they pick up reloaded values at
        // once; an existing channel keeps the retry settings it was built with.
        Interlocked.Exchange(ref _options, options);
        _logger.LogDebug("Options reloaded:\n{Options}", JsonSerializer.Serialize(_options, _jsonSerializerShowOptions));
    }

    public ILoggerFactory LoggerFactory { get; }

    internal GrpcChannel GetChannel()
    {
        // The volatile field allows a lock-free fast path, and the second check inside the lock
        // stops two threads from both building a channel.
        if (_channel != null) return _channel;
        lock (_options)
        {
            if (_channel != null) return _channel;
            _channel = CreateChannel();
        }

        return _channel;
    }

    public TimeSpan MaxOfflineTimeSpan => _options.MaxOfflineTimeSpan;

    public LicenseTypeEnum ProcessLicenseType => _options.ProcessLicenseType;

    public static OwnerTypeEnum DefaultClientType => Default?._options.DefaultClientType ?? OwnerTypeEnum.Default;

    public bool DisableControlChannel => _options.DisableControlChannel;

    public LogLevel DebugLogLevel => _options.EnableDebugLogging ? LogLevel.Debug : LogLevel.Trace;
    
    public bool DisableShutdownOnTokenError => _options.DisableShutdownOnTokenError;


    private GrpcChannel CreateChannel()
    {
        // Floors the reboot window at 10 s and allows one attempt per 5 s of it: the default 10
        // minutes gives 600 / 5 = 120 attempts, and any timeout under 10 s gives 2.
        var rebootTimeoutSec = Math.Max(10, (int)_options.CoreRebootTimeout.TotalSeconds);
        var retryAttempts = rebootTimeoutSec / 5;
        var methodConfig = new MethodConfig
        {
            Names = { MethodName.Default },
            RetryPolicy = new RetryPolicy
            {
                MaxAttempts = retryAttempts,
                InitialBackoff = TimeSpan.FromSeconds(5), // first attempt after 5 sec
                MaxBackoff = TimeSpan.FromSeconds(5), // perform each retry after 5 sec
                BackoffMultiplier = 1,
                RetryableStatusCodes = { StatusCode.Unavailable, StatusCode.Aborted }
            }
        };

        var channel = GrpcChannel.ForAddress(_instanceOptions.CoreUrl, new GrpcChannelOptions()
        {
            LoggerFactory = LoggerFactory,
            DisposeHttpClient = true,
            // Note: the channel by default reconnecting with an exponential backoff with the final delay after 1 minute.
            // Use MaxReconnectBackoff to override and, e.g., limit retry intervals if needed.
            MaxReconnectBackoff = TimeSpan.FromSeconds(5), 
            MaxSendMessageSize = 1024 * 1024,
            MaxReceiveMessageSize = 1024 * 1024, // important to match the server max message size to allow to perform complete long polling requests for execution operations
            MaxRetryAttempts = retryAttempts,
            ServiceConfig = new ServiceConfig
            {
                MethodConfigs = { methodConfig },
            },
            HttpHandler = new SocketsHttpHandler
            {
                PooledConnectionIdleTimeout = Timeout.InfiniteTimeSpan,
                KeepAlivePingDelay = TimeSpan.FromSeconds(60),
                KeepAlivePingTimeout = TimeSpan.FromSeconds(30),
                EnableMultipleHttp2Connections = true
            }
        });

        return channel;
    }

    public async void DestroyChannel()
    {
        var sw = Stopwatch.StartNew();
        // Polls every 10 ms until every CoreClient is disposed or 30 seconds have passed; the
        // method does not close the channel itself.
        while (_clientCounter > 0 && sw.ElapsedMilliseconds < 30000)
        {
            await Task.Delay(10).ConfigureAwait(false);
        }
    }

    internal void RequestApplicationShutdown()
    {
        _hostApplicationLifetime.StopApplication();
    }

    internal Exception ProcessResultError(CoreError? resultError, string contextClass, string operation, bool nonCritical = false)
    {
        // This branch is taken for LICENSE_ERROR, or for FATAL_SERVER_ERROR whose text mentions an
        // owner token (case-insensitive); && binds tighter than ||, so the null check guards only
        // the first comparison and the pattern match handles null for the second.
        if (resultError != null && resultError.ResultCode == CALL_RESULT.LICENSE_ERROR || resultError is
            {
                ResultCode: CALL_RESULT.FATAL_SERVER_ERROR,
                ErrorText: { } errorText
            } && errorText.Contains("Owner token", StringComparison.OrdinalIgnoreCase))
        {
            // Either flag suppresses the shutdown, and the error is only logged: at Error for
            // nonCritical calls and at Critical otherwise.
            if (nonCritical || _options.DisableShutdownOnTokenError)
                _logger.Log(nonCritical ? LogLevel.Error : LogLevel.Critical,
                    "The Control Core returned an error while processing operation {ContextClass}::{Operation}: {@CoreError}",
                    contextClass,
                    operation, resultError);
            else
            {
                _logger.LogCritical(
                    "The Control Core returned an error while processing operation {ContextClass}::{Operation} that requires the program to stop: {@CoreError}",
                    contextClass,
                    operation, resultError);
                // Stops the whole host, which in turn cancels ShutdownRequestToken through the
                // ApplicationStopping registration.
                RequestApplicationShutdown();
            }
        }
        else if (resultError?.ResultCode == CALL_RESULT.LICENSE_LOCK_REJECTED)
        {
            // Only log it as debug because the client will wait until the license is granted anyway
            _logger.LogDebug(
                "{ContextClass}::{Operation}: License lock ({LockId}) rejected: \nLicense: {LicenseToken} \nCurrent owner: {OwnerLicenseToken} \nOwner host: {OwnerHost} \nOwner process ID: {OwnerProcessId}\nOwner process name: {OwnerProcessName}\nOwner ID: {OwnerId}\nOwner type: {OwnerType}\nOwner alias: {OwnerAlias}",
                contextClass,
                operation, resultError.Id, resultError.Token, resultError.OwnedToken, resultError.Owner!.Machine,
                resultError.Owner.ProcessId, resultError.Owner.ProcessName, resultError.Owner.OwnerId,
                resultError.Owner.OwnerType, resultError.Owner.OwnerAlias);
        }
        else
        {
            // Any other error, including a null one, is logged at Error when nonCritical and at
            // Warning otherwise.
            _logger.Log(nonCritical ? LogLevel.Error : LogLevel.Warning,
                "The Control Core returned an error while processing operation {ContextClass}::{Operation}: {@CoreError}",
                contextClass,
                operation, resultError);
        }

        // The exception is returned to the caller, not thrown here; logging and the shutdown
        // request happen beforehand.
        return resultError.ToException();
    }

    public CoreClient CreateCoreClient(bool? disableControlChannel = null)
    {
        // The count goes up before the client is built, so another client's disposal at the same
        // moment cannot reach zero and release the channel this one will use.
        Interlocked.Increment(ref _clientCounter);
        return new CoreClient(this, disableControlChannel);
    }

    internal void CoreClientDisposed()
    {
        // Only the transition to zero releases the channel; clearing the field makes the next
        // GetChannel build a fresh channel instead of returning the disposed one.
        if (Interlocked.Decrement(ref _clientCounter) == 0)
        {
            if (_closeGrpcChannel)
            {
                var channel = Interlocked.CompareExchange(ref _channel, null, _channel);
                channel?.Dispose();
                _logger.LogInformation("CoreConnection destroyed channel");
            }
        }
    }
}
