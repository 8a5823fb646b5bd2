/*
 * Holds a snapshot of a systemd socket unit's properties as one flat bag of values that Tmds.DBus
 * reads and writes as a D-Bus dictionary with string keys and variant values, as the Dictionary
 * attribute on the class requests. Every property is a plain get and set over a private field with
 * the same name plus a leading underscore, and no accessor validates, converts or copies. Socket
 * settings sit next to cgroup accounting, resource limits, sandboxing, logging and kill settings,
 * and the class never ties any two members together. The class has no access modifier, so it is
 * internal to its assembly, and it holds no lock: sharing one instance between threads needs
 * coordination from outside.
 */
using System;
using System.Collections.Generic;
using Tmds.DBus;

namespace systemd1.DBus
{
    /// <summary>
    /// With this attribute Tmds.DBus handles the class as a dictionary and not as a positional
    /// struct, so values are matched by key and member order does not shape the wire form. A new
    /// member should follow the same shape as its neighbors: a public property backed by an
    /// underscored private field of the same type.
    /// </summary>
    [Dictionary]
    class SocketProperties
    {
        /// <summary>
        /// Kept as free text and not as an enum or bool, so whatever string arrives is stored
        /// unchanged, and code that compares against it must match spelling and case exactly.
        /// </summary>
        public string BindIPv6Only { get => _BindIPv6Only; set => _BindIPv6Only = value; }
        /// <summary>
        /// Unsigned 32-bit. An unchecked cast to int turns anything above 2,147,483,647 negative;
        /// for example, uint.MaxValue becomes -1.
        /// </summary>
        public uint Backlog { get => _Backlog; set => _Backlog = value; }
        /// <summary>
        /// No unit conversion happens here. If the value is read as microseconds, as the suffix
        /// says, then 90,000,000 is 90 seconds, and TimeSpan.FromTicks needs the value times 10
        /// because a tick is 100 ns. Values above long.MaxValue / 10 (about 9.22e17) overflow that
        /// conversion. The same care applies to every other USec member in this class.
        /// </summary>
        public ulong TimeoutUSec { get => _TimeoutUSec; set => _TimeoutUSec = value; }
        public string BindToDevice { get => _BindToDevice; set => _BindToDevice = value; }
        /// <summary>
        /// User and group are held as names. The numeric UID and GID further down are separate
        /// members, and nothing keeps the two forms in step.
        /// </summary>
        public string SocketUser { get => _SocketUser; set => _SocketUser = value; }
        public string SocketGroup { get => _SocketGroup; set => _SocketGroup = value; }
        /// <summary>
        /// A plain number. C# has no octal literal, so 0666 written in source is decimal 666, while
        /// the permission bits it suggests equal 438; use 438 or Convert.ToUInt32("666", 8) when
        /// comparing.
        /// </summary>
        public uint SocketMode { get => _SocketMode; set => _SocketMode = value; }
        public uint DirectoryMode { get => _DirectoryMode; set => _DirectoryMode = value; }
        /// <summary>
        /// Setting this flag does not touch Accept-related counters such as NAccepted; each member
        /// changes only when its own setter runs.
        /// </summary>
        public bool Accept { get => _Accept; set => _Accept = value; }
        public bool FlushPending { get => _FlushPending; set => _FlushPending = value; }
        public bool Writable { get => _Writable; set => _Writable = value; }
        public bool KeepAlive { get => _KeepAlive; set => _KeepAlive = value; }
        /// <summary>
        /// Together with the next two members, this sits beside the KeepAlive flag but is stored
        /// independently. Assigning a time, interval or probe count does not switch the flag on,
        /// and clearing the flag does not zero them.
        /// </summary>
        public ulong KeepAliveTimeUSec { get => _KeepAliveTimeUSec; set => _KeepAliveTimeUSec = value; }
        public ulong KeepAliveIntervalUSec { get => _KeepAliveIntervalUSec; set => _KeepAliveIntervalUSec = value; }
        public uint KeepAliveProbes { get => _KeepAliveProbes; set => _KeepAliveProbes = value; }
        public ulong DeferAcceptUSec { get => _DeferAcceptUSec; set => _DeferAcceptUSec = value; }
        public bool NoDelay { get => _NoDelay; set => _NoDelay = value; }
        /// <summary>
        /// Signed, unlike most numeric socket settings around it, so negative values can be stored
        /// and come back unchanged.
        /// </summary>
        public int Priority { get => _Priority; set => _Priority = value; }
        /// <summary>
        /// This member and SendBuffer are 64-bit. .NET's Socket.ReceiveBufferSize and
        /// SendBufferSize take an int, so a value above 2,147,483,647 must be range-checked before
        /// it is handed over, or an unchecked cast will wrap it negative.
        /// </summary>
        public ulong ReceiveBuffer { get => _ReceiveBuffer; set => _ReceiveBuffer = value; }
        public ulong SendBuffer { get => _SendBuffer; set => _SendBuffer = value; }
        /// <summary>
        /// IPTOS and IPTTL are signed ints with no range check, so out-of-range numbers such as -5
        /// or 1000 are stored as given.
        /// </summary>
        public int IPTOS { get => _IPTOS; set => _IPTOS = value; }
        public int IPTTL { get => _IPTTL; set => _IPTTL = value; }
        public ulong PipeSize { get => _PipeSize; set => _PipeSize = value; }
        public bool FreeBind { get => _FreeBind; set => _FreeBind = value; }
        public bool Transparent { get => _Transparent; set => _Transparent = value; }
        public bool Broadcast { get => _Broadcast; set => _Broadcast = value; }
        public bool PassCredentials { get => _PassCredentials; set => _PassCredentials = value; }
        public bool PassSecurity { get => _PassSecurity; set => _PassSecurity = value; }
        public bool PassPacketInfo { get => _PassPacketInfo; set => _PassPacketInfo = value; }
        /// <summary>
        /// Free text, like BindIPv6Only. An empty string and null are different states here, and
        /// the class does not normalize one into the other.
        /// </summary>
        public string Timestamping { get => _Timestamping; set => _Timestamping = value; }
        public bool RemoveOnStop { get => _RemoveOnStop; set => _RemoveOnStop = value; }
        /// <summary>
        /// Each (type, path) pair travels as a struct of two strings inside an array. The getter
        /// returns the stored array itself, so an assignment such as Listen[0].path = "x" through
        /// it changes this object's state without calling the setter.
        /// </summary>
        public (string type, string path)[] Listen { get => _Listen; set => _Listen = value; }
        /// <summary>
        /// null and an empty array are distinct. Callers that iterate should check for null first,
        /// because the initial value is null, not empty.
        /// </summary>
        public string[] Symlinks { get => _Symlinks; set => _Symlinks = value; }
        public int Mark { get => _Mark; set => _Mark = value; }
        public uint MaxConnections { get => _MaxConnections; set => _MaxConnections = value; }
        public uint MaxConnectionsPerSource { get => _MaxConnectionsPerSource; set => _MaxConnectionsPerSource = value; }
        /// <summary>
        /// Signed 64-bit, unlike the unsigned counts near it. C# has no implicit conversion between
        /// long and ulong, so arithmetic that mixes this member with a ulong member needs an
        /// explicit cast on one side.
        /// </summary>
        public long MessageQueueMaxMessages { get => _MessageQueueMaxMessages; set => _MessageQueueMaxMessages = value; }
        public long MessageQueueMessageSize { get => _MessageQueueMessageSize; set => _MessageQueueMessageSize = value; }
        public string TCPCongestion { get => _TCPCongestion; set => _TCPCongestion = value; }
        public bool ReusePort { get => _ReusePort; set => _ReusePort = value; }
        public string SmackLabel { get => _SmackLabel; set => _SmackLabel = value; }
        public string SmackLabelIPIn { get => _SmackLabelIPIn; set => _SmackLabelIPIn = value; }
        public string SmackLabelIPOut { get => _SmackLabelIPOut; set => _SmackLabelIPOut = value; }
        /// <summary>
        /// Stored as uint, while the pid inside each Exec tuple is a ulong, so comparing the two
        /// widens this value implicitly. 0 is the initial value and carries no other meaning in
        /// this class.
        /// </summary>
        public uint ControlPID { get => _ControlPID; set => _ControlPID = value; }
        public string Result { get => _Result; set => _Result = value; }
        /// <summary>
        /// This counter and the two below are snapshots. Nothing in this class refreshes them, so
        /// they show whatever the last assignment or deserialization wrote, and they can go stale
        /// as soon as they are read.
        /// </summary>
        public uint NConnections { get => _NConnections; set => _NConnections = value; }
        public uint NAccepted { get => _NAccepted; set => _NAccepted = value; }
        public uint NRefused { get => _NRefused; set => _NRefused = value; }
        public string FileDescriptorName { get => _FileDescriptorName; set => _FileDescriptorName = value; }
        /// <summary>
        /// A plain signed int; the class does not map it to any protocol enum.
        /// </summary>
        public int SocketProtocol { get => _SocketProtocol; set => _SocketProtocol = value; }
        /// <summary>
        /// The interval and the burst count that follows are independent fields, with no check that
        /// both are set or that either is nonzero.
        /// </summary>
        public ulong TriggerLimitIntervalUSec { get => _TriggerLimitIntervalUSec; set => _TriggerLimitIntervalUSec = value; }
        public uint TriggerLimitBurst { get => _TriggerLimitBurst; set => _TriggerLimitBurst = value; }
        /// <summary>
        /// 0 is both the initial value and the numeric id of root, so it cannot signal that no id
        /// was reported. The same applies to GID.
        /// </summary>
        public uint UID { get => _UID; set => _UID = value; }
        public uint GID { get => _GID; set => _GID = value; }
        /// <summary>
        /// Each element groups one command's path and args, an ignoreFailure flag, start and exit
        /// timestamps, pid, code and a nested (exitStatus, signal, coreDump) triple. On the bus
        /// this is an array of structs with a struct inside. A read such as
        /// ExecStartPre[0].status.signal goes through the returned array with no copy of the array
        /// itself.
        /// </summary>
        public (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] ExecStartPre { get => _ExecStartPre; set => _ExecStartPre = value; }

