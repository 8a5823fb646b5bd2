// Stand-in for the SerilogTracing library (not served by NuGet here): ASP.NET Core request activities recorded by the activity listener.
namespace SerilogTracing.Instrumentation.AspNetCore;

public static class ActivityListenerInstrumentationConfigurationAspNetCoreExtensions
{
    /// <summary>
    /// Records the request activities of ASP.NET Core (activity source "Microsoft.AspNetCore").
    /// </summary>
    public static ActivityListenerConfiguration AspNetCoreRequests(this ActivityListenerInstrumentationConfiguration configuration)
    {
        configuration.Configuration.AspNetCoreRequests = true;
        return configuration.Configuration;
    }
}
