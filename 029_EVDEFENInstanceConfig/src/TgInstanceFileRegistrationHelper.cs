/*
 * Provides extension methods that register the instance-file configuration source on a host and
 * bind TgInstanceOptions from its "TgInstanceOptions" section with two non-blank checks.
 * AddTgInstanceFile picks the instance from the TG_INSTANCE value in the configuration assembled
 * so far and adds the source only once per builder.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using System;
using System.Linq;

namespace EVDEFEN.InstanceConfig;

public static class TgInstanceFileRegistrationHelper
{
  public static IWebHostBuilder UseTgInstanceFile(this IWebHostBuilder builder)
    => builder.ConfigureAppConfiguration((hostingContext, configurationBuilder) =>
      {
        configurationBuilder.AddTgInstanceFile();
      })
      // At this point config is fixed, so we need to add service accordingly
      .ConfigureServices((context, services) =>
      {
        services.Configure<TgInstanceOptions>(context.Configuration.GetSection("TgInstanceOptions"));
        // These checks run when the options value is first resolved, throwing
        // OptionsValidationException for a blank ConnectionString or CoreUrl.
        services.AddOptions<TgInstanceOptions>()
        .Validate(options => !string.IsNullOrWhiteSpace(options.ConnectionString), "TgInstanceOptions:ConnectionString should be supplied")
        .Validate(options => !string.IsNullOrWhiteSpace(options.CoreUrl), "TgInstanceOptions:CoreUrl should be supplied");
      });

  /// <summary>
  /// With skipTgInstanceAdding set, the builder is returned untouched, with neither the source nor
  /// the options registered.
  /// </summary>
  public static IHostBuilder UseTgInstanceFile(this IHostBuilder builder, bool skipTgInstanceAdding = false)
    => skipTgInstanceAdding ? builder : builder.ConfigureAppConfiguration((hostingContext, configurationBuilder) =>
        {
          configurationBuilder.AddTgInstanceFile();
        })
        .ConfigureServices((context, services) =>
        {
          services.Configure<TgInstanceOptions>(context.Configuration.GetSection("TgInstanceOptions"));
          services.AddOptions<TgInstanceOptions>()
          .Validate(options => !string.IsNullOrWhiteSpace(options.ConnectionString), "TgInstanceOptions:ConnectionString should be supplied")
          .Validate(options => !string.IsNullOrWhiteSpace(options.CoreUrl), "TgInstanceOptions:CoreUrl should be supplied");
        });

  public static IConfigurationBuilder AddTgInstanceFile(
      this IConfigurationBuilder builder,
      IFileProvider? provider = null, string path = "instances.conf",
      bool optional = false, bool reloadOnChange = false)
  {
    if (builder == null) throw new ArgumentNullException(nameof(builder));
    // An empty path is rejected even though FindConfig replaces Path whenever it performs the
    // search.
    if (string.IsNullOrEmpty(path)) throw new ArgumentException("Invalid file path", nameof(path));
    // Try find existing configuration by asp build
    if (builder.Sources.Any(x => x is TgInstanceFileConfigurationSource)) return builder;
    // Builds a throwaway configuration from the sources added so far, so TG_INSTANCE only comes
    // from sources registered before this call; it falls back to "Default".
    var tmpConfig = builder.Build();
    var instanceName = tmpConfig.GetValue("TG_INSTANCE", "Default");
    return builder.AddTgInstanceFile(s =>
    {
      s.FileProvider = provider;
      s.Path = path;
      s.Optional = optional;
      s.ReloadOnChange = reloadOnChange;
      s.InstanceName = instanceName;
    });
  }

  /// <summary>
  /// builder.Add creates the source, applies the callback, and appends it to the builder's sources.
  /// </summary>
  private static IConfigurationBuilder AddTgInstanceFile(
      this IConfigurationBuilder builder, Action<TgInstanceFileConfigurationSource> configureSource)
          => builder.Add(configureSource);
}
