/*
 * Builds the process-wide list of integration services once, from configuration, and hands the
 * same array to every later caller.
 */
using Serilog;

using EVDEFEN.Configuration;
using EVDEFEN.Processor.Configuration;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor;

public abstract class IntegrationService
{
    /// <summary>
    /// Each enabled IntegrationConfiguration names a type, which is loaded by reflection and
    /// created through its parameterless constructor. It then receives its settings through
    /// InitSettings, which forwards to the subclass's OnInitSettings.
    /// </summary>
    private static readonly ILogger _logger = Log.Logger.ForContext<IntegrationService>();
    private static readonly SemaphoreSlim _lock = new(1, 1);
    private static IntegrationService[] _integratedServices = null;

    /// <summary>
    /// A double null check around a one-slot semaphore makes only one thread build the list, while
    /// later calls return the cached array without locking.
    /// </summary>
    public static IntegrationService[] GetIntegrated()
    {
        if (_integratedServices == null)
        {
            try
            {
                // Callers that arrive during the build block here and then see the finished array
                // at the second check.
                _lock.Wait();
                if (_integratedServices == null)
                {
                    var list = new List<IntegrationService>();
                    var configurations = Manager.Default.GetAllSoloConfigurations()
                        .OfType<IntegrationConfiguration>();
                    foreach (var configuration in configurations)
                    {
                        if (configuration.Disabled)
                        {
                            _logger.Information("Integration service {InternalName} is disabled by configuration", configuration.InternalName);
                            continue;
                        }

                        var typeName = configuration.TypeName;
                        if (string.IsNullOrWhiteSpace(typeName))
                            throw new ApplicationException("No type for Integration service " + configuration.InternalName);

                        // Passing false makes Type.GetType return null rather than throw; the name
                        // normally needs to be assembly-qualified for types outside this assembly.
                        var type = Type.GetType(typeName, false);
                        if (type == null)
                            throw new ApplicationException("Cannot load type " + typeName);

                        var ctor = type.GetConstructor(Type.EmptyTypes);
                        if (ctor == null)
                            throw new ApplicationException("Type " + typeName + " has not default ctor()");

                        // A created object that is not an IntegrationService is logged and skipped
                        // rather than thrown, so the rest of the list is still built.
                        if (ctor.Invoke(null) is not IntegrationService service)
                        {
                            _logger.Error("Configuration {InternalName} have to be IntegratedService type", configuration.InternalName);
                            continue;
                        }

                        service.InitSettings(configuration);
                        list.Add(service);
                    }

                    _integratedServices = list.ToArray();
                }
            }
            finally
            {
                _lock.Release();
            }
        }
        return _integratedServices;
    }

    protected void InitSettings(IntegrationConfiguration configuration)
    {
        OnInitSettings(configuration);
    }

    protected abstract void OnInitSettings(IntegrationConfiguration configuration);

    /// <summary>
    /// The default contributes no workflow steps; subclasses override it to add steps for a scheme
    /// type.
    /// </summary>
    public virtual Step[] GeSteps(SchemeType schemeType)
    {
        return Array.Empty<Step>();
    }
}
