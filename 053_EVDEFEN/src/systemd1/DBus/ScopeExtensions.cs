/*
 * Gives each property of a systemd scope unit its own typed async reader. Every method is one
 * expression: it passes a property name string to the IScope proxy's generic GetAsync and returns
 * the value as the C# type named in the type argument. No method keeps state, caches values or
 * converts units, so each call is an independent property read, and callers may issue them in any
 * order or at the same time. The name string and the type argument must both match the property on
 * the bus. A misspelled name or a mismatched type still compiles and only fails when the task
 * completes.
 */
namespace systemd1.DBus;

// ScopeExtensions is the extension class for the Scope interface.
static class ScopeExtensions
{
    /// <summary>
    /// String properties come back exactly as the bus sends them, with no trimming, parsing or null
    /// handling applied here.
    /// </summary>
    static public Task<string> GetControllerAsync(this IScope o) => o.GetAsync<string>("Controller");
    /// <summary>
    /// Values with the USec suffix come back as raw ulong counts and are not converted to TimeSpan,
    /// so callers must apply the unit themselves. The same holds for the NSec value read by
    /// GetCPUUsageNSecAsync.
    /// </summary>
    static public Task<ulong> GetTimeoutStopUSecAsync(this IScope o) => o.GetAsync<ulong>("TimeoutStopUSec");
    static public Task<string> GetResultAsync(this IScope o) => o.GetAsync<string>("Result");
    static public Task<ulong> GetRuntimeMaxUSecAsync(this IScope o) => o.GetAsync<ulong>("RuntimeMaxUSec");
    static public Task<ulong> GetRuntimeRandomizedExtraUSecAsync(this IScope o) => o.GetAsync<ulong>("RuntimeRandomizedExtraUSec");
    static public Task<string> GetOOMPolicyAsync(this IScope o) => o.GetAsync<string>("OOMPolicy");
    static public Task<string> GetSliceAsync(this IScope o) => o.GetAsync<string>("Slice");
    static public Task<string> GetControlGroupAsync(this IScope o) => o.GetAsync<string>("ControlGroup");
    static public Task<ulong> GetControlGroupIdAsync(this IScope o) => o.GetAsync<ulong>("ControlGroupId");
    /// <summary>
    /// Counters and limits come back as plain ulong with no sentinel handling, so any special value
    /// the bus uses reaches the caller unchanged.
    /// </summary>
    static public Task<ulong> GetMemoryCurrentAsync(this IScope o) => o.GetAsync<ulong>("MemoryCurrent");
    static public Task<ulong> GetMemoryAvailableAsync(this IScope o) => o.GetAsync<ulong>("MemoryAvailable");
    static public Task<ulong> GetCPUUsageNSecAsync(this IScope o) => o.GetAsync<ulong>("CPUUsageNSec");
    /// <summary>
    /// Byte-array properties like this one are returned unparsed, and decoding their layout is left
    /// to the caller.
    /// </summary>
    static public Task<byte[]> GetEffectiveCPUsAsync(this IScope o) => o.GetAsync<byte[]>("EffectiveCPUs");
    static public Task<byte[]> GetEffectiveMemoryNodesAsync(this IScope o) => o.GetAsync<byte[]>("EffectiveMemoryNodes");
    static public Task<ulong> GetTasksCurrentAsync(this IScope o) => o.GetAsync<ulong>("TasksCurrent");
    static public Task<ulong> GetIPIngressBytesAsync(this IScope o) => o.GetAsync<ulong>("IPIngressBytes");
    static public Task<ulong> GetIPIngressPacketsAsync(this IScope o) => o.GetAsync<ulong>("IPIngressPackets");
    static public Task<ulong> GetIPEgressBytesAsync(this IScope o) => o.GetAsync<ulong>("IPEgressBytes");
    static public Task<ulong> GetIPEgressPacketsAsync(this IScope o) => o.GetAsync<ulong>("IPEgressPackets");
    static public Task<ulong> GetIOReadBytesAsync(this IScope o) => o.GetAsync<ulong>("IOReadBytes");
    static public Task<ulong> GetIOReadOperationsAsync(this IScope o) => o.GetAsync<ulong>("IOReadOperations");
    static public Task<ulong> GetIOWriteBytesAsync(this IScope o) => o.GetAsync<ulong>("IOWriteBytes");
    static public Task<ulong> GetIOWriteOperationsAsync(this IScope o) => o.GetAsync<ulong>("IOWriteOperations");
    static public Task<bool> GetDelegateAsync(this IScope o) => o.GetAsync<bool>("Delegate");
    static public Task<string[]> GetDelegateControllersAsync(this IScope o) => o.GetAsync<string[]>("DelegateControllers");
    static public Task<bool> GetCPUAccountingAsync(this IScope o) => o.GetAsync<bool>("CPUAccounting");
    static public Task<ulong> GetCPUWeightAsync(this IScope o) => o.GetAsync<ulong>("CPUWeight");
    static public Task<ulong> GetStartupCPUWeightAsync(this IScope o) => o.GetAsync<ulong>("StartupCPUWeight");
    static public Task<ulong> GetCPUSharesAsync(this IScope o) => o.GetAsync<ulong>("CPUShares");
    static public Task<ulong> GetStartupCPUSharesAsync(this IScope o) => o.GetAsync<ulong>("StartupCPUShares");
    static public Task<ulong> GetCPUQuotaPerSecUSecAsync(this IScope o) => o.GetAsync<ulong>("CPUQuotaPerSecUSec");
    static public Task<ulong> GetCPUQuotaPeriodUSecAsync(this IScope o) => o.GetAsync<ulong>("CPUQuotaPeriodUSec");
    static public Task<byte[]> GetAllowedCPUsAsync(this IScope o) => o.GetAsync<byte[]>("AllowedCPUs");
    static public Task<byte[]> GetStartupAllowedCPUsAsync(this IScope o) => o.GetAsync<byte[]>("StartupAllowedCPUs");
    static public Task<byte[]> GetAllowedMemoryNodesAsync(this IScope o) => o.GetAsync<byte[]>("AllowedMemoryNodes");
    static public Task<byte[]> GetStartupAllowedMemoryNodesAsync(this IScope o) => o.GetAsync<byte[]>("StartupAllowedMemoryNodes");
    static public Task<bool> GetIOAccountingAsync(this IScope o) => o.GetAsync<bool>("IOAccounting");
    static public Task<ulong> GetIOWeightAsync(this IScope o) => o.GetAsync<ulong>("IOWeight");
    static public Task<ulong> GetStartupIOWeightAsync(this IScope o) => o.GetAsync<ulong>("StartupIOWeight");
    /// <summary>
    /// Arrays of D-Bus structs become arrays of value tuples whose fields follow the struct's field
    /// order, here a string followed by a ulong. The bandwidth, IOPS and latency readers below use
    /// the same pattern.
    /// </summary>
    static public Task<(string, ulong)[]> GetIODeviceWeightAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("IODeviceWeight");
    static public Task<(string, ulong)[]> GetIOReadBandwidthMaxAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("IOReadBandwidthMax");
    static public Task<(string, ulong)[]> GetIOWriteBandwidthMaxAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("IOWriteBandwidthMax");
    static public Task<(string, ulong)[]> GetIOReadIOPSMaxAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("IOReadIOPSMax");
    static public Task<(string, ulong)[]> GetIOWriteIOPSMaxAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("IOWriteIOPSMax");
    static public Task<(string, ulong)[]> GetIODeviceLatencyTargetUSecAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("IODeviceLatencyTargetUSec");
    /// <summary>
    /// The BlockIO readers use their own property names and are read separately from the IO readers
    /// above; neither falls back to the other.
    /// </summary>
    static public Task<bool> GetBlockIOAccountingAsync(this IScope o) => o.GetAsync<bool>("BlockIOAccounting");
    static public Task<ulong> GetBlockIOWeightAsync(this IScope o) => o.GetAsync<ulong>("BlockIOWeight");
    static public Task<ulong> GetStartupBlockIOWeightAsync(this IScope o) => o.GetAsync<ulong>("StartupBlockIOWeight");
    static public Task<(string, ulong)[]> GetBlockIODeviceWeightAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("BlockIODeviceWeight");
    static public Task<(string, ulong)[]> GetBlockIOReadBandwidthAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("BlockIOReadBandwidth");
    static public Task<(string, ulong)[]> GetBlockIOWriteBandwidthAsync(this IScope o) => o.GetAsync<(string, ulong)[]>("BlockIOWriteBandwidth");
    static public Task<bool> GetMemoryAccountingAsync(this IScope o) => o.GetAsync<bool>("MemoryAccounting");
    static public Task<ulong> GetDefaultMemoryLowAsync(this IScope o) => o.GetAsync<ulong>("DefaultMemoryLow");
    static public Task<ulong> GetDefaultMemoryMinAsync(this IScope o) => o.GetAsync<ulong>("DefaultMemoryMin");
    static public Task<ulong> GetMemoryMinAsync(this IScope o) => o.GetAsync<ulong>("MemoryMin");
    static public Task<ulong> GetMemoryLowAsync(this IScope o) => o.GetAsync<ulong>("MemoryLow");
    static public Task<ulong> GetMemoryHighAsync(this IScope o) => o.GetAsync<ulong>("MemoryHigh");
    static public Task<ulong> GetMemoryMaxAsync(this IScope o) => o.GetAsync<ulong>("MemoryMax");
    static public Task<ulong> GetMemorySwapMaxAsync(this IScope o) => o.GetAsync<ulong>("MemorySwapMax");
    static public Task<ulong> GetMemoryLimitAsync(this IScope o) => o.GetAsync<ulong>("MemoryLimit");
    static public Task<string> GetDevicePolicyAsync(this IScope o) => o.GetAsync<string>("DevicePolicy");
    /// <summary>
    /// The string pairs are unnamed tuples, so callers reach the fields as Item1 and Item2.
    /// </summary>
    static public Task<(string, string)[]> GetDeviceAllowAsync(this IScope o) => o.GetAsync<(string, string)[]>("DeviceAllow");
    static public Task<bool> GetTasksAccountingAsync(this IScope o) => o.GetAsync<bool>("TasksAccounting");
    static public Task<ulong> GetTasksMaxAsync(this IScope o) => o.GetAsync<ulong>("TasksMax");
    static public Task<bool> GetIPAccountingAsync(this IScope o) => o.GetAsync<bool>("IPAccounting");
    /// <summary>
    /// Each element is a three-field tuple of int, byte array and uint. The byte array is not
    /// decoded, so reading it together with the other two fields is up to the caller.
    /// </summary>
    static public Task<(int, byte[], uint)[]> GetIPAddressAllowAsync(this IScope o) => o.GetAsync<(int, byte[], uint)[]>("IPAddressAllow");
    static public Task<(int, byte[], uint)[]> GetIPAddressDenyAsync(this IScope o) => o.GetAsync<(int, byte[], uint)[]>("IPAddressDeny");
    static public Task<string[]> GetIPIngressFilterPathAsync(this IScope o) => o.GetAsync<string[]>("IPIngressFilterPath");
    static public Task<string[]> GetIPEgressFilterPathAsync(this IScope o) => o.GetAsync<string[]>("IPEgressFilterPath");
    static public Task<string[]> GetDisableControllersAsync(this IScope o) => o.GetAsync<string[]>("DisableControllers");
    static public Task<string> GetManagedOOMSwapAsync(this IScope o) => o.GetAsync<string>("ManagedOOMSwap");
    static public Task<string> GetManagedOOMMemoryPressureAsync(this IScope o) => o.GetAsync<string>("ManagedOOMMemoryPressure");
    /// <summary>
    /// Unlike the ulong limits above, this value is read as uint. Changing the type argument alone
    /// would make it disagree with the property's D-Bus type.
    /// </summary>
    static public Task<uint> GetManagedOOMMemoryPressureLimitAsync(this IScope o) => o.GetAsync<uint>("ManagedOOMMemoryPressureLimit");
    static public Task<string> GetManagedOOMPreferenceAsync(this IScope o) => o.GetAsync<string>("ManagedOOMPreference");
    static public Task<(string, string)[]> GetBPFProgramAsync(this IScope o) => o.GetAsync<(string, string)[]>("BPFProgram");
    /// <summary>
    /// Each element is a four-field tuple of two ints and two ushorts in struct order, so the last
    /// two fields stay within 0 to 65535.
    /// </summary>
    static public Task<(int, int, ushort, ushort)[]> GetSocketBindAllowAsync(this IScope o) => o.GetAsync<(int, int, ushort, ushort)[]>("SocketBindAllow");
    static public Task<(int, int, ushort, ushort)[]> GetSocketBindDenyAsync(this IScope o) => o.GetAsync<(int, int, ushort, ushort)[]>("SocketBindDeny");
    /// <summary>
    /// A single struct rather than an array, so the result is one tuple of a bool and a string
    /// array instead of a collection of tuples.
    /// </summary>
    static public Task<(bool, string[])> GetRestrictNetworkInterfacesAsync(this IScope o) => o.GetAsync<(bool, string[])>("RestrictNetworkInterfaces");
    static public Task<string> GetKillModeAsync(this IScope o) => o.GetAsync<string>("KillMode");
    /// <summary>
    /// Signal properties are plain ints as the bus sends them; nothing here maps them to names or
    /// checks their range.
    /// </summary>
    static public Task<int> GetKillSignalAsync(this IScope o) => o.GetAsync<int>("KillSignal");
    static public Task<int> GetRestartKillSignalAsync(this IScope o) => o.GetAsync<int>("RestartKillSignal");
    static public Task<int> GetFinalKillSignalAsync(this IScope o) => o.GetAsync<int>("FinalKillSignal");
    static public Task<bool> GetSendSIGKILLAsync(this IScope o) => o.GetAsync<bool>("SendSIGKILL");
    static public Task<bool> GetSendSIGHUPAsync(this IScope o) => o.GetAsync<bool>("SendSIGHUP");
    /// <summary>
    /// Adding a property means adding another one-line reader with its exact bus name and a
    /// matching type argument.
    /// </summary>
    static public Task<int> GetWatchdogSignalAsync(this IScope o) => o.GetAsync<int>("WatchdogSignal");
}