        /// <summary>
        /// Same element shape as ExecStartPre. The four Exec arrays share one tuple type but not
        /// storage, so each may be null or empty independently of the others.
        /// </summary>
        public (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] ExecStartPost { get => _ExecStartPost; set => _ExecStartPost = value; }
        public (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] ExecStopPre { get => _ExecStopPre; set => _ExecStopPre = value; }
        public (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] ExecStopPost { get => _ExecStopPost; set => _ExecStopPost = value; }
        /// <summary>
        /// Slice, ControlGroup and ControlGroupId are stored separately, and nothing derives the id
        /// from the path or checks that they agree.
        /// </summary>
        public string Slice { get => _Slice; set => _Slice = value; }
        public string ControlGroup { get => _ControlGroup; set => _ControlGroup = value; }
        public ulong ControlGroupId { get => _ControlGroupId; set => _ControlGroupId = value; }
        /// <summary>
        /// This and the other 64-bit sizes below can exceed long.MaxValue. An unchecked cast of
        /// ulong.MaxValue to long yields -1, so keep these as ulong or range-check before
        /// narrowing.
        /// </summary>
        public ulong MemoryCurrent { get => _MemoryCurrent; set => _MemoryCurrent = value; }
        public ulong MemoryAvailable { get => _MemoryAvailable; set => _MemoryAvailable = value; }
        /// <summary>
        /// Taken as nanoseconds, as the suffix says, TimeSpan ticks need the value divided by 100:
        /// 1,500,000,000 ns becomes 15,000,000 ticks, which is 1.5 s.
        /// </summary>
        public ulong CPUUsageNSec { get => _CPUUsageNSec; set => _CPUUsageNSec = value; }
        /// <summary>
        /// Raw bytes exactly as carried, with no decoding into a CPU list here. A null array and an
        /// empty one are different states, and the getter exposes the stored array for in-place
        /// changes.
        /// </summary>
        public byte[] EffectiveCPUs { get => _EffectiveCPUs; set => _EffectiveCPUs = value; }
        public byte[] EffectiveMemoryNodes { get => _EffectiveMemoryNodes; set => _EffectiveMemoryNodes = value; }
        /// <summary>
        /// TasksCurrent and the IP and IO counters that follow are snapshots of the same kind as
        /// NConnections. Byte and packet counts are separate fields, so an average such as bytes
        /// per packet must guard against a packet count of 0.
        /// </summary>
        public ulong TasksCurrent { get => _TasksCurrent; set => _TasksCurrent = value; }
        public ulong IPIngressBytes { get => _IPIngressBytes; set => _IPIngressBytes = value; }
        public ulong IPIngressPackets { get => _IPIngressPackets; set => _IPIngressPackets = value; }
        public ulong IPEgressBytes { get => _IPEgressBytes; set => _IPEgressBytes = value; }
        public ulong IPEgressPackets { get => _IPEgressPackets; set => _IPEgressPackets = value; }
        public ulong IOReadBytes { get => _IOReadBytes; set => _IOReadBytes = value; }
        public ulong IOReadOperations { get => _IOReadOperations; set => _IOReadOperations = value; }
        public ulong IOWriteBytes { get => _IOWriteBytes; set => _IOWriteBytes = value; }
        public ulong IOWriteOperations { get => _IOWriteOperations; set => _IOWriteOperations = value; }
        /// <summary>
        /// The flag and the DelegateControllers list are independent. A controller list can be
        /// present while the flag reads false, and the class resolves no such combination.
        /// </summary>
        public bool Delegate { get => _Delegate; set => _Delegate = value; }
        public string[] DelegateControllers { get => _DelegateControllers; set => _DelegateControllers = value; }
        /// <summary>
        /// CPUWeight, CPUShares and their Startup twins are four separate fields. The class neither
        /// derives one from another nor checks ranges, so any ulong is accepted.
        /// </summary>
        public bool CPUAccounting { get => _CPUAccounting; set => _CPUAccounting = value; }
        public ulong CPUWeight { get => _CPUWeight; set => _CPUWeight = value; }
        public ulong StartupCPUWeight { get => _StartupCPUWeight; set => _StartupCPUWeight = value; }
        public ulong CPUShares { get => _CPUShares; set => _CPUShares = value; }
        public ulong StartupCPUShares { get => _StartupCPUShares; set => _StartupCPUShares = value; }
        /// <summary>
        /// The quota and the period are stored apart. Any ratio between them is left to the reader,
        /// and dividing by a period of 0, the initial value, must be guarded.
        /// </summary>
        public ulong CPUQuotaPerSecUSec { get => _CPUQuotaPerSecUSec; set => _CPUQuotaPerSecUSec = value; }
        public ulong CPUQuotaPeriodUSec { get => _CPUQuotaPeriodUSec; set => _CPUQuotaPeriodUSec = value; }
        /// <summary>
        /// Raw byte masks like EffectiveCPUs. The Startup variants are separate arrays, not views
        /// of the same data.
        /// </summary>
        public byte[] AllowedCPUs { get => _AllowedCPUs; set => _AllowedCPUs = value; }
        public byte[] StartupAllowedCPUs { get => _StartupAllowedCPUs; set => _StartupAllowedCPUs = value; }
        public byte[] AllowedMemoryNodes { get => _AllowedMemoryNodes; set => _AllowedMemoryNodes = value; }
        public byte[] StartupAllowedMemoryNodes { get => _StartupAllowedMemoryNodes; set => _StartupAllowedMemoryNodes = value; }
        public bool IOAccounting { get => _IOAccounting; set => _IOAccounting = value; }
        /// <summary>
        /// IOWeight and StartupIOWeight, like the CPU weights, are plain ulongs with no range
        /// check.
        /// </summary>
        public ulong IOWeight { get => _IOWeight; set => _IOWeight = value; }
        public ulong StartupIOWeight { get => _StartupIOWeight; set => _StartupIOWeight = value; }
        /// <summary>
        /// Each (path, value) pair becomes a D-Bus struct. Tuple element names exist only at
        /// compile time, so an IOReadBandwidthMax array can be assigned to IOWriteIOPSMax without a
        /// cast, and the compiler will not catch such a swap.
        /// </summary>
        public (string path, ulong weight)[] IODeviceWeight { get => _IODeviceWeight; set => _IODeviceWeight = value; }
        public (string path, ulong bandwidth)[] IOReadBandwidthMax { get => _IOReadBandwidthMax; set => _IOReadBandwidthMax = value; }
        public (string path, ulong bandwidth)[] IOWriteBandwidthMax { get => _IOWriteBandwidthMax; set => _IOWriteBandwidthMax = value; }
        public (string path, ulong iops)[] IOReadIOPSMax { get => _IOReadIOPSMax; set => _IOReadIOPSMax = value; }
        public (string path, ulong iops)[] IOWriteIOPSMax { get => _IOWriteIOPSMax; set => _IOWriteIOPSMax = value; }
        public (string path, ulong targetUsec)[] IODeviceLatencyTargetUSec { get => _IODeviceLatencyTargetUSec; set => _IODeviceLatencyTargetUSec = value; }
        /// <summary>
        /// The BlockIO members duplicate the IO group above in a separate set of fields. Setting
        /// one group leaves the other untouched.
        /// </summary>
        public bool BlockIOAccounting { get => _BlockIOAccounting; set => _BlockIOAccounting = value; }
        public ulong BlockIOWeight { get => _BlockIOWeight; set => _BlockIOWeight = value; }
        public ulong StartupBlockIOWeight { get => _StartupBlockIOWeight; set => _StartupBlockIOWeight = value; }
        public (string path, ulong weight)[] BlockIODeviceWeight { get => _BlockIODeviceWeight; set => _BlockIODeviceWeight = value; }
        public (string path, ulong bandwidth)[] BlockIOReadBandwidth { get => _BlockIOReadBandwidth; set => _BlockIOReadBandwidth = value; }
        public (string path, ulong bandwidth)[] BlockIOWriteBandwidth { get => _BlockIOWriteBandwidth; set => _BlockIOWriteBandwidth = value; }
        /// <summary>
        /// MemoryMin, Low, High, Max, SwapMax and Limit are independent fields. Nothing enforces an
        /// order such as Min being at or below Max, so values like MemoryMin 100 with MemoryMax 50
        /// are stored as given.
        /// </summary>
        public bool MemoryAccounting { get => _MemoryAccounting; set => _MemoryAccounting = value; }
        public ulong DefaultMemoryLow { get => _DefaultMemoryLow; set => _DefaultMemoryLow = value; }
        public ulong DefaultMemoryMin { get => _DefaultMemoryMin; set => _DefaultMemoryMin = value; }
        public ulong MemoryMin { get => _MemoryMin; set => _MemoryMin = value; }
        public ulong MemoryLow { get => _MemoryLow; set => _MemoryLow = value; }
        public ulong MemoryHigh { get => _MemoryHigh; set => _MemoryHigh = value; }
        public ulong MemoryMax { get => _MemoryMax; set => _MemoryMax = value; }
        public ulong MemorySwapMax { get => _MemorySwapMax; set => _MemorySwapMax = value; }
        public ulong MemoryLimit { get => _MemoryLimit; set => _MemoryLimit = value; }
        /// <summary>
        /// The policy string and the DeviceAllow list are unrelated as far as this class goes;
        /// neither setter looks at the other.
        /// </summary>
        public string DevicePolicy { get => _DevicePolicy; set => _DevicePolicy = value; }
        public (string path, string access)[] DeviceAllow { get => _DeviceAllow; set => _DeviceAllow = value; }
        public bool TasksAccounting { get => _TasksAccounting; set => _TasksAccounting = value; }
        /// <summary>
        /// Unsigned 64-bit, with the same long-cast caveat as the memory sizes.
        /// </summary>
        public ulong TasksMax { get => _TasksMax; set => _TasksMax = value; }
        public bool IPAccounting { get => _IPAccounting; set => _IPAccounting = value; }
        /// <summary>
        /// prefix holds raw address bytes and prefixlen a bit count. Nothing checks prefixlen
        /// against prefix.Length * 8, so a 4-byte prefix paired with prefixlen 64 is stored
        /// unchanged. The deny list that follows has the same element shape and is kept apart from
        /// this one.
        /// </summary>
        public (int family, byte[] prefix, uint prefixlen)[] IPAddressAllow { get => _IPAddressAllow; set => _IPAddressAllow = value; }
        public (int family, byte[] prefix, uint prefixlen)[] IPAddressDeny { get => _IPAddressDeny; set => _IPAddressDeny = value; }
        /// <summary>
        /// The ingress and egress path lists and DisableControllers that follow are plain string
        /// arrays with the usual null-versus-empty distinction.
        /// </summary>
        public string[] IPIngressFilterPath { get => _IPIngressFilterPath; set => _IPIngressFilterPath = value; }
        public string[] IPEgressFilterPath { get => _IPEgressFilterPath; set => _IPEgressFilterPath = value; }
        public string[] DisableControllers { get => _DisableControllers; set => _DisableControllers = value; }
        public string ManagedOOMSwap { get => _ManagedOOMSwap; set => _ManagedOOMSwap = value; }
        public string ManagedOOMMemoryPressure { get => _ManagedOOMMemoryPressure; set => _ManagedOOMMemoryPressure = value; }
        /// <summary>
        /// Unsigned; its neighbors in the ManagedOOM group are strings, so only this one can be
        /// compared numerically.
        /// </summary>
        public uint ManagedOOMMemoryPressureLimit { get => _ManagedOOMMemoryPressureLimit; set => _ManagedOOMMemoryPressureLimit = value; }
        public string ManagedOOMPreference { get => _ManagedOOMPreference; set => _ManagedOOMPreference = value; }
        public (string type, string path)[] BPFProgram { get => _BPFProgram; set => _BPFProgram = value; }
        /// <summary>
        /// family and protocol are plain ints, and the port span is two ushorts. In C#, ushort +
        /// ushort produces an int, so portMin 65000 plus nrPorts 1000 gives 66000 and does not
        /// wrap. A caller must clamp that sum itself if it needs a port number.
        /// </summary>
        public (int family, int protocol, ushort nrPorts, ushort portMin)[] SocketBindAllow { get => _SocketBindAllow; set => _SocketBindAllow = value; }
        public (int family, int protocol, ushort nrPorts, ushort portMin)[] SocketBindDeny { get => _SocketBindDeny; set => _SocketBindDeny = value; }
        /// <summary>
        /// A single struct, not an array. Its initial value is (false, null), so ifaces needs a
        /// null check before iterating even when allow reads false.
        /// </summary>
        public (bool allow, string[] ifaces) RestrictNetworkInterfaces { get => _RestrictNetworkInterfaces; set => _RestrictNetworkInterfaces = value; }
        /// <summary>
        /// Environment, PassEnvironment and UnsetEnvironment are separate lists. An entry may
        /// appear in more than one of them, because the class does not cross-check them.
        /// </summary>
        public string[] Environment { get => _Environment; set => _Environment = value; }
        public (string path, bool ignore)[] EnvironmentFiles { get => _EnvironmentFiles; set => _EnvironmentFiles = value; }
        public string[] PassEnvironment { get => _PassEnvironment; set => _PassEnvironment = value; }
        public string[] UnsetEnvironment { get => _UnsetEnvironment; set => _UnsetEnvironment = value; }
        /// <summary>
        /// Same octal caveat as SocketMode: 0022 written in C# source is decimal 22, while the mask
        /// it suggests equals 18.
        /// </summary>
        public uint UMask { get => _UMask; set => _UMask = value; }
        /// <summary>
        /// Each Limit value has a Soft twin in its own field. Nothing ties the pair together or
        /// checks that the Soft value stays at or below its partner, so LimitCPU 10 with
        /// LimitCPUSoft 20 is stored as given.
        /// </summary>
        public ulong LimitCPU { get => _LimitCPU; set => _LimitCPU = value; }
        public ulong LimitCPUSoft { get => _LimitCPUSoft; set => _LimitCPUSoft = value; }
        public ulong LimitFSIZE { get => _LimitFSIZE; set => _LimitFSIZE = value; }
        public ulong LimitFSIZESoft { get => _LimitFSIZESoft; set => _LimitFSIZESoft = value; }
        public ulong LimitDATA { get => _LimitDATA; set => _LimitDATA = value; }
        public ulong LimitDATASoft { get => _LimitDATASoft; set => _LimitDATASoft = value; }
        public ulong LimitSTACK { get => _LimitSTACK; set => _LimitSTACK = value; }
        public ulong LimitSTACKSoft { get => _LimitSTACKSoft; set => _LimitSTACKSoft = value; }
        public ulong LimitCORE { get => _LimitCORE; set => _LimitCORE = value; }
        public ulong LimitCORESoft { get => _LimitCORESoft; set => _LimitCORESoft = value; }
        public ulong LimitRSS { get => _LimitRSS; set => _LimitRSS = value; }
        public ulong LimitRSSSoft { get => _LimitRSSSoft; set => _LimitRSSSoft = value; }
        /// <summary>
        /// Like every Limit member, this is unsigned 64-bit. Passing it to an API that takes long
        /// or int needs a range check, since ulong.MaxValue cast unchecked to long is -1.
        /// </summary>
        public ulong LimitNOFILE { get => _LimitNOFILE; set => _LimitNOFILE = value; }
        public ulong LimitNOFILESoft { get => _LimitNOFILESoft; set => _LimitNOFILESoft = value; }
        public ulong LimitAS { get => _LimitAS; set => _LimitAS = value; }
        public ulong LimitASSoft { get => _LimitASSoft; set => _LimitASSoft = value; }
        public ulong LimitNPROC { get => _LimitNPROC; set => _LimitNPROC = value; }
        public ulong LimitNPROCSoft { get => _LimitNPROCSoft; set => _LimitNPROCSoft = value; }
        public ulong LimitMEMLOCK { get => _LimitMEMLOCK; set => _LimitMEMLOCK = value; }
        public ulong LimitMEMLOCKSoft { get => _LimitMEMLOCKSoft; set => _LimitMEMLOCKSoft = value; }
        public ulong LimitLOCKS { get => _LimitLOCKS; set => _LimitLOCKS = value; }
        public ulong LimitLOCKSSoft { get => _LimitLOCKSSoft; set => _LimitLOCKSSoft = value; }
        public ulong LimitSIGPENDING { get => _LimitSIGPENDING; set => _LimitSIGPENDING = value; }
        public ulong LimitSIGPENDINGSoft { get => _LimitSIGPENDINGSoft; set => _LimitSIGPENDINGSoft = value; }
        public ulong LimitMSGQUEUE { get => _LimitMSGQUEUE; set => _LimitMSGQUEUE = value; }
        public ulong LimitMSGQUEUESoft { get => _LimitMSGQUEUESoft; set => _LimitMSGQUEUESoft = value; }
        /// <summary>
        /// Kept unsigned like the other limits, even though the related Nice member further down is
        /// a signed int. Converting between the two needs an explicit cast.
        /// </summary>
        public ulong LimitNICE { get => _LimitNICE; set => _LimitNICE = value; }
        public ulong LimitNICESoft { get => _LimitNICESoft; set => _LimitNICESoft = value; }
        public ulong LimitRTPRIO { get => _LimitRTPRIO; set => _LimitRTPRIO = value; }
        public ulong LimitRTPRIOSoft { get => _LimitRTPRIOSoft; set => _LimitRTPRIOSoft = value; }
        public ulong LimitRTTIME { get => _LimitRTTIME; set => _LimitRTTIME = value; }
        public ulong LimitRTTIMESoft { get => _LimitRTTIMESoft; set => _LimitRTTIMESoft = value; }
        /// <summary>
        /// WorkingDirectory, RootDirectory and RootImage are plain strings, and the class does not
        /// check that they are consistent with one another.
        /// </summary>
        public string WorkingDirectory { get => _WorkingDirectory; set => _WorkingDirectory = value; }
        public string RootDirectory { get => _RootDirectory; set => _RootDirectory = value; }
        public string RootImage { get => _RootImage; set => _RootImage = value; }
        /// <summary>
        /// An array of (partition, options) string pairs. The same pair shape reappears inside
        /// ExtensionImages and MountImages as their mountOptions.
        /// </summary>
        public (string partition, string options)[] RootImageOptions { get => _RootImageOptions; set => _RootImageOptions = value; }
        /// <summary>
        /// RootHash and RootHashSignature are raw byte arrays, each with a path counterpart beside
        /// it. Both forms can be set at the same time, and the class picks neither.
        /// </summary>
        public byte[] RootHash { get => _RootHash; set => _RootHash = value; }
        public string RootHashPath { get => _RootHashPath; set => _RootHashPath = value; }
        public byte[] RootHashSignature { get => _RootHashSignature; set => _RootHashSignature = value; }
        public string RootHashSignaturePath { get => _RootHashSignaturePath; set => _RootHashSignaturePath = value; }
        public string RootVerity { get => _RootVerity; set => _RootVerity = value; }
        public string[] ExtensionDirectories { get => _ExtensionDirectories; set => _ExtensionDirectories = value; }
        /// <summary>
        /// Nested struct arrays: each image carries its own (partition, options) array, which may
        /// be null independently of the outer array. Code that walks
        /// ExtensionImages[i].mountOptions must check each level for null.
        /// </summary>
        public (string source, bool ignoreEnoent, (string partition, string options)[] mountOptions)[] ExtensionImages { get => _ExtensionImages; set => _ExtensionImages = value; }
        public (string source, string destination, bool ignoreEnoent, (string partition, string options)[] mountOptions)[] MountImages { get => _MountImages; set => _MountImages = value; }
        /// <summary>
        /// OOMScoreAdjust is signed. The scheduling class, policy and priority members below are
        /// also plain ints with no enum mapping or range check.
        /// </summary>
        public int OOMScoreAdjust { get => _OOMScoreAdjust; set => _OOMScoreAdjust = value; }
        public ulong CoredumpFilter { get => _CoredumpFilter; set => _CoredumpFilter = value; }
        public int Nice { get => _Nice; set => _Nice = value; }
        public int IOSchedulingClass { get => _IOSchedulingClass; set => _IOSchedulingClass = value; }
        public int IOSchedulingPriority { get => _IOSchedulingPriority; set => _IOSchedulingPriority = value; }
        public int CPUSchedulingPolicy { get => _CPUSchedulingPolicy; set => _CPUSchedulingPolicy = value; }
        public int CPUSchedulingPriority { get => _CPUSchedulingPriority; set => _CPUSchedulingPriority = value; }
        /// <summary>
        /// Raw bytes, as with AllowedCPUs. CPUAffinityFromNUMA is a separate flag and does not
        /// rewrite this array when set.
        /// </summary>
        public byte[] CPUAffinity { get => _CPUAffinity; set => _CPUAffinity = value; }
        public bool CPUAffinityFromNUMA { get => _CPUAffinityFromNUMA; set => _CPUAffinityFromNUMA = value; }
        public int NUMAPolicy { get => _NUMAPolicy; set => _NUMAPolicy = value; }
        public byte[] NUMAMask { get => _NUMAMask; set => _NUMAMask = value; }
        /// <summary>
        /// Nanoseconds by its suffix. At 100 ns per tick, 50,000 ns equals 500 TimeSpan ticks.
        /// </summary>
        public ulong TimerSlackNSec { get => _TimerSlackNSec; set => _TimerSlackNSec = value; }
        public bool CPUSchedulingResetOnFork { get => _CPUSchedulingResetOnFork; set => _CPUSchedulingResetOnFork = value; }
        public bool NonBlocking { get => _NonBlocking; set => _NonBlocking = value; }
        /// <summary>
        /// Each standard stream has a mode string and a separate file descriptor name.
        /// StandardInputData is raw bytes and is kept apart from both, so all three can be set at
        /// once.
        /// </summary>
        public string StandardInput { get => _StandardInput; set => _StandardInput = value; }
        public string StandardInputFileDescriptorName { get => _StandardInputFileDescriptorName; set => _StandardInputFileDescriptorName = value; }
        public byte[] StandardInputData { get => _StandardInputData; set => _StandardInputData = value; }
        public string StandardOutput { get => _StandardOutput; set => _StandardOutput = value; }
        public string StandardOutputFileDescriptorName { get => _StandardOutputFileDescriptorName; set => _StandardOutputFileDescriptorName = value; }
        public string StandardError { get => _StandardError; set => _StandardError = value; }
        public string StandardErrorFileDescriptorName { get => _StandardErrorFileDescriptorName; set => _StandardErrorFileDescriptorName = value; }
        public string TTYPath { get => _TTYPath; set => _TTYPath = value; }
        public bool TTYReset { get => _TTYReset; set => _TTYReset = value; }
        public bool TTYVHangup { get => _TTYVHangup; set => _TTYVHangup = value; }
        public bool TTYVTDisallocate { get => _TTYVTDisallocate; set => _TTYVTDisallocate = value; }
        /// <summary>
        /// TTYRows and TTYColumns are ushorts, so the largest storable value is 65,535. Code that
        /// multiplies them should widen to int first; 65,535 × 65,535 overflows an int but fits in
        /// a long.
        /// </summary>
        public ushort TTYRows { get => _TTYRows; set => _TTYRows = value; }
        public ushort TTYColumns { get => _TTYColumns; set => _TTYColumns = value; }
        public int SyslogPriority { get => _SyslogPriority; set => _SyslogPriority = value; }
        public string SyslogIdentifier { get => _SyslogIdentifier; set => _SyslogIdentifier = value; }
        public bool SyslogLevelPrefix { get => _SyslogLevelPrefix; set => _SyslogLevelPrefix = value; }
        /// <summary>
        /// SyslogPriority, SyslogLevel, SyslogFacility and LogLevelMax are independent ints, and
        /// the class does not combine them into one priority value.
        /// </summary>
        public int SyslogLevel { get => _SyslogLevel; set => _SyslogLevel = value; }
        public int SyslogFacility { get => _SyslogFacility; set => _SyslogFacility = value; }
        public int LogLevelMax { get => _LogLevelMax; set => _LogLevelMax = value; }
        public ulong LogRateLimitIntervalUSec { get => _LogRateLimitIntervalUSec; set => _LogRateLimitIntervalUSec = value; }
        public uint LogRateLimitBurst { get => _LogRateLimitBurst; set => _LogRateLimitBurst = value; }
        /// <summary>
        /// A jagged array, that is, an array of byte arrays. Each inner entry is held as raw bytes,
        /// and any entry may be null separately from the outer array.
        /// </summary>
        public byte[][] LogExtraFields { get => _LogExtraFields; set => _LogExtraFields = value; }
        public string LogNamespace { get => _LogNamespace; set => _LogNamespace = value; }
        public int SecureBits { get => _SecureBits; set => _SecureBits = value; }
        /// <summary>
        /// Kept as one 64-bit number. To test bit n, use (value &gt;&gt; n) &amp; 1 with n below
        /// 64, because C# masks a ulong shift count to its low six bits and a shift by 64 acts as a
        /// shift by 0. The same applies to AmbientCapabilities.
        /// </summary>
        public ulong CapabilityBoundingSet { get => _CapabilityBoundingSet; set => _CapabilityBoundingSet = value; }
        public ulong AmbientCapabilities { get => _AmbientCapabilities; set => _AmbientCapabilities = value; }
        public string User { get => _User; set => _User = value; }
        public string Group { get => _Group; set => _Group = value; }
        /// <summary>
        /// DynamicUser and RemoveIPC are plain flags. Setting them does not alter User or Group.
        /// </summary>
        public bool DynamicUser { get => _DynamicUser; set => _DynamicUser = value; }
        public bool RemoveIPC { get => _RemoveIPC; set => _RemoveIPC = value; }
        /// <summary>
        /// The data bytes are held exactly as given for as long as this object lives, and the
        /// getter exposes the same arrays. The Encrypted variant and the Load lists that follow are
        /// separate fields with their own null states.
        /// </summary>
        public (string name, byte[] data)[] SetCredential { get => _SetCredential; set => _SetCredential = value; }
        public (string name, byte[] data)[] SetCredentialEncrypted { get => _SetCredentialEncrypted; set => _SetCredentialEncrypted = value; }
        public (string id, string path)[] LoadCredential { get => _LoadCredential; set => _LoadCredential = value; }
        public (string id, string path)[] LoadCredentialEncrypted { get => _LoadCredentialEncrypted; set => _LoadCredentialEncrypted = value; }
        public string[] SupplementaryGroups { get => _SupplementaryGroups; set => _SupplementaryGroups = value; }
        public string PAMName { get => _PAMName; set => _PAMName = value; }
        /// <summary>
        /// ReadWritePaths, ReadOnlyPaths, InaccessiblePaths, ExecPaths, NoExecPaths and
        /// ExecSearchPath are separate lists. The same path may appear in several of them, since
        /// nothing checks for overlap.
        /// </summary>
        public string[] ReadWritePaths { get => _ReadWritePaths; set => _ReadWritePaths = value; }
        public string[] ReadOnlyPaths { get => _ReadOnlyPaths; set => _ReadOnlyPaths = value; }
        public string[] InaccessiblePaths { get => _InaccessiblePaths; set => _InaccessiblePaths = value; }
        public string[] ExecPaths { get => _ExecPaths; set => _ExecPaths = value; }
        public string[] NoExecPaths { get => _NoExecPaths; set => _NoExecPaths = value; }
        public string[] ExecSearchPath { get => _ExecSearchPath; set => _ExecSearchPath = value; }
        /// <summary>
        /// A numeric flag word, stored as given with no decoding.
        /// </summary>
        public ulong MountFlags { get => _MountFlags; set => _MountFlags = value; }
        public bool PrivateTmp { get => _PrivateTmp; set => _PrivateTmp = value; }
        public bool PrivateDevices { get => _PrivateDevices; set => _PrivateDevices = value; }
        public bool ProtectClock { get => _ProtectClock; set => _ProtectClock = value; }
        public bool ProtectKernelTunables { get => _ProtectKernelTunables; set => _ProtectKernelTunables = value; }
        public bool ProtectKernelModules { get => _ProtectKernelModules; set => _ProtectKernelModules = value; }
        public bool ProtectKernelLogs { get => _ProtectKernelLogs; set => _ProtectKernelLogs = value; }
        public bool ProtectControlGroups { get => _ProtectControlGroups; set => _ProtectControlGroups = value; }
        public bool PrivateNetwork { get => _PrivateNetwork; set => _PrivateNetwork = value; }
        public bool PrivateUsers { get => _PrivateUsers; set => _PrivateUsers = value; }
        public bool PrivateMounts { get => _PrivateMounts; set => _PrivateMounts = value; }
        public bool PrivateIPC { get => _PrivateIPC; set => _PrivateIPC = value; }
        /// <summary>
        /// Unlike the Private and Protect flags beside it, ProtectHome and ProtectSystem are
        /// strings, so they can hold more than two states, and comparisons must match the exact
        /// text.
        /// </summary>
        public string ProtectHome { get => _ProtectHome; set => _ProtectHome = value; }
        public string ProtectSystem { get => _ProtectSystem; set => _ProtectSystem = value; }
        public bool SameProcessGroup { get => _SameProcessGroup; set => _SameProcessGroup = value; }
        public string UtmpIdentifier { get => _UtmpIdentifier; set => _UtmpIdentifier = value; }
        public string UtmpMode { get => _UtmpMode; set => _UtmpMode = value; }
        /// <summary>
        /// The specified flag is separate from the string. The initial value is (false, null), so a
        /// reader should test specified before using the text. AppArmorProfile and
        /// SmackProcessLabel follow the same pattern.
        /// </summary>
        public (bool specified, string context) SELinuxContext { get => _SELinuxContext; set => _SELinuxContext = value; }
        public (bool specified, string profile) AppArmorProfile { get => _AppArmorProfile; set => _AppArmorProfile = value; }
        public (bool specified, string label) SmackProcessLabel { get => _SmackProcessLabel; set => _SmackProcessLabel = value; }
        public bool IgnoreSIGPIPE { get => _IgnoreSIGPIPE; set => _IgnoreSIGPIPE = value; }
        public bool NoNewPrivileges { get => _NoNewPrivileges; set => _NoNewPrivileges = value; }
        /// <summary>
        /// By its element names, isBlacklist chooses whether the syscalls list is denied or
        /// allowed. The initial value is (false, null), so the list needs a null check.
        /// SystemCallLog and RestrictAddressFamilies use the same (flag, list) shape.
        /// </summary>
        public (bool isBlacklist, string[] syscalls) SystemCallFilter { get => _SystemCallFilter; set => _SystemCallFilter = value; }
        public string[] SystemCallArchitectures { get => _SystemCallArchitectures; set => _SystemCallArchitectures = value; }
        /// <summary>
        /// A plain signed int; the class attaches no meaning to 0 beyond its being the initial
        /// value.
        /// </summary>
        public int SystemCallErrorNumber { get => _SystemCallErrorNumber; set => _SystemCallErrorNumber = value; }
        public (bool isBlacklist, string[] syscalls) SystemCallLog { get => _SystemCallLog; set => _SystemCallLog = value; }
        public string Personality { get => _Personality; set => _Personality = value; }
        public bool LockPersonality { get => _LockPersonality; set => _LockPersonality = value; }
        public (bool isBlacklist, string[] families) RestrictAddressFamilies { get => _RestrictAddressFamilies; set => _RestrictAddressFamilies = value; }
        /// <summary>
        /// Each symlink entry carries a ulong mode, while RuntimeDirectoryMode is a uint, so
        /// copying a mode from one to the other needs a narrowing cast. The State, Cache and Logs
        /// groups repeat the same three-member pattern.
        /// </summary>
        public (string type, string target, ulong mode)[] RuntimeDirectorySymlink { get => _RuntimeDirectorySymlink; set => _RuntimeDirectorySymlink = value; }
        public string RuntimeDirectoryPreserve { get => _RuntimeDirectoryPreserve; set => _RuntimeDirectoryPreserve = value; }
        public uint RuntimeDirectoryMode { get => _RuntimeDirectoryMode; set => _RuntimeDirectoryMode = value; }
        public string[] RuntimeDirectory { get => _RuntimeDirectory; set => _RuntimeDirectory = value; }
        public (string type, string target, ulong mode)[] StateDirectorySymlink { get => _StateDirectorySymlink; set => _StateDirectorySymlink = value; }
        public uint StateDirectoryMode { get => _StateDirectoryMode; set => _StateDirectoryMode = value; }
        public string[] StateDirectory { get => _StateDirectory; set => _StateDirectory = value; }
        public (string type, string target, ulong mode)[] CacheDirectorySymlink { get => _CacheDirectorySymlink; set => _CacheDirectorySymlink = value; }
        public uint CacheDirectoryMode { get => _CacheDirectoryMode; set => _CacheDirectoryMode = value; }
        public string[] CacheDirectory { get => _CacheDirectory; set => _CacheDirectory = value; }
        public (string type, string target, ulong mode)[] LogsDirectorySymlink { get => _LogsDirectorySymlink; set => _LogsDirectorySymlink = value; }
        public uint LogsDirectoryMode { get => _LogsDirectoryMode; set => _LogsDirectoryMode = value; }
        public string[] LogsDirectory { get => _LogsDirectory; set => _LogsDirectory = value; }
        /// <summary>
        /// The configuration directory group has only a mode and a list, with no symlink array like
        /// the other directory groups.
        /// </summary>
        public uint ConfigurationDirectoryMode { get => _ConfigurationDirectoryMode; set => _ConfigurationDirectoryMode = value; }
        public string[] ConfigurationDirectory { get => _ConfigurationDirectory; set => _ConfigurationDirectory = value; }
        public ulong TimeoutCleanUSec { get => _TimeoutCleanUSec; set => _TimeoutCleanUSec = value; }
        public bool MemoryDenyWriteExecute { get => _MemoryDenyWriteExecute; set => _MemoryDenyWriteExecute = value; }
        public bool RestrictRealtime { get => _RestrictRealtime; set => _RestrictRealtime = value; }
        public bool RestrictSUIDSGID { get => _RestrictSUIDSGID; set => _RestrictSUIDSGID = value; }
        /// <summary>
        /// A 64-bit flag word, read bit by bit with the same shift rule as CapabilityBoundingSet.
        /// </summary>
        public ulong RestrictNamespaces { get => _RestrictNamespaces; set => _RestrictNamespaces = value; }
        /// <summary>
        /// The flag here is named isAllowList, the opposite polarity to isBlacklist in
        /// SystemCallFilter. A true value in the two members does not mean the same kind of list,
        /// so copy logic between them must invert one flag.
        /// </summary>
        public (bool isAllowList, string[] fss) RestrictFileSystems { get => _RestrictFileSystems; set => _RestrictFileSystems = value; }
        /// <summary>
        /// Each bind entry pairs a source and a target with an ignoreEnoent flag and a ulong
        /// options word. The read-only list that follows has the same shape but separate storage.
        /// </summary>
        public (string source, string target, bool ignoreEnoent, ulong options)[] BindPaths { get => _BindPaths; set => _BindPaths = value; }
        public (string source, string target, bool ignoreEnoent, ulong options)[] BindReadOnlyPaths { get => _BindReadOnlyPaths; set => _BindReadOnlyPaths = value; }
        public (string path, string options)[] TemporaryFileSystem { get => _TemporaryFileSystem; set => _TemporaryFileSystem = value; }
        public bool MountAPIVFS { get => _MountAPIVFS; set => _MountAPIVFS = value; }
        public string KeyringMode { get => _KeyringMode; set => _KeyringMode = value; }
        public string ProtectProc { get => _ProtectProc; set => _ProtectProc = value; }
        public string ProcSubset { get => _ProcSubset; set => _ProcSubset = value; }
        public bool ProtectHostname { get => _ProtectHostname; set => _ProtectHostname = value; }
        public string NetworkNamespacePath { get => _NetworkNamespacePath; set => _NetworkNamespacePath = value; }
        public string IPCNamespacePath { get => _IPCNamespacePath; set => _IPCNamespacePath = value; }
        /// <summary>
        /// KillMode is text, and the signal members that follow are plain ints. The class does not
        /// check that a number is a valid signal, and 0 is simply the initial value.
        /// </summary>
        public string KillMode { get => _KillMode; set => _KillMode = value; }
        public int KillSignal { get => _KillSignal; set => _KillSignal = value; }
        public int RestartKillSignal { get => _RestartKillSignal; set => _RestartKillSignal = value; }
        public int FinalKillSignal { get => _FinalKillSignal; set => _FinalKillSignal = value; }
        /// <summary>
        /// SendSIGKILL and SendSIGHUP are independent flags, unrelated to the numeric signal
        /// members.
        /// </summary>
        public bool SendSIGKILL { get => _SendSIGKILL; set => _SendSIGKILL = value; }
        public bool SendSIGHUP { get => _SendSIGHUP; set => _SendSIGHUP = value; }
        public int WatchdogSignal { get => _WatchdogSignal; set => _WatchdogSignal = value; }







