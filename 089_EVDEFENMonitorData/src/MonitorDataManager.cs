/*
 * Builds a lookup from parameter name to module type when constructed. It resolves each type name
 * listed under BaseSettings:Modules, creates one instance of that type, and reads its
 * ParameterNames. Later calls find the type by parameter name and create a fresh instance each
 * time. Value and description lookups call Init with the configuration and a new service scope
 * before asking the module. The help listing does not call Init. Only the type map is kept between
 * calls.
 */
using System.Text;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using EVDEFEN.MonitorData.Base;

namespace EVDEFEN.MonitorData;

public class MonitorDataManager
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IConfiguration _configuration;
    private readonly Dictionary<string, Type> _dataClasses = new Dictionary<string, Type>();

    public MonitorDataManager(IServiceProvider serviceProvider, IConfiguration configuration)
    {
        var baseSettings = configuration.GetSection("BaseSettings").Get<BaseSettings>();

        _serviceProvider = serviceProvider;
        _configuration = configuration;

        if (baseSettings == null) throw new ApplicationException("No Modules in BaseSettings");

        // Entries are trimmed; null or blank entries are skipped just below.
        var moduleNames = baseSettings.Modules.Select(x => x?.Trim());

        foreach (var s in moduleNames)
        {
            if (string.IsNullOrEmpty(s)) continue;

            var type = Type.GetType(s);
            // If the first lookup fails and the name contains a comma, the text after the first
            // comma is loaded as an assembly and the lookup is retried. For example, "Ns.Mod,
            // ModAsm" loads ModAsm. Assembly.Load throws if that assembly can't be found.
            if (type == null)
            {
                var nn = s.Split(',');
                if (nn.Length >= 2)
                {
                    var asmName = nn[1].Trim();
                    System.Reflection.Assembly.Load(asmName);

                    type = Type.GetType(s);
                }
            }

            // Names that still don't resolve, and types that aren't IMonitorData, are skipped
            // without error.
            if (type == null)
            {
                continue;
            }

            var obj = Activator.CreateInstance(type) as IMonitorData;
            if (obj == null)
            {
                continue;
            }
            var names = obj.ParameterNames;
            foreach (var name in names)
            {
                // Dictionary.Add throws on a name already present, so two modules exposing the
                // same parameter name make construction fail.
                _dataClasses.Add(name, type);
            }
        }
    }

    public async Task<string> GetValueAsync(string parameterName, int timeout, CancellationToken ct)
    {
        // An unknown name yields null, which Worker treats as nothing to print.
        if (!_dataClasses.ContainsKey(parameterName)) return null;

        var dataClass = _dataClasses[parameterName];
        
        using var serviceScope = _serviceProvider.CreateScope();
        var obj = Activator.CreateInstance(dataClass) as IMonitorData;
        if (obj == null) return null;
        
        obj.Init(_configuration, serviceScope);

        // The scope is disposed only after the module's value retrieval completes.
        return await obj.GetParameterValueAsync(parameterName, timeout, ct);
    }

    public string GetAllValueNames()
    {
        // Names are joined with CRLF, in the dictionary's enumeration order.
        return string.Join("\r\n", _dataClasses.Keys.ToArray());
    }

    public string GetValueDescription(string parameterName)
    {
        if (!_dataClasses.ContainsKey(parameterName)) return null;

        var dataClass = _dataClasses[parameterName];
        
        using var serviceScope = _serviceProvider.CreateScope();
        var obj = Activator.CreateInstance(dataClass) as IMonitorData;
        if (obj == null) return null;

        obj.Init(_configuration, serviceScope);

        return obj.GetParameterDescription(parameterName);
    }

    public string GetModulesHelp()
    {
        var sb = new StringBuilder();
        // Distinct lists each module once, even when it registers several parameter names.
        foreach (var kvp in _dataClasses.Values.Distinct())
        {
            var obj = Activator.CreateInstance(kvp) as IMonitorData;
            if (obj == null) continue;
            if (sb.Length > 0) sb.AppendLine();
            sb.AppendLine(obj.ModuleName).AppendLine(obj.GetHelp());
        }
        return sb.ToString();
    }
}
