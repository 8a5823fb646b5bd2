/*
 * Tracks the systemd units listed in storage and keeps one registered problem per unit in step
 * with its state. Each scheduled run subscribes every listed unit to state changes and checks it,
 * and between runs a state-change event checks the matching unit. A problem is registered, with
 * JSON naming the unit and its state, when a required unit is absent or a unit that must run is
 * not active. The run itself always returns an empty result.
 */
using Newtonsoft.Json;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.SystemD;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Detectors;

public class SystemDaemonCheck : CronPassiveDetectorBase<SystemDaemonCheckConfig,
    SystemDaemonCheckPresenter>
{
    private readonly ISystemDProxy _systemDProxy;
    private readonly IStorage _storage;

    public SystemDaemonCheck(IProblemRegistrar problemRegistrar, ISystemDProxy systemDProxy, IStorage storage)
        :base(problemRegistrar, "Daemons check")
    {
        _systemDProxy = systemDProxy;
        _systemDProxy.ServiceStateChanged += SystemDProxyOnServiceStateChanged;
        _storage = storage;
    }

    private void SystemDProxyOnServiceStateChanged(object sender, string serviceName, string state)
    {
        CheckServiceAsync(serviceName);
    }

    private Task CheckServiceAsync(string serviceName)
    {
        // Names from events are matched to storage without regard to case; a unit that is not
        // listed is ignored.
        var d = _storage.GetHostServices().FirstOrDefault(x => string.Equals(x.ServiceName, serviceName, StringComparison.OrdinalIgnoreCase));
        if (d == null) return Task.CompletedTask;
        return CheckServiceAsync(d, CancellationToken.None);
    }

    protected override CheckProblemResult GetTestProblemResult()
    {
        return new CheckProblemResult("This is a test alert. TestDummyService is not exists.");
    }

    protected override async Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken stoppingToken)
    {
        var daemonsToTrack = _storage.GetHostServices();
        foreach (var hostService in daemonsToTrack)
        {
            await _systemDProxy.SubscribeToServiceStateChanges(hostService.ServiceName, stoppingToken);
            await CheckServiceAsync(hostService, CancellationToken.None);
        }
        return new CheckProblemResult();
    }

    private async Task CheckServiceAsync(HostService hostService, CancellationToken ct)
    {
        // The check name is per unit, so each unit's problem is registered and cleared on its own.
        string checkName = $"Check of {hostService.ServiceName}";

        if (hostService is { MustRun: false, MustExist: false })
        {
            // Dont track absence and not running daemons. Remove them if exists
            await Registrar.UnRegisterProblemAsync(this, ExecutionModule, checkName, ct);
            return;
        }

        var serviceData = await _systemDProxy.GetServiceDataAsync(hostService.ServiceName);
        // An absent unit that is not required to exist has its problem neither registered nor
        // cleared here.
        if (serviceData == null)
        {
            if (hostService.MustExist)
                await Registrar.RegisterProblemAsync(this, ExecutionModule, checkName,
                    ConvertToJson(new SystemDaemonCheckData(hostService.ServiceName, "absent")), Config.NotificationDelay, false, ct);

            return;
        }

        // Only the exact state 'active' counts as running, and a unit that need not run clears its
        // problem whatever its state; a null state is recorded as 'unknown'.
        if (serviceData.State == "active" || !hostService.MustRun)
            await Registrar.UnRegisterProblemAsync(this, ExecutionModule, checkName, ct);
        else
            await Registrar.RegisterProblemAsync(this, ExecutionModule, checkName,
                ConvertToJson(new SystemDaemonCheckData(hostService.ServiceName, serviceData.State ?? "unknown")), Config.NotificationDelay, false, ct);
    }

    private string ConvertToJson(SystemDaemonCheckData watchdog)
    {
        var serializer = JsonSerializer.CreateDefault();
        using var sw = new StringWriter();
        serializer.Serialize(sw, watchdog);
        return sw.ToString();
    }

    public static SystemDaemonCheckData? RestoreFromData(string json)
    {
        // Blank input gives null, which the presenter shows as a generic title.
        if (string.IsNullOrWhiteSpace(json))
            return null;
        var serializer = JsonSerializer.CreateDefault();
        using var sr = new StringReader(json);
        using var reader = new JsonTextReader(sr);
        return serializer.Deserialize<SystemDaemonCheckData>(reader);
    }
}