        /// <summary>
        /// Backing storage begins here. Each initializer spells out the value C# would assign
        /// anyway (null, 0 or false), so removing an initializer changes nothing at runtime.
        /// Changing one to a nonzero value would change what an unfilled instance reports.
        /// </summary>
        string _BindIPv6Only = null;
        uint _Backlog = 0;
        ulong _TimeoutUSec = 0;
        string _BindToDevice = null;
        string _SocketUser = null;
        string _SocketGroup = null;
        uint _SocketMode = 0;
        uint _DirectoryMode = 0;
        /// <summary>
        /// false is both the initial value and a real setting, so an instance that was never filled
        /// cannot be told apart from one reporting false. This holds for every bool field here.
        /// </summary>
        bool _Accept = false;
        bool _FlushPending = false;
        bool _Writable = false;
        bool _KeepAlive = false;
        ulong _KeepAliveTimeUSec = 0;
        ulong _KeepAliveIntervalUSec = 0;
        uint _KeepAliveProbes = 0;
        ulong _DeferAcceptUSec = 0;
        bool _NoDelay = false;
        int _Priority = 0;
        ulong _ReceiveBuffer = 0;
        ulong _SendBuffer = 0;
        int _IPTOS = 0;
        int _IPTTL = 0;
        ulong _PipeSize = 0;
        bool _FreeBind = false;
        bool _Transparent = false;
        bool _Broadcast = false;
        bool _PassCredentials = false;
        bool _PassSecurity = false;
        bool _PassPacketInfo = false;
        string _Timestamping = null;
        bool _RemoveOnStop = false;
        (string type, string path)[] _Listen = null;
        string[] _Symlinks = null;
        int _Mark = 0;
        uint _MaxConnections = 0;
        uint _MaxConnectionsPerSource = 0;
        /// <summary>
        /// Starts at 0 like the unsigned fields, even though this field could also hold a negative
        /// value.
        /// </summary>
        long _MessageQueueMaxMessages = 0;
        long _MessageQueueMessageSize = 0;
        string _TCPCongestion = null;
        bool _ReusePort = false;
        string _SmackLabel = null;
        string _SmackLabelIPIn = null;
        string _SmackLabelIPOut = null;
        uint _ControlPID = 0;
        string _Result = null;
        uint _NConnections = 0;
        uint _NAccepted = 0;
        uint _NRefused = 0;
        string _FileDescriptorName = null;
        int _SocketProtocol = 0;
        ulong _TriggerLimitIntervalUSec = 0;
        uint _TriggerLimitBurst = 0;
        /// <summary>
        /// 0 is the initial value for both _UID and _GID, which is also a meaningful id, as noted
        /// on the properties.
        /// </summary>
        uint _UID = 0;
        uint _GID = 0;
        (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] _ExecStartPre = null;
        (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] _ExecStartPost = null;
        (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] _ExecStopPre = null;
        (string path, string[] args, bool ignoreFailure, ulong startTimestampUsec, ulong exitTimestampUsec, ulong pid, ulong code, (uint exitStatus, int signal, int coreDump) status)[] _ExecStopPost = null;
        /// <summary>
        /// String fields start null and not as empty strings, so string.IsNullOrEmpty is the check
        /// that covers both cases.
        /// </summary>
        string _Slice = null;
        string _ControlGroup = null;
        ulong _ControlGroupId = 0;
        ulong _MemoryCurrent = 0;
        ulong _MemoryAvailable = 0;
        ulong _CPUUsageNSec = 0;
        byte[] _EffectiveCPUs = null;
        byte[] _EffectiveMemoryNodes = null;
        ulong _TasksCurrent = 0;
        ulong _IPIngressBytes = 0;
        ulong _IPIngressPackets = 0;
        ulong _IPEgressBytes = 0;
        ulong _IPEgressPackets = 0;
        ulong _IOReadBytes = 0;
        ulong _IOReadOperations = 0;
        ulong _IOWriteBytes = 0;
        ulong _IOWriteOperations = 0;
        /// <summary>
        /// Assigning _Delegate and _DelegateControllers happens separately, and neither initializer
        /// implies the other.
        /// </summary>
        bool _Delegate = false;
        string[] _DelegateControllers = null;
        bool _CPUAccounting = false;
        ulong _CPUWeight = 0;
        ulong _StartupCPUWeight = 0;
        ulong _CPUShares = 0;
        ulong _StartupCPUShares = 0;
        ulong _CPUQuotaPerSecUSec = 0;
        ulong _CPUQuotaPeriodUSec = 0;
        byte[] _AllowedCPUs = null;
        byte[] _StartupAllowedCPUs = null;
        byte[] _AllowedMemoryNodes = null;
        byte[] _StartupAllowedMemoryNodes = null;
        bool _IOAccounting = false;
        ulong _IOWeight = 0;
        ulong _StartupIOWeight = 0;
        (string path, ulong weight)[] _IODeviceWeight = null;
        (string path, ulong bandwidth)[] _IOReadBandwidthMax = null;
        (string path, ulong bandwidth)[] _IOWriteBandwidthMax = null;
        (string path, ulong iops)[] _IOReadIOPSMax = null;
        (string path, ulong iops)[] _IOWriteIOPSMax = null;
        (string path, ulong targetUsec)[] _IODeviceLatencyTargetUSec = null;
        /// <summary>
        /// The BlockIO fields start at the same defaults as the IO fields but share no storage with
        /// them.
        /// </summary>
        bool _BlockIOAccounting = false;
        ulong _BlockIOWeight = 0;
        ulong _StartupBlockIOWeight = 0;
        (string path, ulong weight)[] _BlockIODeviceWeight = null;
        (string path, ulong bandwidth)[] _BlockIOReadBandwidth = null;
        (string path, ulong bandwidth)[] _BlockIOWriteBandwidth = null;
        /// <summary>
        /// All memory fields start at 0, so an unfilled instance reports a MemoryMax of 0 and not
        /// an unlimited value.
        /// </summary>
        bool _MemoryAccounting = false;
        ulong _DefaultMemoryLow = 0;
        ulong _DefaultMemoryMin = 0;
        ulong _MemoryMin = 0;
        ulong _MemoryLow = 0;
        ulong _MemoryHigh = 0;
        ulong _MemoryMax = 0;
        ulong _MemorySwapMax = 0;
        ulong _MemoryLimit = 0;
        string _DevicePolicy = null;
        (string path, string access)[] _DeviceAllow = null;
        bool _TasksAccounting = false;
        ulong _TasksMax = 0;
        /// <summary>
        /// The IP accounting flag starts false, separate from the address lists, which start null.
        /// </summary>
        bool _IPAccounting = false;
        (int family, byte[] prefix, uint prefixlen)[] _IPAddressAllow = null;
        (int family, byte[] prefix, uint prefixlen)[] _IPAddressDeny = null;
        string[] _IPIngressFilterPath = null;
        string[] _IPEgressFilterPath = null;
        string[] _DisableControllers = null;
        string _ManagedOOMSwap = null;
        string _ManagedOOMMemoryPressure = null;
        uint _ManagedOOMMemoryPressureLimit = 0;
        string _ManagedOOMPreference = null;
        (string type, string path)[] _BPFProgram = null;
        (int family, int protocol, ushort nrPorts, ushort portMin)[] _SocketBindAllow = null;
        (int family, int protocol, ushort nrPorts, ushort portMin)[] _SocketBindDeny = null;
        (bool allow, string[] ifaces) _RestrictNetworkInterfaces = default((bool, string[]));
        /// <summary>
        /// Unlike the tuple field just before it, which starts as (false, null), a plain array
        /// field like this one simply starts null.
        /// </summary>
        string[] _Environment = null;
        (string path, bool ignore)[] _EnvironmentFiles = null;
        string[] _PassEnvironment = null;
        string[] _UnsetEnvironment = null;
        uint _UMask = 0;
        /// <summary>
        /// Every Limit field and its Soft twin start at 0, so an unfilled pair reports equal values
        /// of 0.
        /// </summary>
        ulong _LimitCPU = 0;
        ulong _LimitCPUSoft = 0;
        ulong _LimitFSIZE = 0;
        ulong _LimitFSIZESoft = 0;
        ulong _LimitDATA = 0;
        ulong _LimitDATASoft = 0;
        ulong _LimitSTACK = 0;
        ulong _LimitSTACKSoft = 0;
        ulong _LimitCORE = 0;
        ulong _LimitCORESoft = 0;
        ulong _LimitRSS = 0;
        ulong _LimitRSSSoft = 0;
        ulong _LimitNOFILE = 0;
        ulong _LimitNOFILESoft = 0;
        ulong _LimitAS = 0;
        ulong _LimitASSoft = 0;
        ulong _LimitNPROC = 0;
        ulong _LimitNPROCSoft = 0;
        ulong _LimitMEMLOCK = 0;
        ulong _LimitMEMLOCKSoft = 0;
        ulong _LimitLOCKS = 0;
        ulong _LimitLOCKSSoft = 0;
        ulong _LimitSIGPENDING = 0;
        ulong _LimitSIGPENDINGSoft = 0;
        ulong _LimitMSGQUEUE = 0;
        ulong _LimitMSGQUEUESoft = 0;
        ulong _LimitNICE = 0;
        ulong _LimitNICESoft = 0;
        ulong _LimitRTPRIO = 0;
        ulong _LimitRTPRIOSoft = 0;
        ulong _LimitRTTIME = 0;
        ulong _LimitRTTIMESoft = 0;
        string _WorkingDirectory = null;
        string _RootDirectory = null;
        string _RootImage = null;
        (string partition, string options)[] _RootImageOptions = null;
        /// <summary>
        /// Starts null. An empty hash array assigned later is a different state from this initial
        /// value.
        /// </summary>
        byte[] _RootHash = null;
        string _RootHashPath = null;
        byte[] _RootHashSignature = null;
        string _RootHashSignaturePath = null;
        string _RootVerity = null;
        string[] _ExtensionDirectories = null;
        (string source, bool ignoreEnoent, (string partition, string options)[] mountOptions)[] _ExtensionImages = null;
        (string source, string destination, bool ignoreEnoent, (string partition, string options)[] mountOptions)[] _MountImages = null;
        /// <summary>
        /// Signed scheduling fields start at 0, which is also a valid setting for each of them.
        /// </summary>
        int _OOMScoreAdjust = 0;
        ulong _CoredumpFilter = 0;
        int _Nice = 0;
        int _IOSchedulingClass = 0;
        int _IOSchedulingPriority = 0;
        int _CPUSchedulingPolicy = 0;
        int _CPUSchedulingPriority = 0;
        /// <summary>
        /// Byte-array fields start null, so callers reading mask lengths must check for null first.
        /// </summary>
        byte[] _CPUAffinity = null;
        bool _CPUAffinityFromNUMA = false;
        int _NUMAPolicy = 0;
        byte[] _NUMAMask = null;
        ulong _TimerSlackNSec = 0;
        bool _CPUSchedulingResetOnFork = false;
        bool _NonBlocking = false;
        /// <summary>
        /// The standard stream strings all start null, independent of one another.
        /// </summary>
        string _StandardInput = null;
        string _StandardInputFileDescriptorName = null;
        byte[] _StandardInputData = null;
        string _StandardOutput = null;
        string _StandardOutputFileDescriptorName = null;
        string _StandardError = null;
        string _StandardErrorFileDescriptorName = null;
        string _TTYPath = null;
        bool _TTYReset = false;
        bool _TTYVHangup = false;
        bool _TTYVTDisallocate = false;
        ushort _TTYRows = 0;
        ushort _TTYColumns = 0;
        int _SyslogPriority = 0;
        string _SyslogIdentifier = null;
        bool _SyslogLevelPrefix = false;
        int _SyslogLevel = 0;
        int _SyslogFacility = 0;
        int _LogLevelMax = 0;
        ulong _LogRateLimitIntervalUSec = 0;
        uint _LogRateLimitBurst = 0;
        /// <summary>
        /// The outer jagged array starts null. Once assigned, its inner arrays keep whatever null
        /// or non-null state the source gave them.
        /// </summary>
        byte[][] _LogExtraFields = null;
        string _LogNamespace = null;
        int _SecureBits = 0;
        ulong _CapabilityBoundingSet = 0;
        ulong _AmbientCapabilities = 0;
        /// <summary>
        /// _User and _Group start null, not empty, independent of the numeric _UID and _GID fields.
        /// </summary>
        string _User = null;
        string _Group = null;
        bool _DynamicUser = false;
        bool _RemoveIPC = false;
        (string name, byte[] data)[] _SetCredential = null;
        (string name, byte[] data)[] _SetCredentialEncrypted = null;
        (string id, string path)[] _LoadCredential = null;
        (string id, string path)[] _LoadCredentialEncrypted = null;
        /// <summary>
        /// Path list fields start null like every other array field in this class.
        /// </summary>
        string[] _SupplementaryGroups = null;
        string _PAMName = null;
        string[] _ReadWritePaths = null;
        string[] _ReadOnlyPaths = null;
        string[] _InaccessiblePaths = null;
        string[] _ExecPaths = null;
        string[] _NoExecPaths = null;
        string[] _ExecSearchPath = null;
        ulong _MountFlags = 0;
        /// <summary>
        /// All sandbox flags start false, independent of the string-valued _ProtectHome and
        /// _ProtectSystem fields below.
        /// </summary>
        bool _PrivateTmp = false;
        bool _PrivateDevices = false;
        bool _ProtectClock = false;
        bool _ProtectKernelTunables = false;
        bool _ProtectKernelModules = false;
        bool _ProtectKernelLogs = false;
        bool _ProtectControlGroups = false;
        bool _PrivateNetwork = false;
        bool _PrivateUsers = false;
        bool _PrivateMounts = false;
        bool _PrivateIPC = false;
        string _ProtectHome = null;
        string _ProtectSystem = null;
        bool _SameProcessGroup = false;
        string _UtmpIdentifier = null;
        string _UtmpMode = null;
        (bool specified, string context) _SELinuxContext = default((bool, string));
        (bool specified, string profile) _AppArmorProfile = default((bool, string));
        (bool specified, string label) _SmackProcessLabel = default((bool, string));
        /// <summary>
        /// Both flags here start false, like every other bool field in the class.
        /// </summary>
        bool _IgnoreSIGPIPE = false;
        bool _NoNewPrivileges = false;
        (bool isBlacklist, string[] syscalls) _SystemCallFilter = default((bool, string[]));
        /// <summary>
        /// Starts null, separate from the filter tuple just before it, which starts as (false,
        /// null).
        /// </summary>
        string[] _SystemCallArchitectures = null;
        int _SystemCallErrorNumber = 0;
        (bool isBlacklist, string[] syscalls) _SystemCallLog = default((bool, string[]));
        string _Personality = null;
        bool _LockPersonality = false;
        (bool isBlacklist, string[] families) _RestrictAddressFamilies = default((bool, string[]));
        (string type, string target, ulong mode)[] _RuntimeDirectorySymlink = null;
        /// <summary>
        /// Directory preserve mode starts null and the numeric modes start at 0. A mode of 0 and an
        /// unset mode cannot be told apart from these fields alone.
        /// </summary>
        string _RuntimeDirectoryPreserve = null;
        uint _RuntimeDirectoryMode = 0;
        string[] _RuntimeDirectory = null;
        (string type, string target, ulong mode)[] _StateDirectorySymlink = null;
        uint _StateDirectoryMode = 0;
        string[] _StateDirectory = null;
        (string type, string target, ulong mode)[] _CacheDirectorySymlink = null;
        uint _CacheDirectoryMode = 0;
        string[] _CacheDirectory = null;
        (string type, string target, ulong mode)[] _LogsDirectorySymlink = null;
        uint _LogsDirectoryMode = 0;
        string[] _LogsDirectory = null;
        uint _ConfigurationDirectoryMode = 0;
        string[] _ConfigurationDirectory = null;
        /// <summary>
        /// Starts at 0, the same as every other USec field in the class.
        /// </summary>
        ulong _TimeoutCleanUSec = 0;
        bool _MemoryDenyWriteExecute = false;
        bool _RestrictRealtime = false;
        bool _RestrictSUIDSGID = false;
        ulong _RestrictNamespaces = 0;
        (bool isAllowList, string[] fss) _RestrictFileSystems = default((bool, string[]));
        (string source, string target, bool ignoreEnoent, ulong options)[] _BindPaths = null;
        (string source, string target, bool ignoreEnoent, ulong options)[] _BindReadOnlyPaths = null;
        (string path, string options)[] _TemporaryFileSystem = null;
        /// <summary>
        /// Starts false, like the other sandbox flags.
        /// </summary>
        bool _MountAPIVFS = false;
        string _KeyringMode = null;
        string _ProtectProc = null;
        string _ProcSubset = null;
        bool _ProtectHostname = false;
        string _NetworkNamespacePath = null;
        string _IPCNamespacePath = null;
        /// <summary>
        /// Starts null, so code that switches on the kill mode text needs a null case.
        /// </summary>
        string _KillMode = null;
        int _KillSignal = 0;
        int _RestartKillSignal = 0;
        int _FinalKillSignal = 0;
        bool _SendSIGKILL = false;
        bool _SendSIGHUP = false;
        /// <summary>
        /// The last backing field. Its initial value of 0, like the other signal fields, is a
        /// default and not a chosen signal.
        /// </summary>
        int _WatchdogSignal = 0;
    }
}
