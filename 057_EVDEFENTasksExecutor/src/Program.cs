/*
 * Runs task-instance processing as a command-line host with two verbs. "daemon" registers a
 * queue-processing worker, and "instance" registers a worker that processes one instance by GUID
 * and then stops the host. Main parses the verb, builds a generic host whose services depend on
 * which options object came back, and runs it. The single-instance worker connects a core client,
 * takes a task-processor license, reserves the instance as a job, holds a shutdown inhibitor and
 * hands the job to the processor.
 */
using CommandLine;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Serilog.Events;
using MivoNix.Client;
using MivoNix.Common;
using EVDEFEN.Guard.Base;
using EVDEFEN.ProcessInit;
using BrivoLio;
using EVDEFEN.Messaging;
using EVDEFEN.Messaging.Systemd;
using WebLogBase;

namespace EVDEFEN.TasksExecutor
{
    /// <summary>
    /// Options for the long-running mode, where the worker exits on idle timeout or after a set
    /// number of processed instances.
    /// </summary>
    [Verb("daemon", HelpText = "Process instance queue as standalone daemon.")]
    public class DaemonOptions
    {
        /// <summary>
        /// A null value means the switch was not given, and Main then passes null as the console
        /// log level.
        /// </summary>
        [Option('c', "console", HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
        public LogEventLevel? UseConsoleLog { get; set; }

        /// <summary>
        /// Значение в миллисекундах! Это таймаут ожидания доступности лицензии, AppServer, базы данных и т.д.
        /// </summary>
        [Option("timeout", Default = 60000, HelpText = "Maximum waiting time for availability of resources for processing (milliseconds). Default: 60000 (1 minute).")]
        public int WaitTimeoutMilliseconds { get; set; }

        /// <summary>
        /// Значение в секундах! Таймаут бездействия. Если задачи не поступают в течении данного ожидания, то процесс закрывается.
        /// </summary>
        [Option("idletimeout", Default = -1, HelpText = "Idle timeout in seconds. It must be at least 30 seconds. -1 - disable")]
        public int IdleTimeoutSeconds { get; set; }

        /// <summary>
        /// Количество процессов, после обработки которых, данный процесс закрывается.
        /// </summary>
        [Option("maxinstances", Default = 50, HelpText = "The maximum number of processed instances before shutting down the daemon. It must be at least 1.")]
        public int MaxProcessedInstances { get; set; }
    }

    /// <summary>
    /// Options for the one-shot mode; the GUID is a required positional argument, so parsing fails
    /// without it.
    /// </summary>
    [Verb("instance", HelpText = "Process one scheme instance and exit.")]
    public class OneInstanceOptions
    {
        [Value(0, MetaName = "instance_guid", Required = true, HelpText = "Task instance GUID.")]
        public Guid InstanceId { get; set; }

        [Option('f', "forced", Default = false, HelpText = "Force processing of the instance")]
        public bool ForcedStart { get; set; }

        /// <summary>
        /// Значение в миллисекундах! Это таймаут ожидания доступности лицензии, AppServer, базы данных и т.д.
        /// </summary>
        [Option("timeout", Default = 60000, HelpText = "Maximum waiting time for availability of resources for processing (milliseconds). Default: 60000 (1 minute).")]
        public int WaitTimeoutMilliseconds { get; set; }

        [Option('c', "console", HelpText = "Use console logging. Specify log level: Fatal, Error, Warning, Information, Debug, Verbose")]
        public LogEventLevel? UseConsoleLog { get; set; }
    }

    /// <summary>
    /// Hosted worker for the "instance" verb; it ends the whole application when its single run
    /// finishes, whether it succeeds, fails or is cancelled.
    /// </summary>
    public class ProcessOneTaskInstanceWorker : BackgroundService
    {
        private readonly OneInstanceOptions _options;
        private readonly IHostApplicationLifetime _hostApplicationLifetime;
        private readonly ILogger<ProcessOneTaskInstanceWorker> _logger;
        private readonly EVDEFEN.Guard.Base.Watchdog.IWatchdogGuard _watchdogGuard;
        private readonly CoreConnection _coreConnection;
        /// <summary>
        /// Cancelled when the application starts stopping, which gives the run a second
        /// cancellation source next to the token passed to ExecuteAsync.
        /// </summary>
        private readonly CancellationTokenSource _stoppingSource;

        public ProcessOneTaskInstanceWorker(OneInstanceOptions options, IHostApplicationLifetime hostApplicationLifetime, ILogger<ProcessOneTaskInstanceWorker> logger, EVDEFEN.Guard.Base.Watchdog.IWatchdogGuard watchdogGuard, CoreConnection coreConnection)
        {
            _options = options;
            _hostApplicationLifetime = hostApplicationLifetime;
            _logger = logger;
            _watchdogGuard = watchdogGuard;
            _coreConnection = coreConnection;
            _stoppingSource = new CancellationTokenSource();
            hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
        }

        /// <summary>
        /// Disposal runs in reverse declaration order, so the inhibitor is released first, then the
        /// job queue and the inner context, then the outer context.
        /// </summary>
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            _logger.LogTrace("ExecuteAsync start");
            try
            {
                // The linked token cancels when either the host's stopping token or the
                // application-stopping registration fires.
                using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
                var ct = cts.Token;
                string instanceId = _options.InstanceId.ToString();
                // The outer context owns the core client; the inner context built from it carries
                // the caching and backend hints used for the job.
                await using var dataContext = new DataContext((string?)null);
                dataContext.CoreClient = _coreConnection.CreateCoreClient();
                var client = dataContext.CoreClient;
                await client.ConnectAsync(OwnerTypeEnum.Task, dataContext.ContextStrongId, $"ProcessOneTaskInstanceWorker_{instanceId}", ct);
                // The license is requested before any job is reserved, so a failure here ends the
                // run without touching the queue.
                await client.GetProcessLicenseAsync(LicenseTypeEnum.TaskProcessor, -1, ct);

                await using var context = new DataContext(dataContext, false, false, null);
                context.CacheUse = CacheUseHint.Write;
                context.BackendHints = BackendHintEnum.HeavyOperation;
                var jobQueue = client.CreateJobQueue();
                // The discard variable exists only so the job queue is disposed when the method
                // exits.
                await using var _ = jobQueue;
                // The reservation lifetime comes from the daemon settings and is read as minutes.
                var job = await jobQueue.ReserveJobAsync(JobTypeEnum.TaskInstance, instanceId, TimeSpan.FromMinutes(BrivoLio.Settings.DaemonsSettings.MaximumTaskDaemonWorkerTime), ct);
                context.PushBusinessContext($"Job processing. ({job.JobId})");

                using var inhibitBlock = await FreedesktopLoginManager.SetShutdownBlockInhibitorAsync(
                    $"EVDEFEN Instance Processor for instance '{job.JobId}'",
                    $"EVDEFEN Instance Processor need to complete processing of instance '{job.JobId}'",
                    ct).ConfigureAwait(false);

                // A null or invalid handle means no inhibitor was obtained; this is only logged,
                // and processing goes on without it.
                if(inhibitBlock?.IsInvalid ?? true)
                {
                    _logger.LogWarning("No shutdown block inhibitor for processing of '{ProcessingItemId}'", job.JobId);
                }

                await TaskInstanceProcessor.ProcessAsync(context, job, _options.ForcedStart, _options.WaitTimeoutMilliseconds, _watchdogGuard, ct).ConfigureAwait(false);
            }
            catch (OperationCanceledException) { }
            catch (Exception e)
            {
                _logger.LogCritical(e, nameof(ExecuteAsync));
            }
            finally
            {
                _logger.LogTrace("ExecuteAsync end");
                // Stopping the application here makes the process exit after this single instance.
                _hostApplicationLifetime.StopApplication();
            }
        }
    }

