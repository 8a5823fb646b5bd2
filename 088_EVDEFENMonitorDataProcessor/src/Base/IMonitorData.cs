using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.MonitorData.Base;

/// <summary>
/// A monitoring module loaded by EVDEFEN.MonitorData (listed by type name in BaseSettings:Modules). It names the
/// parameters it serves and returns their current values as text.
/// </summary>
public interface IMonitorData
{
    /// <summary>
    /// Called before a value or a description is asked for, with the scope whose services the module may use.
    /// </summary>
    void Init(IConfiguration configuration, IServiceScope? scope);

    string ModuleName { get; }

    string GetHelp();

    string[] ParameterNames { get; }

    string GetParameterDescription(string parameterName);

    /// <summary>
    /// Current value of the parameter, or null when it is unknown or cannot be read.
    /// </summary>
    Task<string> GetParameterValueAsync(string parameterName, int timeout, CancellationToken ct);
}
