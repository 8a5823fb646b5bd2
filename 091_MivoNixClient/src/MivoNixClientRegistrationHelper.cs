/*
 * Registers the client library with a web host, a generic host or a bare service collection. The
 * host overloads place two optional JSON files named after the namespace ahead of the existing
 * configuration sources, then bind the CoreClient section to CoreClientOptions. The web overload
 * always adds WebInitializer, and the console overload adds it only on request. Every path ends in
 * RegisterLibServices, which registers CoreConnection.
 */
using System;
using System.Threading;
using Grpc.Net.Client;

using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using EVDEFEN.InstanceConfig;

namespace MivoNix.Client;

public static class MivoNixClientRegistrationHelper
{
    /// <summary>
    /// For Web-side
    /// </summary>
    public static IWebHostBuilder UseMivoNixClient(this IWebHostBuilder builder)
    {
        builder
            .UseTgInstanceFile()
            .ConfigureAppConfiguration((context, configurationBuilder) =>
            {
                // The environment is read from context.HostingEnvironment, as the console
                // overload does.
                var env = context.HostingEnvironment.EnvironmentName;
                // The file name comes from the namespace, so the Production environment reads
                // MivoNix.Client.appsettings.Production.json. Because the file is optional, a
                // missing file is skipped, and ReloadOnChange rereads the file when it is edited.
                configurationBuilder.Sources.Insert(0, new Microsoft.Extensions.Configuration.Json.JsonConfigurationSource() { Optional = true, Path = $"{typeof(MivoNixClientRegistrationHelper).Namespace}.appsettings.{env}.json", ReloadOnChange = true });
                // This insert at index 0 comes after the environment file, so the base file ends
                // up first and the environment file second. Later sources win, so environment
                // settings override base settings and every source already in the builder
                // overrides both.
                configurationBuilder.Sources.Insert(0, new Microsoft.Extensions.Configuration.Json.JsonConfigurationSource() { Optional = true, Path = $"{typeof(MivoNixClientRegistrationHelper).Namespace}.appsettings.json", ReloadOnChange = true });
            }).ConfigureServices((context, services) =>
            {
                // nameof yields "CoreClientOptions" and "Options", so the Replace leaves
                // "CoreClient", the same section name the configuration overload uses by default.
                services.UseMivoNixClient(context.Configuration, nameof(CoreClientOptions).Replace(nameof(Options), string.Empty));
                services.AddHostedService<WebInitializer>();
            });

        return builder;
    }

    /// <summary>
    /// For Console-side
    /// </summary>
    public static IHostBuilder UseMivoNixClient(this IHostBuilder builder, bool useWebInitializer = false)
    {
        // The 20-minute ShutdownTimeout set below gives hosted services such as WebInitializer
        // that long to finish StopAsync before the host cancels the stop.
        builder
            .UseTgInstanceFile(false)
            .ConfigureAppConfiguration((context, configurationBuilder) =>
            {
                var env = context.HostingEnvironment.EnvironmentName;
                configurationBuilder.Sources.Insert(0, new Microsoft.Extensions.Configuration.Json.JsonConfigurationSource() { Optional = true, Path = $"{typeof(MivoNixClientRegistrationHelper).Namespace}.appsettings.{env}.json", ReloadOnChange = true });
                configurationBuilder.Sources.Insert(0, new Microsoft.Extensions.Configuration.Json.JsonConfigurationSource() { Optional = true, Path = $"{typeof(MivoNixClientRegistrationHelper).Namespace}.appsettings.json", ReloadOnChange = true });
            }).ConfigureServices((context, services) =>
            {
                services.UseMivoNixClient(context.Configuration, nameof(CoreClientOptions).Replace(nameof(Options), string.Empty));

                if(useWebInitializer) services.AddHostedService<WebInitializer>();
            })
            .ConfigureHostOptions(options => options.ShutdownTimeout = TimeSpan.FromMinutes(20));

        // This runs as soon as the method is called, before the host starts, and it changes
        // process-wide pool minimums. Each minimum is raised to at least 32, so 8 and 8 become 32
        // and 32, while 64 stays 64.
        ThreadPool.GetMinThreads(out var minWorker, out var minCompletionPortThreads);
        if (minWorker < 32) minWorker = 32;
        if (minCompletionPortThreads < 32) minCompletionPortThreads = 32;
        ThreadPool.SetMinThreads(minWorker, minCompletionPortThreads);
        return builder;
    }

    public static IServiceCollection UseMivoNixClient(this IServiceCollection services, IConfiguration rootConfiguration, string sectionName = "CoreClient")
    {
        if (services == null)
        {
            throw new ArgumentNullException(nameof(services));
        }

        // Binding happens when the options are first resolved, and a missing section leaves every
        // property at its default.
        services.AddOptions<CoreClientOptions>()
            .Bind(rootConfiguration.GetSection(sectionName));

        RegisterLibServices(services);

        return services;
    }

    public static IServiceCollection UseMivoNixClient(this IServiceCollection services, Action<CoreClientOptions> configureOptions)
    {
        if (services == null)
        {
            throw new ArgumentNullException(nameof(services));
        }

        services.Configure(configureOptions);

        RegisterLibServices(services);

        return services;
    }
    public static IServiceCollection UseMivoNixClient(this IServiceCollection services, CoreClientOptions coreClientOptions)
    {
        if (services == null)
        {
            throw new ArgumentNullException(nameof(services));
        }

        // Only these four properties are copied, and any other property keeps its default. The
        // source object is read when the options are built, not when this method runs.
        services.AddOptions<CoreClientOptions>()
            .Configure(options =>
            {
                options.MaxOfflineTimeSpan = coreClientOptions.MaxOfflineTimeSpan;
                options.DefaultClientType = coreClientOptions.DefaultClientType;
                options.ProcessLicenseType = coreClientOptions.ProcessLicenseType;
                options.ProcessLicenseWaitTimeoutMilliseconds = coreClientOptions.ProcessLicenseWaitTimeoutMilliseconds;
            });
        
        RegisterLibServices(services);

        return services;
    }

    private static void RegisterLibServices(IServiceCollection services)
    {
        // Every overload ends here, so one CoreConnection instance is shared per container.
        services.AddSingleton<CoreConnection>();
    }
}
