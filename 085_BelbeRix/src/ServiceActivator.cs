/*
 * Holds a process-wide service provider set by Configure and creates DI scopes from it or from a
 * provider passed in; GetScope returns null when neither is set.
 */
using System;
using Microsoft.Extensions.DependencyInjection;

namespace BelbeRix
{
    public class ServiceActivator
    {
        static IServiceProvider _serviceProvider = null;

        public static void Configure(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public static IServiceScope GetScope(IServiceProvider serviceProvider = null)
        {
            var sp = serviceProvider != null ? serviceProvider : _serviceProvider;
            return sp != null ? sp.GetRequiredService<IServiceScopeFactory>().CreateScope() : null;
        }
    }
}