    /// <summary>
    /// Класс приложения
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Exit codes: 50 when the arguments do not parse (the parser prints help or errors), 1
        /// when building the host throws, and 0 after the host has run.
        /// </summary>
        public static async Task<int> Main(string[] args)
        {
            TgSerilogRegistrationHelper.StartBootstrapLogging();
            try
            {
                IHost host;
                try
                {
                    ParserResult<object> res = Parser.Default.ParseArguments<DaemonOptions, OneInstanceOptions>(args);
                    if (res.Tag != ParserResultType.Parsed)
                    {
                        // This covers help and version requests as well as invalid arguments,
                        // since none of them yields a Parsed tag.
                        return 50;
                    }

                    var parsed = res as Parsed<object>;
                    // Only one verb can be parsed, so at most one of these casts is non-null.
                    OneInstanceOptions? oneInstanceOptions = parsed?.Value as OneInstanceOptions;
                    DaemonOptions? daemonOptions = parsed?.Value as DaemonOptions;

                    // Set before the host is built, so the flag is already in place when any
                    // registered service is constructed.
                    EVDEFEN.Messaging.MqConnectionSupport.DisableMqUse = true;
                    host = Host.CreateDefaultBuilder(args)
                        .UseTgInitialization("EVDEFEN.TasksExecutor", oneInstanceOptions?.UseConsoleLog ?? daemonOptions?.UseConsoleLog)
                        .UseMivoNixClient()
                        .ConfigureServices((_, services) =>
                        {
                            // Both workers take a watchdog guard; the single-instance worker gets
                            // it from these registrations.
                            services.UseProcessingProblemDetectors().UseWatchdogs();
                            if(oneInstanceOptions != null)
                            {
                                services.AddSingleton(oneInstanceOptions);
                                services.AddHostedService<ProcessOneTaskInstanceWorker>();
                            }
                            if (daemonOptions != null)
                            {
                                services.AddSingleton(daemonOptions);
                                services.AddHostedService<TaskInstanceProcessorWorker>();
                            }
                        })
                        .Build();
                }
                catch (Exception ex)
                {
                    Serilog.Log.Fatal(ex, "An unhandled exception occured during bootstrapping");
                    return 1;
                }

                await host.RunAsync();
                return 0;
            }
            finally
            {
                // Runs on every path, including the early returns, so buffered bootstrap and host
                // log events are written out.
                await Serilog.Log.CloseAndFlushAsync();
            }
        }
    }
}
