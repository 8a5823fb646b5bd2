/*
 * Adds two extension methods, one for host configuration and one for service registration. The
 * host-builder method reads TgInstanceOptions from the configuration built so far. It wraps that
 * in a configuration source placed just below the application's environment-specific JSON file.
 * The service method binds the option sections, including one named instance per license and job
 * type. It then registers the data-keeper hosted service and five singleton services.
 */
using System;
using System.Linq;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using MivoNix.Common;
using MivoNix.JobQueues;
using MivoNix.Licenses;
using MivoNix.NamedMutexes;
using MivoNix.Options;
using MivoNix.Owners;
using MivoNix.StatData;
using EVDEFEN.InstanceConfig;

namespace MivoNix;

public static class MivoNixRegistrationHelper
{
    public static IHostBuilder UseMivoNix(this IHostBuilder builder)
    {
        builder.ConfigureAppConfiguration((context, configurationBuilder) =>
        {
            // Builds the sources added so far only to read TgInstanceOptions; a missing section
            // gives a default instance.
            var builtConfig = configurationBuilder.Build();
            var envName = context.HostingEnvironment.EnvironmentName;
            var appName = context.HostingEnvironment.ApplicationName;
            // For example, app "MyApp" in environment "Production" gives
            // "MyApp.appsettings.Production.json".
            var envSettingsName = appName + ".appsettings." + envName + ".json";
            var tgSysSettings = builtConfig.GetSection("TgInstanceOptions").Get<TgInstanceOptions>() ?? new TgInstanceOptions();
            // Takes the last JSON source whose path contains that name, ignoring case.
            var sourceToInsertBefore = configurationBuilder.Sources.LastOrDefault(x => x is Microsoft.Extensions.Configuration.Json.JsonConfigurationSource jsonSource && jsonSource.Path?.IndexOf(envSettingsName, StringComparison.OrdinalIgnoreCase) >= 0);
            var insertIndex = 0;
            if (sourceToInsertBefore != null)
            {
                insertIndex = configurationBuilder.Sources.IndexOf(sourceToInsertBefore);
            }
            // Later sources override earlier ones, so the environment file and everything after it
            // win over these settings. Without a match the source goes to index 0, the lowest
            // precedence.
            configurationBuilder.Sources.Insert(insertIndex, new TgSysSettingsConfigurationSource(tgSysSettings));
        });
        return builder;
    }

    public static IServiceCollection UseMivoNix(this IServiceCollection services,
        IConfiguration configuration)
    {
        if (services == null)
        {
            throw new ArgumentNullException(nameof(services));
        }

        services.AddOptions();
        // The Validate check runs when DiskOptions is first resolved rather than at registration,
        // and throws if BasePath is null.
        services.AddOptions<DiskOptions>()
            .Validate(options => options.BasePath != null, "DiskOptions option should contain configured BasePath")
            .Bind(configuration.GetSection("DiskOptions"));

        services.AddOptions<CoreStatOptions>().Bind(configuration.GetSection("CoreStat"));
        services.AddOptions<OwnersOptions>().Bind(configuration.GetSection("OwnersOptions"));

        // Each enum value gets a named instance, for example the name of one license type bound to
        // "LicenseOptions:<that name>".
        foreach (var licenseType in Enum.GetValues<LicenseTypeEnum>())
        {
            services.AddOptions<LicenseOptions>(licenseType.ToString()).Bind(configuration.GetSection($"LicenseOptions:{licenseType}"));
            services.AddOptions<LicenseInspectorOptions>(licenseType.ToString()).Bind(configuration.GetSection($"LicenseInspectorOptions:{licenseType}"));
        }

        foreach (var jobType in Enum.GetValues<JobTypeEnum>())
            services.AddOptions<JobQueueOptions>(jobType.ToString()).Bind(configuration.GetSection($"JobQueueOptions:{jobType}"));

        services.AddOptions<MutexOptions>().Bind(configuration.GetSection("MutexOptions"));

        services.AddHostedService<DataKeeperService>();
        // TryAddSingleton keeps any registration of these types made before this call.
        services.TryAddSingleton<OwnerService>();
        services.TryAddSingleton<LicenseService>();
        services.TryAddSingleton<NamedMutexService>();
        services.TryAddSingleton<JobQueueService>();
        services.TryAddSingleton<StatService>();
        return services;
    }
}
