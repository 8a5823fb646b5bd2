/*
 * Host-builder extensions that wire a process. They register ADO.NET provider factories by name,
 * enable systemd and console lifetimes, load the instance file, add per-app JSON and environment
 * configuration, and set up logging. Unless doNotConnectToDB is set, they add the Npgsql data
 * source factory and the registration worker. Process-exit and domain-unload handlers signal
 * ShutdownToken, and the exit handler also flushes Serilog.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Npgsql;
using Serilog;
using Serilog.Events;
using BrivoLio;
using EVDEFEN.InstanceConfig;
using EVDEFEN.Messaging.Systemd;
using EVDEFEN.Configuration;
using MivoNix.Client;
using MivoNix.Common;

namespace EVDEFEN.ProcessInit;
public static class TgInitializationHelper
{
    public static IHostBuilder UseTgInitialization(this IHostBuilder builder,
        string? appName = null,
        LogEventLevel? consoleLogEventLevel = null,
        bool doNotConnectToDB = false
        )
    {
        // The app name defaults to the process name and decides the config file names. For app
        // "gateway" in Production, gateway.appsettings.json is read, then
        // gateway.appsettings.Production.json, then environment variables, with later sources
        // overriding earlier ones.
        appName ??=Process.GetCurrentProcess().ProcessName;
        DbProviderFactories.RegisterFactory("Npgsql", NpgsqlFactory.Instance);
        DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlClientFactory.Instance);
        // Sqlite is registered by assembly-qualified type name, so its assembly loads only when
        // the factory is first requested.
        DbProviderFactories.RegisterFactory("Microsoft.Data.Sqlite", "Microsoft.Data.Sqlite.SqliteFactory, Microsoft.Data.Sqlite, Culture=neutral");
        
        builder = builder
            .UseSystemd()
            .UseConsoleLifetime()
            .UseTgInstanceFile(doNotConnectToDB)
            .ConfigureAppConfiguration((hostingContext, configurationBuilder) =>
            {
                var environmentName = hostingContext.HostingEnvironment;
                environmentName.ApplicationName = appName;
                configurationBuilder
                    .AddJsonFile(appName + ".appsettings.json", optional: true, reloadOnChange: true)
                    .AddJsonFile($"{appName}.appsettings.{environmentName.EnvironmentName}.json", optional: true, reloadOnChange: true)
                    .AddEnvironmentVariables()
                    ;
            })
            .ConfigureServices((context, services) =>
            {
                services.UseShutdownToken();
                if (!doNotConnectToDB)
                {
                    // TryAdd keeps any INpgsqlDataSourceFactory registered earlier.
                    services.TryAddSingleton<INpgsqlDataSourceFactory, NpgsqlDataSourceFactory>();
                    services.AddHostedService<RegistrationWorker>();
                }
            })
            .UseTgLogging(consoleLogEventLevel)
            ;
        // These handlers are static process-wide subscriptions, added once per call to this
        // method.
        AppDomain.CurrentDomain.DomainUnload += CurrentDomainOnDomainUnload;
        AppDomain.CurrentDomain.ProcessExit += CurrentDomainOnProcessExit;
        return builder;
    }

    public static IServiceCollection UseShutdownToken(this IServiceCollection services)
    {
        return services.AddHostedService<ShutdownTokenWorker>();
    }

    public static IServiceCollection UseTzUpdate(this IServiceCollection services)
    {
        return services.AddHostedService<TzUpdateWorker>();
    }
    
    /// <summary>
    /// Signals shutdown and waits for it before flushing Serilog's static logger, so log entries
    /// written during shutdown are flushed.
    /// </summary>
    private static async void CurrentDomainOnProcessExit(object? sender, EventArgs e)
    {
        await ShutdownToken.SignalAndWaitAsync();
        await Log.CloseAndFlushAsync();
    }

    private static void CurrentDomainOnDomainUnload(object? sender, EventArgs e)
    {
        // Domain unload only signals the token with 0 and does not wait.
        ShutdownToken.Signal(0);
    }
    
}
