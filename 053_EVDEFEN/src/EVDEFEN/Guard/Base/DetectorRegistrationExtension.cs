/*
 * Extension methods that register detector services in the dependency injection container. Both
 * methods add the shared GuardLocalConnect, HTTP client factory and RemoteProblemRegistrar with
 * TryAdd, so calling both methods keeps a single registration of each.
 * UseProcessingProblemDetectors adds the exception detector and the ReportPgConnectionsTrigger,
 * while UseWatchdogs adds the watchdog detector and its worker.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using EVDEFEN.Guard.Base.Unix;
using EVDEFEN.Guard.Base.Watchdog;

namespace EVDEFEN.Guard.Base;

public static class DetectorRegistrationExtension
{
    public static IServiceCollection UseProcessingProblemDetectors(this IServiceCollection services)
    {
        services.TryAddSingleton<GuardLocalConnect>();
        services.TryAddSingleton<IGuardHttpClientFactory, GuardHttpClientFactory>();

        services.TryAddSingleton<IProblemRegistrar, RemoteProblemRegistrar>();

        services.TryAddSingleton<IExceptionDetector, ExceptionDetector>();
        services.TryAddSingleton<IReportPgConnectionsTrigger, ReportPgConnectionsTrigger>();
        // This hosted service takes the trigger in its constructor, so the host creates the
        // trigger singleton at startup. Its StartAsync and StopAsync do nothing else.
        services.AddHostedService<ReportPgConnectionsTriggerInitializer>(); 

        

        return services;
    }
    public static IServiceCollection UseWatchdogs(this IServiceCollection services)
    {
        services.TryAddSingleton<GuardLocalConnect>();
        services.TryAddSingleton<IGuardHttpClientFactory, GuardHttpClientFactory>();

        services.TryAddSingleton<IProblemRegistrar, RemoteProblemRegistrar>();
        
        services.TryAddSingleton<IWatchdogDetector, WatchdogDetector>();
        
        services.AddSingleton<WatchdogWorker>();
        // The worker is registered once as a singleton and then exposed through factories, both as
        // a hosted service and as IWatchdogGuard. The host therefore runs the same instance that
        // IWatchdogGuard consumers receive.
        services.AddHostedService(provider => provider.GetRequiredService<WatchdogWorker>());
        services.AddSingleton<IWatchdogGuard>(provider => provider.GetRequiredService<WatchdogWorker>());

        return services;
    }

    public class ReportPgConnectionsTriggerInitializer : IHostedService
    {
        private readonly IReportPgConnectionsTrigger _trigger;
        public ReportPgConnectionsTriggerInitializer(IReportPgConnectionsTrigger trigger)
        {
            _trigger = trigger;
        }
        public Task StartAsync(CancellationToken cancellationToken)
        {
            
            return Task.CompletedTask;
        }

        public Task StopAsync(CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }
    }
}
