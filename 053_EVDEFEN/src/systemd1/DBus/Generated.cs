/*
 * Gives typed C# access, through Tmds.DBus, to the properties of two kinds of D-Bus object. It
 * does this in two ways. PathProperties and SliceProperties hold a whole property set as one
 * dictionary-marshalled object. PathExtensions and SliceExtensions each read one property: every
 * method passes a fixed key string and a type argument to the receiver's GetAsync and hands back
 * that task unchanged. The types share no state, and no call has to come before another; the key
 * string, the C# type and the remote property's wire type must all agree for a value to decode.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Tmds.DBus;
[assembly: InternalsVisibleTo(Tmds.DBus.Connection.DynamicAssemblyName)]
namespace systemd1.DBus
{
    /// <summary>
    /// Marks PathProperties for Tmds.DBus to marshal as a dictionary of named values rather than as
    /// a positional struct. It carries every property that PathExtensions fetches one at a time,
    /// with the same names and types, so a caller can hold the whole set in one object. Each member
    /// is a plain get/set pair over a backing field and does no checking.
    /// </summary>
    [DictionaryAttribute]
    class PathProperties
    {
        public string Unit { get => _Unit; set => _Unit = value; }
        /// <summary>
        /// The string and array fields start as null, the numbers at 0 and the bools at false.
        /// Reading a property that nothing assigned gives these defaults, not an error.
        /// </summary>
        private string _Unit = default (string);
        /// <summary>
        /// The element names path and type exist only for C# readers; on the wire each entry is a
        /// struct matched by position. Because both elements are strings, swapping their order
        /// would still decode but would swap their meaning without any error.
        /// </summary>
        public (string path, string type)[] Paths { get => _Paths; set => _Paths = value; }
        private (string path, string type)[] _Paths = default ((string path, string type)[] );
        public bool MakeDirectory { get => _MakeDirectory; set => _MakeDirectory = value; }
        private bool _MakeDirectory = default (bool);
        /// <summary>
        /// Kept as a 32-bit uint to match the type argument in GetDirectoryModeAsync. If the width
        /// changes in only one place, the two ways of reading this value disagree.
        /// </summary>
        public uint DirectoryMode { get => _DirectoryMode; set => _DirectoryMode = value; }
        private uint _DirectoryMode = default (uint);
        public string Result { get => _Result; set => _Result = value; }
        private string _Result = default (string);
        /// <summary>
        /// The raw ulong is passed through; nothing here converts it to a TimeSpan or any other
        /// unit.
        /// </summary>
        public ulong TriggerLimitIntervalUSec { get => _TriggerLimitIntervalUSec; set => _TriggerLimitIntervalUSec = value; }
        private ulong _TriggerLimitIntervalUSec = default (ulong);
        /// <summary>
        /// A uint, unlike the ulong interval just above. Each must keep the width shown here, in
        /// this class and in its extension method.
        /// </summary>
        public uint TriggerLimitBurst { get => _TriggerLimitBurst; set => _TriggerLimitBurst = value; }
        private uint _TriggerLimitBurst = default (uint);
    }
    
    /// <summary>
    /// Each method reads one property instead of the whole set. It calls the receiver's GetAsync
    /// with a literal key and a type argument and returns that task directly, with no await and no
    /// cached value kept here. Calling one on a null receiver throws NullReferenceException before
    /// any D-Bus work starts.
    /// </summary>
    static class PathExtensions
    {
        /// <summary>
        /// Example: await proxy.GetUnitAsync() asks for the key "Unit" and decodes the reply as a
        /// string. The key is a literal, so renaming the method or PathProperties.Unit leaves it
        /// unchanged, and the compiler cannot catch a mistyped key.
        /// </summary>
        public static Task<string> GetUnitAsync (this IPath o) => o.GetAsync<string> ("Unit");
        /// <summary>
        /// The type argument must describe the wire shape, here an array of two-string structs. It
        /// is the same tuple type as PathProperties.Paths, so values read either way are
        /// interchangeable.
        /// </summary>
        public static Task<(string path, string type)[]> GetPathsAsync (this IPath o) => o.GetAsync<(string path, string type)[]> ("Paths");
        public static Task<bool> GetMakeDirectoryAsync (this IPath o) => o.GetAsync<bool> ("MakeDirectory");
        public static Task<uint> GetDirectoryModeAsync (this IPath o) => o.GetAsync<uint> ("DirectoryMode");
        /// <summary>
        /// Returns the string as received; any meaning of its contents is left to the caller.
        /// </summary>
        public static Task<string> GetResultAsync (this IPath o) => o.GetAsync<string> ("Result");
        public static Task<ulong> GetTriggerLimitIntervalUSecAsync (this IPath o) => o.GetAsync<ulong> ("TriggerLimitIntervalUSec");
        /// <summary>
        /// Task&lt;uint&gt; here, not ulong, matching PathProperties.TriggerLimitBurst. Asking for
        /// a wider type would not match the wire value.
        /// </summary>
        public static Task<uint> GetTriggerLimitBurstAsync (this IPath o) => o.GetAsync<uint> ("TriggerLimitBurst");
    }
    /// <summary>
    /// The same dictionary-marshalled pattern as PathProperties, for the larger set that
    /// SliceExtensions reads one key at a time. The two lists carry the same names and types, so a
    /// value read either way has one C# type.
    /// </summary>
    [DictionaryAttribute]
    class SliceProperties
    {
        public string Slice { get => _Slice; set => _Slice = value; }
        private string _Slice = default (string);
        public string ControlGroup { get => _ControlGroup; set => _ControlGroup = value; }
        private string _ControlGroup = default (string);
        /// <summary>
        /// A ulong number, separate from the ControlGroup string above; neither is derived from the
        /// other here.
        /// </summary>
        public ulong ControlGroupId { get => _ControlGroupId; set => _ControlGroupId = value; }
        private ulong _ControlGroupId = default (ulong);
        /// <summary>
        /// MemoryCurrent and the IP and IO byte, packet and operation counters below are ulong. An
        /// object of this class holds one snapshot and never refreshes itself, so fresh values need
        /// a new read.
        /// </summary>
        public ulong MemoryCurrent { get => _MemoryCurrent; set => _MemoryCurrent = value; }
        private ulong _MemoryCurrent = default (ulong);
        public ulong MemoryAvailable { get => _MemoryAvailable; set => _MemoryAvailable = value; }
        private ulong _MemoryAvailable = default (ulong);
        public ulong CPUUsageNSec { get => _CPUUsageNSec; set => _CPUUsageNSec = value; }
        private ulong _CPUUsageNSec = default (ulong);
        /// <summary>
        /// byte[] holds the raw bytes as received. Nothing here turns them into a list of numbers,
        /// so any decoding falls to the caller.
        /// </summary>
        public byte[] EffectiveCPUs { get => _EffectiveCPUs; set => _EffectiveCPUs = value; }
        private byte[] _EffectiveCPUs = default (byte[]);
        public byte[] EffectiveMemoryNodes { get => _EffectiveMemoryNodes; set => _EffectiveMemoryNodes = value; }
        private byte[] _EffectiveMemoryNodes = default (byte[]);
        public ulong TasksCurrent { get => _TasksCurrent; set => _TasksCurrent = value; }
        private ulong _TasksCurrent = default (ulong);
        public ulong IPIngressBytes { get => _IPIngressBytes; set => _IPIngressBytes = value; }
        private ulong _IPIngressBytes = default (ulong);
        public ulong IPIngressPackets { get => _IPIngressPackets; set => _IPIngressPackets = value; }
        private ulong _IPIngressPackets = default (ulong);
        public ulong IPEgressBytes { get => _IPEgressBytes; set => _IPEgressBytes = value; }
        private ulong _IPEgressBytes = default (ulong);
        public ulong IPEgressPackets { get => _IPEgressPackets; set => _IPEgressPackets = value; }
        private ulong _IPEgressPackets = default (ulong);
        public ulong IOReadBytes { get => _IOReadBytes; set => _IOReadBytes = value; }
        private ulong _IOReadBytes = default (ulong);
        public ulong IOReadOperations { get => _IOReadOperations; set => _IOReadOperations = value; }
        private ulong _IOReadOperations = default (ulong);
        public ulong IOWriteBytes { get => _IOWriteBytes; set => _IOWriteBytes = value; }
        private ulong _IOWriteBytes = default (ulong);
        public ulong IOWriteOperations { get => _IOWriteOperations; set => _IOWriteOperations = value; }
        private ulong _IOWriteOperations = default (ulong);
        /// <summary>
        /// A property can be named Delegate because C# names are case-sensitive and it differs from
        /// the keyword delegate.
        /// </summary>
        public bool Delegate { get => _Delegate; set => _Delegate = value; }
        private bool _Delegate = default (bool);
        public string[] DelegateControllers { get => _DelegateControllers; set => _DelegateControllers = value; }
        private string[] _DelegateControllers = default (string[]);
        public bool CPUAccounting { get => _CPUAccounting; set => _CPUAccounting = value; }
        private bool _CPUAccounting = default (bool);
        /// <summary>
        /// Weights and shares are stored as ulong with no range check, so any value that arrives is
        /// kept as is.
        /// </summary>
        public ulong CPUWeight { get => _CPUWeight; set => _CPUWeight = value; }
        private ulong _CPUWeight = default (ulong);
        public ulong StartupCPUWeight { get => _StartupCPUWeight; set => _StartupCPUWeight = value; }
        private ulong _StartupCPUWeight = default (ulong);
        public ulong CPUShares { get => _CPUShares; set => _CPUShares = value; }
        private ulong _CPUShares = default (ulong);
        public ulong StartupCPUShares { get => _StartupCPUShares; set => _StartupCPUShares = value; }
        private ulong _StartupCPUShares = default (ulong);
        public ulong CPUQuotaPerSecUSec { get => _CPUQuotaPerSecUSec; set => _CPUQuotaPerSecUSec = value; }
        private ulong _CPUQuotaPerSecUSec = default (ulong);
        public ulong CPUQuotaPeriodUSec { get => _CPUQuotaPeriodUSec; set => _CPUQuotaPeriodUSec = value; }
        private ulong _CPUQuotaPeriodUSec = default (ulong);
        /// <summary>
        /// The same raw byte[] form as EffectiveCPUs; the Startup variants below keep separate
        /// arrays.
        /// </summary>
        public byte[] AllowedCPUs { get => _AllowedCPUs; set => _AllowedCPUs = value; }
        private byte[] _AllowedCPUs = default (byte[]);
        public byte[] StartupAllowedCPUs { get => _StartupAllowedCPUs; set => _StartupAllowedCPUs = value; }
        private byte[] _StartupAllowedCPUs = default (byte[]);
        public byte[] AllowedMemoryNodes { get => _AllowedMemoryNodes; set => _AllowedMemoryNodes = value; }
        private byte[] _AllowedMemoryNodes = default (byte[]);
        public byte[] StartupAllowedMemoryNodes { get => _StartupAllowedMemoryNodes; set => _StartupAllowedMemoryNodes = value; }
        private byte[] _StartupAllowedMemoryNodes = default (byte[]);
        public bool IOAccounting { get => _IOAccounting; set => _IOAccounting = value; }
        private bool _IOAccounting = default (bool);
        public ulong IOWeight { get => _IOWeight; set => _IOWeight = value; }
        private ulong _IOWeight = default (ulong);
        public ulong StartupIOWeight { get => _StartupIOWeight; set => _StartupIOWeight = value; }
        private ulong _StartupIOWeight = default (ulong);
        /// <summary>
        /// Each per-device setting is an array of (path, value) entries. An empty array and null
        /// are different states here, and null is also what an unassigned field holds.
        /// </summary>
        public (string path, ulong weight)[] IODeviceWeight { get => _IODeviceWeight; set => _IODeviceWeight = value; }
        private (string path, ulong weight)[] _IODeviceWeight = default ((string path, ulong weight)[] );
        public (string path, ulong bandwidth)[] IOReadBandwidthMax { get => _IOReadBandwidthMax; set => _IOReadBandwidthMax = value; }
        private (string path, ulong bandwidth)[] _IOReadBandwidthMax = default ((string path, ulong bandwidth)[] );
        public (string path, ulong bandwidth)[] IOWriteBandwidthMax { get => _IOWriteBandwidthMax; set => _IOWriteBandwidthMax = value; }
        private (string path, ulong bandwidth)[] _IOWriteBandwidthMax = default ((string path, ulong bandwidth)[] );
        public (string path, ulong iops)[] IOReadIOPSMax { get => _IOReadIOPSMax; set => _IOReadIOPSMax = value; }
        private (string path, ulong iops)[] _IOReadIOPSMax = default ((string path, ulong iops)[] );
        public (string path, ulong iops)[] IOWriteIOPSMax { get => _IOWriteIOPSMax; set => _IOWriteIOPSMax = value; }
        private (string path, ulong iops)[] _IOWriteIOPSMax = default ((string path, ulong iops)[] );
        public (string path, ulong target)[] IODeviceLatencyTargetUSec { get => _IODeviceLatencyTargetUSec; set => _IODeviceLatencyTargetUSec = value; }
        private (string path, ulong target)[] _IODeviceLatencyTargetUSec = default ((string path, ulong target)[] );
        public bool BlockIOAccounting { get => _BlockIOAccounting; set => _BlockIOAccounting = value; }
        private bool _BlockIOAccounting = default (bool);
        public ulong BlockIOWeight { get => _BlockIOWeight; set => _BlockIOWeight = value; }
        private ulong _BlockIOWeight = default (ulong);
        public ulong StartupBlockIOWeight { get => _StartupBlockIOWeight; set => _StartupBlockIOWeight = value; }
        private ulong _StartupBlockIOWeight = default (ulong);
        public (string path, ulong weight)[] BlockIODeviceWeight { get => _BlockIODeviceWeight; set => _BlockIODeviceWeight = value; }
        private (string path, ulong weight)[] _BlockIODeviceWeight = default ((string path, ulong weight)[] );
        public (string path, ulong bandwidth)[] BlockIOReadBandwidth { get => _BlockIOReadBandwidth; set => _BlockIOReadBandwidth = value; }
        private (string path, ulong bandwidth)[] _BlockIOReadBandwidth = default ((string path, ulong bandwidth)[] );
        public (string path, ulong bandwidth)[] BlockIOWriteBandwidth { get => _BlockIOWriteBandwidth; set => _BlockIOWriteBandwidth = value; }
        private (string path, ulong bandwidth)[] _BlockIOWriteBandwidth = default ((string path, ulong bandwidth)[] );
        public bool MemoryAccounting { get => _MemoryAccounting; set => _MemoryAccounting = value; }
        private bool _MemoryAccounting = default (bool);
        public ulong DefaultMemoryLow { get => _DefaultMemoryLow; set => _DefaultMemoryLow = value; }
        private ulong _DefaultMemoryLow = default (ulong);
        public ulong DefaultMemoryMin { get => _DefaultMemoryMin; set => _DefaultMemoryMin = value; }
        private ulong _DefaultMemoryMin = default (ulong);
        public ulong MemoryMin { get => _MemoryMin; set => _MemoryMin = value; }
        private ulong _MemoryMin = default (ulong);
        public ulong MemoryLow { get => _MemoryLow; set => _MemoryLow = value; }
        private ulong _MemoryLow = default (ulong);
        public ulong MemoryHigh { get => _MemoryHigh; set => _MemoryHigh = value; }
        private ulong _MemoryHigh = default (ulong);
        public ulong MemoryMax { get => _MemoryMax; set => _MemoryMax = value; }
        private ulong _MemoryMax = default (ulong);
        public ulong MemorySwapMax { get => _MemorySwapMax; set => _MemorySwapMax = value; }
        private ulong _MemorySwapMax = default (ulong);
        public ulong MemoryLimit { get => _MemoryLimit; set => _MemoryLimit = value; }
        private ulong _MemoryLimit = default (ulong);
        public string DevicePolicy { get => _DevicePolicy; set => _DevicePolicy = value; }
        private string _DevicePolicy = default (string);
        /// <summary>
        /// Both elements are strings, so on the wire only their position tells them apart.
        /// </summary>
        public (string path, string node)[] DeviceAllow { get => _DeviceAllow; set => _DeviceAllow = value; }
        private (string path, string node)[] _DeviceAllow = default ((string path, string node)[] );
        public bool TasksAccounting { get => _TasksAccounting; set => _TasksAccounting = value; }
        private bool _TasksAccounting = default (bool);
        public ulong TasksMax { get => _TasksMax; set => _TasksMax = value; }
        private ulong _TasksMax = default (ulong);
        public bool IPAccounting { get => _IPAccounting; set => _IPAccounting = value; }
        private bool _IPAccounting = default (bool);
        /// <summary>
        /// Each entry is an int, the prefix bytes, then a uint, in that order. The prefix stays as
        /// raw bytes, and its length is not compared with prefixLength here.
        /// </summary>
        public (int addressFamily, byte[] prefix, uint prefixLength)[] IPAddressAllow { get => _IPAddressAllow; set => _IPAddressAllow = value; }
        private (int addressFamily, byte[] prefix, uint prefixLength)[] _IPAddressAllow = default ((int addressFamily, byte[] prefix, uint prefixLength)[] );
        public (int addressFamily, byte[] prefix, uint prefixLength)[] IPAddressDeny { get => _IPAddressDeny; set => _IPAddressDeny = value; }
        private (int addressFamily, byte[] prefix, uint prefixLength)[] _IPAddressDeny = default ((int addressFamily, byte[] prefix, uint prefixLength)[] );
        public string[] IPIngressFilterPath { get => _IPIngressFilterPath; set => _IPIngressFilterPath = value; }
        private string[] _IPIngressFilterPath = default (string[]);
        public string[] IPEgressFilterPath { get => _IPEgressFilterPath; set => _IPEgressFilterPath = value; }
        private string[] _IPEgressFilterPath = default (string[]);
        public string[] DisableControllers { get => _DisableControllers; set => _DisableControllers = value; }
        private string[] _DisableControllers = default (string[]);
        public string ManagedOOMSwap { get => _ManagedOOMSwap; set => _ManagedOOMSwap = value; }
        private string _ManagedOOMSwap = default (string);
        public string ManagedOOMMemoryPressure { get => _ManagedOOMMemoryPressure; set => _ManagedOOMMemoryPressure = value; }
        private string _ManagedOOMMemoryPressure = default (string);
        /// <summary>
        /// A uint, while its ManagedOOM neighbours are strings.
        /// GetManagedOOMMemoryPressureLimitAsync uses the same width.
        /// </summary>
        public uint ManagedOOMMemoryPressureLimit { get => _ManagedOOMMemoryPressureLimit; set => _ManagedOOMMemoryPressureLimit = value; }
        private uint _ManagedOOMMemoryPressureLimit = default (uint);
        public string ManagedOOMPreference { get => _ManagedOOMPreference; set => _ManagedOOMPreference = value; }
        private string _ManagedOOMPreference = default (string);
        public (string path, string program)[] BPFProgram { get => _BPFProgram; set => _BPFProgram = value; }
        private (string path, string program)[] _BPFProgram = default ((string path, string program)[] );
        /// <summary>
        /// A four-element struct: two ints, then two ushorts. The ushort elements limit port and
        /// protocol numbers to 0..65535 on the C# side.
        /// </summary>
        public (int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[] SocketBindAllow { get => _SocketBindAllow; set => _SocketBindAllow = value; }
        private (int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[] _SocketBindAllow = default ((int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[] );
        public (int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[] SocketBindDeny { get => _SocketBindDeny; set => _SocketBindDeny = value; }
        private (int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[] _SocketBindDeny = default ((int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[] );
        /// <summary>
        /// Unlike the other composite members, this is one struct rather than an array. Its default
        /// is therefore (false, null), not a null array, and a caller must check interfaces for
        /// null itself.
        /// </summary>
        public (bool isAllowList, string[] interfaces) RestrictNetworkInterfaces { get => _RestrictNetworkInterfaces; set => _RestrictNetworkInterfaces = value; }
        private (bool isAllowList, string[] interfaces) _RestrictNetworkInterfaces = default ((bool isAllowList, string[] interfaces) );
    }
    
    /// <summary>
    /// One method per SliceProperties member, following the PathExtensions pattern, for callers who
    /// need one or a few values without filling the whole set.
    /// </summary>
    static class SliceExtensions
    {
        /// <summary>
        /// The key string is the only link to the remote property: GetSliceAsync sends "Slice" and
        /// expects a string back.
        /// </summary>
        public static Task<string> GetSliceAsync (this ISlice o) => o.GetAsync<string> ("Slice");
        public static Task<string> GetControlGroupAsync (this ISlice o) => o.GetAsync<string> ("ControlGroup");
        public static Task<ulong> GetControlGroupIdAsync (this ISlice o) => o.GetAsync<ulong> ("ControlGroupId");
        public static Task<ulong> GetMemoryCurrentAsync (this ISlice o) => o.GetAsync<ulong> ("MemoryCurrent");
        public static Task<ulong> GetMemoryAvailableAsync (this ISlice o) => o.GetAsync<ulong> ("MemoryAvailable");
        /// <summary>
        /// Calling this and then GetMemoryCurrentAsync makes two separate GetAsync calls, so the
        /// two values need not come from the same moment.
        /// </summary>
        public static Task<ulong> GetCPUUsageNSecAsync (this ISlice o) => o.GetAsync<ulong> ("CPUUsageNSec");
        /// <summary>
        /// Returns the byte array as decoded, with no parsing of its bits.
        /// </summary>
        public static Task<byte[]> GetEffectiveCPUsAsync (this ISlice o) => o.GetAsync<byte[]> ("EffectiveCPUs");
        public static Task<byte[]> GetEffectiveMemoryNodesAsync (this ISlice o) => o.GetAsync<byte[]> ("EffectiveMemoryNodes");
        public static Task<ulong> GetTasksCurrentAsync (this ISlice o) => o.GetAsync<ulong> ("TasksCurrent");
        public static Task<ulong> GetIPIngressBytesAsync (this ISlice o) => o.GetAsync<ulong> ("IPIngressBytes");
        public static Task<ulong> GetIPIngressPacketsAsync (this ISlice o) => o.GetAsync<ulong> ("IPIngressPackets");
        public static Task<ulong> GetIPEgressBytesAsync (this ISlice o) => o.GetAsync<ulong> ("IPEgressBytes");
        public static Task<ulong> GetIPEgressPacketsAsync (this ISlice o) => o.GetAsync<ulong> ("IPEgressPackets");
        public static Task<ulong> GetIOReadBytesAsync (this ISlice o) => o.GetAsync<ulong> ("IOReadBytes");
        public static Task<ulong> GetIOReadOperationsAsync (this ISlice o) => o.GetAsync<ulong> ("IOReadOperations");
        public static Task<ulong> GetIOWriteBytesAsync (this ISlice o) => o.GetAsync<ulong> ("IOWriteBytes");
        public static Task<ulong> GetIOWriteOperationsAsync (this ISlice o) => o.GetAsync<ulong> ("IOWriteOperations");
        /// <summary>
        /// Returns the bool stored under "Delegate"; the Get prefix and Async suffix keep the
        /// method name clear of the keyword.
        /// </summary>
        public static Task<bool> GetDelegateAsync (this ISlice o) => o.GetAsync<bool> ("Delegate");
        public static Task<string[]> GetDelegateControllersAsync (this ISlice o) => o.GetAsync<string[]> ("DelegateControllers");
        public static Task<bool> GetCPUAccountingAsync (this ISlice o) => o.GetAsync<bool> ("CPUAccounting");
        public static Task<ulong> GetCPUWeightAsync (this ISlice o) => o.GetAsync<ulong> ("CPUWeight");
        public static Task<ulong> GetStartupCPUWeightAsync (this ISlice o) => o.GetAsync<ulong> ("StartupCPUWeight");
        public static Task<ulong> GetCPUSharesAsync (this ISlice o) => o.GetAsync<ulong> ("CPUShares");
        public static Task<ulong> GetStartupCPUSharesAsync (this ISlice o) => o.GetAsync<ulong> ("StartupCPUShares");
        public static Task<ulong> GetCPUQuotaPerSecUSecAsync (this ISlice o) => o.GetAsync<ulong> ("CPUQuotaPerSecUSec");
        public static Task<ulong> GetCPUQuotaPeriodUSecAsync (this ISlice o) => o.GetAsync<ulong> ("CPUQuotaPeriodUSec");
        public static Task<byte[]> GetAllowedCPUsAsync (this ISlice o) => o.GetAsync<byte[]> ("AllowedCPUs");
        public static Task<byte[]> GetStartupAllowedCPUsAsync (this ISlice o) => o.GetAsync<byte[]> ("StartupAllowedCPUs");
        public static Task<byte[]> GetAllowedMemoryNodesAsync (this ISlice o) => o.GetAsync<byte[]> ("AllowedMemoryNodes");
        public static Task<byte[]> GetStartupAllowedMemoryNodesAsync (this ISlice o) => o.GetAsync<byte[]> ("StartupAllowedMemoryNodes");
        public static Task<bool> GetIOAccountingAsync (this ISlice o) => o.GetAsync<bool> ("IOAccounting");
        public static Task<ulong> GetIOWeightAsync (this ISlice o) => o.GetAsync<ulong> ("IOWeight");
        public static Task<ulong> GetStartupIOWeightAsync (this ISlice o) => o.GetAsync<ulong> ("StartupIOWeight");
        /// <summary>
        /// The tuple type argument must match the wire struct layout of (string, ulong) per entry.
        /// A reordered (ulong, string) tuple would fail to decode even though the element names
        /// still read the same.
        /// </summary>
        public static Task<(string path, ulong weight)[]> GetIODeviceWeightAsync (this ISlice o) => o.GetAsync<(string path, ulong weight)[]> ("IODeviceWeight");
        public static Task<(string path, ulong bandwidth)[]> GetIOReadBandwidthMaxAsync (this ISlice o) => o.GetAsync<(string path, ulong bandwidth)[]> ("IOReadBandwidthMax");
        public static Task<(string path, ulong bandwidth)[]> GetIOWriteBandwidthMaxAsync (this ISlice o) => o.GetAsync<(string path, ulong bandwidth)[]> ("IOWriteBandwidthMax");
        public static Task<(string path, ulong iops)[]> GetIOReadIOPSMaxAsync (this ISlice o) => o.GetAsync<(string path, ulong iops)[]> ("IOReadIOPSMax");
        public static Task<(string path, ulong iops)[]> GetIOWriteIOPSMaxAsync (this ISlice o) => o.GetAsync<(string path, ulong iops)[]> ("IOWriteIOPSMax");
        public static Task<(string path, ulong target)[]> GetIODeviceLatencyTargetUSecAsync (this ISlice o) => o.GetAsync<(string path, ulong target)[]> ("IODeviceLatencyTargetUSec");
        public static Task<bool> GetBlockIOAccountingAsync (this ISlice o) => o.GetAsync<bool> ("BlockIOAccounting");
        public static Task<ulong> GetBlockIOWeightAsync (this ISlice o) => o.GetAsync<ulong> ("BlockIOWeight");
        public static Task<ulong> GetStartupBlockIOWeightAsync (this ISlice o) => o.GetAsync<ulong> ("StartupBlockIOWeight");
        /// <summary>
        /// The same (string, ulong) shape as GetIODeviceWeightAsync, but read under its own key;
        /// the two values are not merged here.
        /// </summary>
        public static Task<(string path, ulong weight)[]> GetBlockIODeviceWeightAsync (this ISlice o) => o.GetAsync<(string path, ulong weight)[]> ("BlockIODeviceWeight");
        public static Task<(string path, ulong bandwidth)[]> GetBlockIOReadBandwidthAsync (this ISlice o) => o.GetAsync<(string path, ulong bandwidth)[]> ("BlockIOReadBandwidth");
        public static Task<(string path, ulong bandwidth)[]> GetBlockIOWriteBandwidthAsync (this ISlice o) => o.GetAsync<(string path, ulong bandwidth)[]> ("BlockIOWriteBandwidth");
        public static Task<bool> GetMemoryAccountingAsync (this ISlice o) => o.GetAsync<bool> ("MemoryAccounting");
        public static Task<ulong> GetDefaultMemoryLowAsync (this ISlice o) => o.GetAsync<ulong> ("DefaultMemoryLow");
        public static Task<ulong> GetDefaultMemoryMinAsync (this ISlice o) => o.GetAsync<ulong> ("DefaultMemoryMin");
        public static Task<ulong> GetMemoryMinAsync (this ISlice o) => o.GetAsync<ulong> ("MemoryMin");
        public static Task<ulong> GetMemoryLowAsync (this ISlice o) => o.GetAsync<ulong> ("MemoryLow");
        public static Task<ulong> GetMemoryHighAsync (this ISlice o) => o.GetAsync<ulong> ("MemoryHigh");
        public static Task<ulong> GetMemoryMaxAsync (this ISlice o) => o.GetAsync<ulong> ("MemoryMax");
        public static Task<ulong> GetMemorySwapMaxAsync (this ISlice o) => o.GetAsync<ulong> ("MemorySwapMax");
        public static Task<ulong> GetMemoryLimitAsync (this ISlice o) => o.GetAsync<ulong> ("MemoryLimit");
        public static Task<string> GetDevicePolicyAsync (this ISlice o) => o.GetAsync<string> ("DevicePolicy");
        public static Task<(string path, string node)[]> GetDeviceAllowAsync (this ISlice o) => o.GetAsync<(string path, string node)[]> ("DeviceAllow");
        public static Task<bool> GetTasksAccountingAsync (this ISlice o) => o.GetAsync<bool> ("TasksAccounting");
        public static Task<ulong> GetTasksMaxAsync (this ISlice o) => o.GetAsync<ulong> ("TasksMax");
        public static Task<bool> GetIPAccountingAsync (this ISlice o) => o.GetAsync<bool> ("IPAccounting");
        /// <summary>
        /// The full tuple type is spelled out twice on this line and again in
        /// SliceProperties.IPAddressAllow. Changing the shape means changing all three.
        /// </summary>
        public static Task<(int addressFamily, byte[] prefix, uint prefixLength)[]> GetIPAddressAllowAsync (this ISlice o) => o.GetAsync<(int addressFamily, byte[] prefix, uint prefixLength)[]> ("IPAddressAllow");
        public static Task<(int addressFamily, byte[] prefix, uint prefixLength)[]> GetIPAddressDenyAsync (this ISlice o) => o.GetAsync<(int addressFamily, byte[] prefix, uint prefixLength)[]> ("IPAddressDeny");
        public static Task<string[]> GetIPIngressFilterPathAsync (this ISlice o) => o.GetAsync<string[]> ("IPIngressFilterPath");
        public static Task<string[]> GetIPEgressFilterPathAsync (this ISlice o) => o.GetAsync<string[]> ("IPEgressFilterPath");
        public static Task<string[]> GetDisableControllersAsync (this ISlice o) => o.GetAsync<string[]> ("DisableControllers");
        public static Task<string> GetManagedOOMSwapAsync (this ISlice o) => o.GetAsync<string> ("ManagedOOMSwap");
        public static Task<string> GetManagedOOMMemoryPressureAsync (this ISlice o) => o.GetAsync<string> ("ManagedOOMMemoryPressure");
        /// <summary>
        /// Needs Task&lt;uint&gt;; asking for ulong would not match the wire type of this value.
        /// </summary>
        public static Task<uint> GetManagedOOMMemoryPressureLimitAsync (this ISlice o) => o.GetAsync<uint> ("ManagedOOMMemoryPressureLimit");
        public static Task<string> GetManagedOOMPreferenceAsync (this ISlice o) => o.GetAsync<string> ("ManagedOOMPreference");
        public static Task<(string path, string program)[]> GetBPFProgramAsync (this ISlice o) => o.GetAsync<(string path, string program)[]> ("BPFProgram");
        /// <summary>
        /// The type argument repeats the four-element order of SliceProperties.SocketBindAllow:
        /// int, int, ushort, ushort.
        /// </summary>
        public static Task<(int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[]> GetSocketBindAllowAsync (this ISlice o) => o.GetAsync<(int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[]> ("SocketBindAllow");
        public static Task<(int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[]> GetSocketBindDenyAsync (this ISlice o) => o.GetAsync<(int direction, int addressFamily, ushort portNumber, ushort protocolNumber)[]> ("SocketBindDeny");
        /// <summary>
        /// Returns a task of a single struct, not an array. Awaiting it gives (isAllowList,
        /// interfaces), where the element names are only C# labels over positions one and two.
        /// </summary>
        public static Task<(bool isAllowList, string[] interfaces)> GetRestrictNetworkInterfacesAsync (this ISlice o) => o.GetAsync<(bool isAllowList, string[] interfaces)> ("RestrictNetworkInterfaces");
    }
}
