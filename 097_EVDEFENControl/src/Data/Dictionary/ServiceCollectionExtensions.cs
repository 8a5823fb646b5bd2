/*
 * Registers a dictionary processor as a singleton that can be resolved by its own type, by the
 * interface, and optionally by key.
 */
using Microsoft.Extensions.DependencyInjection;

using EVDEFEN.Control.Services;

namespace EVDEFEN.Control.Data.Dictionary;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddDictProcessor<T>(this IServiceCollection services, string? key = null) where T : class, IDictProcessorBase
    {
        services.AddSingleton<T>();
        // The factory forwards to the T registration, so the interface resolves to that same
        // single instance.
        services.AddSingleton((provider) => (IDictProcessorBase)provider.GetRequiredService<T>());
		if(key != null) services.AddKeyedSingleton(key, (provider, _) => (IDictProcessorBase)provider.GetRequiredService<T>());

		return services;
    }
}
