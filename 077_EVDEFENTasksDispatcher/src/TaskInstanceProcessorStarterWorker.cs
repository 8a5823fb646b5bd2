/*
 * Fills in the hooks of DispatcherWorkerBase: licence counters are read for the TaskProcessor
 * type, each new process is started through DotNetProcessStarter with the "daemon" argument, and
 * the count of started processes is reported as a metric.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Metrics.TaskDispatcher;
using EVDEFEN.Tasks;

namespace EVDEFEN.TasksDispatcher
{
    /// <summary>
    /// Keeps executor processes running for the Task licence type, launching
    /// "EVDEFEN.TasksExecutor.dll" in daemon mode through the shared dispatcher base.
    /// </summary>
    public class TaskInstanceProcessorStarterWorker : DispatcherWorkerBase
    {
        public TaskInstanceProcessorStarterWorker(
            IHostApplicationLifetime hostApplicationLifetime,
            ILogger<TaskInstanceProcessorStarterWorker> logger,
            CoreConnection coreConnection,
            IExceptionDetector exceptionDetector)
            : base(LicenseTypeEnum.TaskProcessorDispatcher, hostApplicationLifetime, logger, coreConnection, exceptionDetector)
        { }

        protected override Task<Counters> OnGetHostLicensesCountersAsync(CoreClient coreClient, CancellationToken stoppingToken)
            => coreClient.GetHostLicensesCountersAsync(LicenseTypeEnum.TaskProcessor, stoppingToken);

        /// <summary>
        /// The data context is not used; the returned Process comes straight from
        /// DotNetProcessStarter.
        /// </summary>
        protected override System.Diagnostics.Process OnRunProcess(DataContext context)
            => DotNetProcessStarter.Start("EVDEFEN.TasksExecutor.dll", "daemon", _logger);

        protected override ValueTask OnSendMetricsAsync(int startedProcessesCount)
        {
            // Sent with CancellationToken.None so shutdown does not cut the report short; the call
            // is not awaited and a completed ValueTask is returned at once.
            MetricSender.SendTaskExecutorsCount(startedProcessesCount, CancellationToken.None);
            return ValueTask.CompletedTask;
        }
    }
}
