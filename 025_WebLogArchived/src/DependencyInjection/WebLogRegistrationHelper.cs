using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using WebLogBase;

namespace WebLog.Archived.DependencyInjection;

/// <summary>
/// Collection of extension methods that make it easy to wire the library inside host-based applications.
/// </summary>
public static class WebLogRegistrationHelper {
  /// <summary>
  /// Registers all services required by the library in the provided <see cref="IServiceCollection"/>.
  /// </summary>
  public static IServiceCollection AddWebLogBase(this IServiceCollection services) {
    if (services == null) {
      throw new ArgumentNullException(nameof(services));
    }

    RegisterLibServices(services);
    // The static factory is set only when the host runs StartAsync. Code that runs before the host
    // starts will not see it initialized.
    services.AddHostedService<DbUploadFactoryInitializer>();
    return services;
  }

  /// <summary>
  /// Convenience overload for the generic host builder.
  /// </summary>
  public static IHostBuilder UseWebLogBase(this IHostBuilder builder) {
    if (builder == null) {
      throw new ArgumentNullException(nameof(builder));
    }

    // This defers to AddWebLogBase, so every entry point registers the same set of services.
    builder.ConfigureServices((_, services) => services.AddWebLogBase());
    return builder;
  }

  /// <summary>
  /// Convenience overload for ASP.NET Core web host builders.
  /// </summary>
  public static IWebHostBuilder UseWebLogBase(this IWebHostBuilder builder) {
    if (builder == null) {
      throw new ArgumentNullException(nameof(builder));
    }

    builder.ConfigureServices(services => services.AddWebLogBase());
    return builder;
  }

  private static void RegisterLibServices(IServiceCollection services) {
    // Hasher
    services.AddSingleton<IWebLogBaseSettingsHasher, WebLogBaseSettingsHasher>();

    // DbUploadFactory
    services.AddSingleton<DbUploadFactory>(sp =>
    {
      // DbUploadFactory is a singleton, and IDbUploaderResolver is registered as that same
      // instance. The resolver that DbUploadFactoryInitializer passes to the static factory
      // therefore shares state with the injected DbUploadFactory.
      var h = sp.GetRequiredService<IWebLogBaseSettingsHasher>();
      return new DbUploadFactory(
        h,
        settings => new DbUploader(settings));
    });

    // Expose resolver
    services.AddSingleton<IDbUploaderResolver>(sp => sp.GetRequiredService<DbUploadFactory>());
  }
}
