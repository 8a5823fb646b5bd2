/*
 * Holds one snapshot of a systemd service unit's D-Bus properties, with one public property per
 * dictionary key, so that Tmds.DBus can fill it from a string-to-variant map such as the one a
 * Properties GetAll call returns. Every property passes straight through to a private backing
 * field declared at the end of the class, with no conversion, validation or change notification.
 * Because those fields start at null, zero, false or a default tuple, a key missing from the map
 * cannot be told apart from a key sent with that value. Tuple-typed properties mirror D-Bus
 * structs and arrays of structs, one element per struct member in wire order.
 */
using System;
using Tmds.DBus;

namespace systemd1.DBus
{
    /// <summary>
    /// The Tmds.DBus Dictionary attribute makes the serializer treat this class as an a{sv}
    /// dictionary rather than a struct. Entries are matched to properties by name, so declaration
    /// order has no effect on marshalling. Renaming a property stops its key from being filled, and
    /// a property whose type differs from the variant's signature cannot be read as that type.
    /// </summary>
    [DictionaryAttribute]
    class ServiceProperties
    {
        /// <summary>
        /// Read as plain text. Values such as simple, forking or notify are not checked or mapped
        /// to an enum here, so comparisons must use systemd's exact spelling. The property stays
        /// null when the key was not sent.
        /// </summary>
        public string Type
        {
            get { return _Type; }
            // Assigns without any null or range check, and only this object changes. Setting a
            // property here does not send anything back to systemd, so the instance is only a
            // local copy of what was read.
            set { _Type = (value); }
        }
        public string ExitType
        {
            get { return _ExitType; }
            set { _ExitType = (value); }
        }
        /// <summary>
        /// Restart policy as a string, for example no, on-failure or always. Like the other string
        /// properties, it is null only when the key was absent, because systemd sends an empty
        /// string rather than no value.
        /// </summary>
        public string Restart
        {
            get { return _Restart; }
            set { _Restart = (value); }
        }
        public string PIDFile
        {
            get { return _PIDFile; }
            set { _PIDFile = (value); }
        }
        public string NotifyAccess
        {
            get { return _NotifyAccess; }
            set { _NotifyAccess = (value); }
        }
        /// <summary>
        /// Time spans whose names end in USec count microseconds, so 100000 here means 0.1 s
        /// between the service ending and its restart. systemd sends UINT64_MAX
        /// (18446744073709551615) for infinity, and that value arrives unchanged. It should be
        /// tested for before the value is added to another time, because ulong addition in C# wraps
        /// silently by default.
        /// </summary>
        public ulong RestartUSec
        {
            get { return _RestartUSec; }
            set { _RestartUSec = (value); }
        }
        /// <summary>
        /// A 90 s start timeout arrives as 90000000. A zero may be a real zero from systemd or
        /// simply the field's initial value, because the two cannot be told apart once the object
        /// is filled.
        /// </summary>
        public ulong TimeoutStartUSec
        {
            get { return _TimeoutStartUSec; }
            set { _TimeoutStartUSec = (value); }
        }
        public ulong TimeoutStopUSec
        {
            get { return _TimeoutStopUSec; }
            set { _TimeoutStopUSec = (value); }
        }
        public ulong TimeoutAbortUSec
        {
            get { return _TimeoutAbortUSec; }
            set { _TimeoutAbortUSec = (value); }
        }
        /// <summary>
        /// A string naming what happens when the start timeout fires, for example terminate, abort
        /// or kill. It is stored verbatim, like its stop counterpart below.
        /// </summary>
        public string TimeoutStartFailureMode
        {
            get { return _TimeoutStartFailureMode; }
            set { _TimeoutStartFailureMode = (value); }
        }
        public string TimeoutStopFailureMode
        {
            get { return _TimeoutStopFailureMode; }
            set { _TimeoutStopFailureMode = (value); }
        }
        /// <summary>
        /// The maximum run time in microseconds. UINT64_MAX means there is no limit. The randomized
        /// extra below is added on top of it by systemd, not by this class.
        /// </summary>
        public ulong RuntimeMaxUSec
        {
            get { return _RuntimeMaxUSec; }
            set { _RuntimeMaxUSec = (value); }
        }
        public ulong RuntimeRandomizedExtraUSec
        {
            get { return _RuntimeRandomizedExtraUSec; }
            set { _RuntimeRandomizedExtraUSec = (value); }
        }
        public ulong WatchdogUSec
        {
            get { return _WatchdogUSec; }
            set { _WatchdogUSec = (value); }
        }
        /// <summary>
        /// Wall-clock time in microseconds since the Unix epoch. The Monotonic twin below counts
        /// microseconds on CLOCK_MONOTONIC instead. The two arrive as separate keys and nothing
        /// here relates them, so subtract only timestamps taken from the same clock. Zero means
        /// either that no timestamp was recorded or that the key was absent.
        /// </summary>
        public ulong WatchdogTimestamp
        {
            get { return _WatchdogTimestamp; }
            set { _WatchdogTimestamp = (value); }
        }
        public ulong WatchdogTimestampMonotonic
        {
            get { return _WatchdogTimestampMonotonic; }
            set { _WatchdogTimestampMonotonic = (value); }
        }
        public bool RootDirectoryStartOnly
        {
            get { return _RootDirectoryStartOnly; }
            set { _RootDirectoryStartOnly = (value); }
        }
        public bool RemainAfterExit
        {
            get { return _RemainAfterExit; }
            set { _RemainAfterExit = (value); }
        }
        /// <summary>
        /// Each bool property keeps false when its key is missing. So false is the only value that
        /// does not prove systemd actually reported the setting.
        /// </summary>
        public bool GuessMainPID
        {
            get { return _GuessMainPID; }
            set { _GuessMainPID = (value); }
        }
        /// <summary>
        /// Mirrors a D-Bus (aiai) struct: arg0 lists exit status codes and arg1 lists signal
        /// numbers. For example, exit status 1 plus SIGTERM arrives as arg0 = [1] and arg1 = [15].
        /// In the default tuple both arrays are null rather than empty, so code that loops over
        /// either array must guard against null when the key was not sent.
        /// </summary>
        public (int[] arg0, int[] arg1) RestartPreventExitStatus
        {
            get { return _RestartPreventExitStatus; }
            set { _RestartPreventExitStatus = (value); }
        }
        public (int[] arg0, int[] arg1) RestartForceExitStatus
        {
            get { return _RestartForceExitStatus; }
            set { _RestartForceExitStatus = (value); }
        }
        /// <summary>
        /// Same two-list layout as the restart lists above. These codes and signals are counted as
        /// a clean exit in addition to status 0.
        /// </summary>
        public (int[] arg0, int[] arg1) SuccessExitStatus
        {
            get { return _SuccessExitStatus; }
            set { _SuccessExitStatus = (value); }
        }
        /// <summary>
        /// Process IDs are unsigned 32-bit values, and 0 means there is no such process. Because 0
        /// is also the initial value, only a non-zero value says anything definite.
        /// </summary>
        public uint MainPID
        {
            get { return _MainPID; }
            set { _MainPID = (value); }
        }
        public uint ControlPID
        {
            get { return _ControlPID; }
            set { _ControlPID = (value); }
        }
        public string BusName
        {
            get { return _BusName; }
            set { _BusName = (value); }
        }
        /// <summary>
        /// The upper bound on stored file descriptors. NFileDescriptorStore below holds the current
        /// count, which is expected to stay at or below this bound, but nothing in this class
        /// enforces that.
        /// </summary>
        public uint FileDescriptorStoreMax
        {
            get { return _FileDescriptorStoreMax; }
            set { _FileDescriptorStoreMax = (value); }
        }
        public uint NFileDescriptorStore
        {
            get { return _NFileDescriptorStore; }
            set { _NFileDescriptorStore = (value); }
        }
        public string StatusText
        {
            get { return _StatusText; }
            set { _StatusText = (value); }
        }
        /// <summary>
        /// An errno number reported by the service with its status text. 0 means none was reported,
        /// or the key was absent.
        /// </summary>
        public int StatusErrno
        {
            get { return _StatusErrno; }
            set { _StatusErrno = (value); }
        }
        /// <summary>
        /// The outcome of the last run as text, for example success or a failure reason. The reload
        /// and clean results below work the same way and each refers to its own operation.
        /// </summary>
        public string Result
        {
            get { return _Result; }
            set { _Result = (value); }
        }
        public string ReloadResult
        {
            get { return _ReloadResult; }
            set { _ReloadResult = (value); }
        }
        public string CleanResult
        {
            get { return _CleanResult; }
            set { _CleanResult = (value); }
        }
        public string USBFunctionDescriptors
        {
            get { return _USBFunctionDescriptors; }
            set { _USBFunctionDescriptors = (value); }
        }
        public string USBFunctionStrings
        {
            get { return _USBFunctionStrings; }
            set { _USBFunctionStrings = (value); }
        }
        /// <summary>
        /// A numeric user ID. 0 is root but is also the initial value, so without the key a 0 does
        /// not show that the service runs as root. systemd reports 4294967295 (UINT32_MAX) when no
        /// ID applies, and that value fits uint exactly.
        /// </summary>
        public uint UID
        {
            get { return _UID; }
            set { _UID = (value); }
        }
        public uint GID
        {
            get { return _GID; }
            set { _GID = (value); }
        }
        /// <summary>
        /// Counts automatic restarts. It is a uint, so it cannot be negative and tops out at
        /// 4294967295.
        /// </summary>
        public uint NRestarts
        {
            get { return _NRestarts; }
            set { _NRestarts = (value); }
        }
        public string OOMPolicy
        {
            get { return _OOMPolicy; }
            set { _OOMPolicy = (value); }
        }
        /// <summary>
        /// Realtime and monotonic microsecond pairs for the start and exit of the main process. The
        /// run time can be taken from the monotonic pair, for example 5250000 − 5000000 = 250000 µs
        /// = 0.25 s. Do this only when the exit value is non-zero, because a process still running
        /// leaves it at 0 and the unsigned subtraction would wrap to a value near 1.8e19.
        /// </summary>
        public ulong ExecMainStartTimestamp
        {
            get { return _ExecMainStartTimestamp; }
            set { _ExecMainStartTimestamp = (value); }
        }
        public ulong ExecMainStartTimestampMonotonic
        {
            get { return _ExecMainStartTimestampMonotonic; }
            set { _ExecMainStartTimestampMonotonic = (value); }
        }
        public ulong ExecMainExitTimestamp
        {
            get { return _ExecMainExitTimestamp; }
            set { _ExecMainExitTimestamp = (value); }
        }
        public ulong ExecMainExitTimestampMonotonic
        {
            get { return _ExecMainExitTimestampMonotonic; }
            set { _ExecMainExitTimestampMonotonic = (value); }
        }
        public uint ExecMainPID
        {
            get { return _ExecMainPID; }
            set { _ExecMainPID = (value); }
        }
        /// <summary>
        /// A waitid-style code that decides how ExecMainStatus below is read. With code 1 (exited),
        /// a status of 3 means the process called exit(3). With code 2 (killed), a status of 9
        /// means it died from signal 9.
        /// </summary>
        public int ExecMainCode
        {
            get { return _ExecMainCode; }
            set { _ExecMainCode = (value); }
        }
        public int ExecMainStatus
        {
            get { return _ExecMainStatus; }
            set { _ExecMainStatus = (value); }
        }
        /// <summary>
        /// Each element mirrors one command entry with the layout (sasbttttuii). arg0 is the
        /// executable path, arg1 the argument vector, arg2 whether a failing result is ignored, and
        /// arg3 to arg6 the start and exit times as realtime and monotonic microsecond pairs. The
        /// nested arg7 groups the PID, the wait code and the status of the command's last run, read
        /// like ExecMainPID, ExecMainCode and ExecMainStatus.
        /// </summary>
        public (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecCondition
        {
            // Returns the stored array itself, not a copy. A caller that changes an element
            // changes what every other reader of this instance sees.
            get { return _ExecCondition; }
            set { _ExecCondition = (value); }
        }
        /// <summary>
        /// Same layout, except arg2 is a string array of flags instead of the single ignore-failure
        /// bool. The other Ex properties below differ from their plain counterparts in the same
        /// way.
        /// </summary>
        public (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecConditionEx
        {
            get { return _ExecConditionEx; }
            set { _ExecConditionEx = (value); }
        }
        /// <summary>
        /// A command list may hold several entries, one array element per command line, in the
        /// order systemd listed them. An empty array means the key was sent with no commands, while
        /// null means the key never arrived.
        /// </summary>
        public (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStartPre
        {
            get { return _ExecStartPre; }
            set { _ExecStartPre = (value); }
        }
        public (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStartPreEx
        {
            get { return _ExecStartPreEx; }
            set { _ExecStartPreEx = (value); }
        }
        public (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStart
        {
            get { return _ExecStart; }
            set { _ExecStart = (value); }
        }
        public (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStartEx
        {
            get { return _ExecStartEx; }
            set { _ExecStartEx = (value); }
        }
        public (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStartPost
        {
            get { return _ExecStartPost; }
            set { _ExecStartPost = (value); }
        }
        public (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStartPostEx
        {
            get { return _ExecStartPostEx; }
            set { _ExecStartPostEx = (value); }
        }
        /// <summary>
        /// The reload and stop command lists use the same element layout as the start lists above.
        /// Their timestamps and exit fields describe each command's own last run, not the main
        /// process.
        /// </summary>
        public (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecReload
        {
            get { return _ExecReload; }
            set { _ExecReload = (value); }
        }
        public (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecReloadEx
        {
            get { return _ExecReloadEx; }
            set { _ExecReloadEx = (value); }
        }
        public (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStop
        {
            get { return _ExecStop; }
            set { _ExecStop = (value); }
        }
        public (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStopEx
        {
            get { return _ExecStopEx; }
            set { _ExecStopEx = (value); }
        }
        public (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStopPost
        {
            get { return _ExecStopPost; }
            set { _ExecStopPost = (value); }
        }
        public (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] ExecStopPostEx
        {
            get { return _ExecStopPostEx; }
            set { _ExecStopPostEx = (value); }
        }
        public string Slice
        {
            get { return _Slice; }
            set { _Slice = (value); }
        }
        /// <summary>
        /// The service's control group path as a string. ControlGroupId below is the numeric
        /// identifier that systemd reports for the same group.
        /// </summary>
        public string ControlGroup
        {
            get { return _ControlGroup; }
            set { _ControlGroup = (value); }
        }
        public ulong ControlGroupId
        {
            get { return _ControlGroupId; }
            set { _ControlGroupId = (value); }
        }
        /// <summary>
        /// Byte counts. systemd sends UINT64_MAX when memory accounting is off or the figure is
        /// unavailable, so check for that value before formatting or summing.
        /// </summary>
        public ulong MemoryCurrent
        {
            get { return _MemoryCurrent; }
            set { _MemoryCurrent = (value); }
        }
        public ulong MemoryAvailable
        {
            get { return _MemoryAvailable; }
            set { _MemoryAvailable = (value); }
        }
        /// <summary>
        /// Nanoseconds, unlike the USec fields. For example, 1500000000 is 1.5 s of CPU time, and
        /// dividing by 1000 gives the microsecond unit used elsewhere. UINT64_MAX marks an
        /// unavailable reading.
        /// </summary>
        public ulong CPUUsageNSec
        {
            get { return _CPUUsageNSec; }
            set { _CPUUsageNSec = (value); }
        }
        /// <summary>
        /// A CPU bitmask in which bit n of the whole array is CPU n, starting at the least
        /// significant bit of byte 0. A single byte 0x05 (binary 101) selects CPUs 0 and 2, and CPU
        /// 9 is bit 1 of byte 1. An empty array selects no CPU, and null means the key was absent.
        /// </summary>
        public byte[] EffectiveCPUs
        {
            get { return _EffectiveCPUs; }
            set { _EffectiveCPUs = (value); }
        }
        public byte[] EffectiveMemoryNodes
        {
            get { return _EffectiveMemoryNodes; }
            set { _EffectiveMemoryNodes = (value); }
        }
        public ulong TasksCurrent
        {
            get { return _TasksCurrent; }
            set { _TasksCurrent = (value); }
        }
        /// <summary>
        /// Cumulative traffic and I/O counters since accounting began. As with the memory figures,
        /// UINT64_MAX stands for no data rather than a real total.
        /// </summary>
        public ulong IPIngressBytes
        {
            get { return _IPIngressBytes; }
            set { _IPIngressBytes = (value); }
        }
        public ulong IPIngressPackets
        {
            get { return _IPIngressPackets; }
            set { _IPIngressPackets = (value); }
        }
        public ulong IPEgressBytes
        {
            get { return _IPEgressBytes; }
            set { _IPEgressBytes = (value); }
        }
        public ulong IPEgressPackets
        {
            get { return _IPEgressPackets; }
            set { _IPEgressPackets = (value); }
        }
        public ulong IOReadBytes
        {
            get { return _IOReadBytes; }
            set { _IOReadBytes = (value); }
        }
        public ulong IOReadOperations
        {
            get { return _IOReadOperations; }
            set { _IOReadOperations = (value); }
        }
        public ulong IOWriteBytes
        {
            get { return _IOWriteBytes; }
            set { _IOWriteBytes = (value); }
        }
        public ulong IOWriteOperations
        {
            get { return _IOWriteOperations; }
            set { _IOWriteOperations = (value); }
        }
        public bool Delegate
        {
            get { return _Delegate; }
            set { _Delegate = (value); }
        }
        /// <summary>
        /// Controller names as strings, for example cpu or memory. Null and an empty array differ
        /// only in whether the key was present.
        /// </summary>
        public string[] DelegateControllers
        {
            get { return _DelegateControllers; }
            set { _DelegateControllers = (value); }
        }
        public bool CPUAccounting
        {
            get { return _CPUAccounting; }
            set { _CPUAccounting = (value); }
        }
        /// <summary>
        /// A cgroup v2 weight. systemd uses UINT64_MAX to mean no explicit value is set. CPUShares
        /// and StartupCPUShares below carry the cgroup v1 form of the same setting.
        /// </summary>
        public ulong CPUWeight
        {
            get { return _CPUWeight; }
            set { _CPUWeight = (value); }
        }
        public ulong StartupCPUWeight
        {
            get { return _StartupCPUWeight; }
            set { _StartupCPUWeight = (value); }
        }
        public ulong CPUShares
        {
            get { return _CPUShares; }
            set { _CPUShares = (value); }
        }
        public ulong StartupCPUShares
        {
            get { return _StartupCPUShares; }
            set { _StartupCPUShares = (value); }
        }
        /// <summary>
        /// CPU time allowed per second of wall time, in microseconds. 500000 is half of one CPU and
        /// 2000000 is two full CPUs. UINT64_MAX means no quota is set.
        /// </summary>
        public ulong CPUQuotaPerSecUSec
        {
            get { return _CPUQuotaPerSecUSec; }
            set { _CPUQuotaPerSecUSec = (value); }
        }
        /// <summary>
        /// The length of the quota accounting period in microseconds. A quota of 500000 µs per
        /// second applied over a 100000 µs period allows 50000 µs of CPU time in each period.
        /// </summary>
        public ulong CPUQuotaPeriodUSec
        {
            get { return _CPUQuotaPeriodUSec; }
            set { _CPUQuotaPeriodUSec = (value); }
        }
        /// <summary>
        /// Allowed CPU and memory-node sets use the same little-endian bitmask encoding as
        /// EffectiveCPUs above.
        /// </summary>
        public byte[] AllowedCPUs
        {
            get { return _AllowedCPUs; }
            set { _AllowedCPUs = (value); }
        }
        public byte[] StartupAllowedCPUs
        {
            get { return _StartupAllowedCPUs; }
            set { _StartupAllowedCPUs = (value); }
        }
        public byte[] AllowedMemoryNodes
        {
            get { return _AllowedMemoryNodes; }
            set { _AllowedMemoryNodes = (value); }
        }
        public byte[] StartupAllowedMemoryNodes
        {
            get { return _StartupAllowedMemoryNodes; }
            set { _StartupAllowedMemoryNodes = (value); }
        }
        public bool IOAccounting
        {
            get { return _IOAccounting; }
            set { _IOAccounting = (value); }
        }
        public ulong IOWeight
        {
            get { return _IOWeight; }
            set { _IOWeight = (value); }
        }
        public ulong StartupIOWeight
        {
            get { return _StartupIOWeight; }
            set { _StartupIOWeight = (value); }
        }
        /// <summary>
        /// Each element pairs a device path (arg0) with a number (arg1). That number is a weight
        /// here, bytes per second or operations per second in the bandwidth and IOPS arrays below,
        /// and microseconds in the latency target. For example, ("/dev/sda", 1048576) in
        /// IOReadBandwidthMax caps reads at 1 MiB per second.
        /// </summary>
        public (string arg0, ulong arg1)[] IODeviceWeight
        {
            get { return _IODeviceWeight; }
            set { _IODeviceWeight = (value); }
        }
        public (string arg0, ulong arg1)[] IOReadBandwidthMax
        {
            get { return _IOReadBandwidthMax; }
            set { _IOReadBandwidthMax = (value); }
        }
        public (string arg0, ulong arg1)[] IOWriteBandwidthMax
        {
            get { return _IOWriteBandwidthMax; }
            set { _IOWriteBandwidthMax = (value); }
        }
        public (string arg0, ulong arg1)[] IOReadIOPSMax
        {
            get { return _IOReadIOPSMax; }
            set { _IOReadIOPSMax = (value); }
        }
        public (string arg0, ulong arg1)[] IOWriteIOPSMax
        {
            get { return _IOWriteIOPSMax; }
            set { _IOWriteIOPSMax = (value); }
        }
        public (string arg0, ulong arg1)[] IODeviceLatencyTargetUSec
        {
            get { return _IODeviceLatencyTargetUSec; }
            set { _IODeviceLatencyTargetUSec = (value); }
        }
        /// <summary>
        /// The BlockIO properties are the cgroup v1 forms of the IO settings above and use the same
        /// device-and-number pairs.
        /// </summary>
        public bool BlockIOAccounting
        {
            get { return _BlockIOAccounting; }
            set { _BlockIOAccounting = (value); }
        }
        public ulong BlockIOWeight
        {
            get { return _BlockIOWeight; }
            set { _BlockIOWeight = (value); }
        }
        public ulong StartupBlockIOWeight
        {
            get { return _StartupBlockIOWeight; }
            set { _StartupBlockIOWeight = (value); }
        }
        public (string arg0, ulong arg1)[] BlockIODeviceWeight
        {
            get { return _BlockIODeviceWeight; }
            set { _BlockIODeviceWeight = (value); }
        }
        public (string arg0, ulong arg1)[] BlockIOReadBandwidth
        {
            get { return _BlockIOReadBandwidth; }
            set { _BlockIOReadBandwidth = (value); }
        }
        public (string arg0, ulong arg1)[] BlockIOWriteBandwidth
        {
            get { return _BlockIOWriteBandwidth; }
            set { _BlockIOWriteBandwidth = (value); }
        }
        public bool MemoryAccounting
        {
            get { return _MemoryAccounting; }
            set { _MemoryAccounting = (value); }
        }
        public ulong DefaultMemoryLow
        {
            get { return _DefaultMemoryLow; }
            set { _DefaultMemoryLow = (value); }
        }
        public ulong DefaultMemoryMin
        {
            get { return _DefaultMemoryMin; }
            set { _DefaultMemoryMin = (value); }
        }
        /// <summary>
        /// Memory limits in bytes. MemoryMax of 536870912 is 512 MiB. UINT64_MAX means no limit,
        /// which is not the same as the field's initial 0.
        /// </summary>
        public ulong MemoryMin
        {
            get { return _MemoryMin; }
            set { _MemoryMin = (value); }
        }
        public ulong MemoryLow
        {
            get { return _MemoryLow; }
            set { _MemoryLow = (value); }
        }
        public ulong MemoryHigh
        {
            get { return _MemoryHigh; }
            set { _MemoryHigh = (value); }
        }
        public ulong MemoryMax
        {
            get { return _MemoryMax; }
            set { _MemoryMax = (value); }
        }
        public ulong MemorySwapMax
        {
            get { return _MemorySwapMax; }
            set { _MemorySwapMax = (value); }
        }
        public ulong MemoryLimit
        {
            get { return _MemoryLimit; }
            set { _MemoryLimit = (value); }
        }
        public string DevicePolicy
        {
            get { return _DevicePolicy; }
            set { _DevicePolicy = (value); }
        }
        /// <summary>
        /// Each element pairs a device node or class (arg0) with an access string such as r, rw or
        /// rwm (arg1).
        /// </summary>
        public (string arg0, string arg1)[] DeviceAllow
        {
            get { return _DeviceAllow; }
            set { _DeviceAllow = (value); }
        }
        public bool TasksAccounting
        {
            get { return _TasksAccounting; }
            set { _TasksAccounting = (value); }
        }
        /// <summary>
        /// The maximum number of tasks. UINT64_MAX means unlimited.
        /// </summary>
        public ulong TasksMax
        {
            get { return _TasksMax; }
            set { _TasksMax = (value); }
        }
        public bool IPAccounting
        {
            get { return _IPAccounting; }
            set { _IPAccounting = (value); }
        }
        public (int arg0, byte[] arg1, uint arg2)[] IPAddressAllow
        {
            get { return _IPAddressAllow; }
            set { _IPAddressAllow = (value); }
        }
        public (int arg0, byte[] arg1, uint arg2)[] IPAddressDeny
        {
            get { return _IPAddressDeny; }
            set { _IPAddressDeny = (value); }
        }
        public string[] IPIngressFilterPath
        {
            get { return _IPIngressFilterPath; }
            set { _IPIngressFilterPath = (value); }
        }
        public string[] IPEgressFilterPath
        {
            get { return _IPEgressFilterPath; }
            set { _IPEgressFilterPath = (value); }
        }
        public string[] DisableControllers
        {
            get { return _DisableControllers; }
            set { _DisableControllers = (value); }
        }
        public string ManagedOOMSwap
        {
            get { return _ManagedOOMSwap; }
            set { _ManagedOOMSwap = (value); }
        }
        public string ManagedOOMMemoryPressure
        {
            get { return _ManagedOOMMemoryPressure; }
            set { _ManagedOOMMemoryPressure = (value); }
        }
        public uint ManagedOOMMemoryPressureLimit
        {
            get { return _ManagedOOMMemoryPressureLimit; }
            set { _ManagedOOMMemoryPressureLimit = (value); }
        }
        public string ManagedOOMPreference
        {
            get { return _ManagedOOMPreference; }
            set { _ManagedOOMPreference = (value); }
        }
        public (string arg0, string arg1)[] BPFProgram
        {
            get { return _BPFProgram; }
            set { _BPFProgram = (value); }
        }
        /// <summary>
        /// Each element is an (iiqq) struct: address family, IP protocol, number of ports and first
        /// port. A range of 8000 to 8009 therefore arrives with arg2 = 10 and arg3 = 8000. Zeros in
        /// the family or protocol act as wildcards in systemd's encoding.
        /// </summary>
        public (int arg0, int arg1, ushort arg2, ushort arg3)[] SocketBindAllow
        {
            get { return _SocketBindAllow; }
            set { _SocketBindAllow = (value); }
        }
        public (int arg0, int arg1, ushort arg2, ushort arg3)[] SocketBindDeny
        {
            get { return _SocketBindDeny; }
            set { _SocketBindDeny = (value); }
        }
        /// <summary>
        /// The bool says whether the list is an allow list (true) or a deny list (false), and the
        /// array holds the names. In the default tuple the array is null, so test arg1 before
        /// reading it.
        /// </summary>
        public (bool arg0, string[] arg1) RestrictNetworkInterfaces
        {
            get { return _RestrictNetworkInterfaces; }
            set { _RestrictNetworkInterfaces = (value); }
        }
        /// <summary>
        /// Each entry is a single KEY=value string and is not split here. Callers that need a
        /// lookup must parse out the first equals sign themselves.
        /// </summary>
        public string[] Environment
        {
            get { return _Environment; }
            set { _Environment = (value); }
        }
        /// <summary>
        /// Each element pairs a file path with a bool that lets a missing file be skipped rather
        /// than treated as an error.
        /// </summary>
        public (string arg0, bool arg1)[] EnvironmentFiles
        {
            get { return _EnvironmentFiles; }
            set { _EnvironmentFiles = (value); }
        }
        public string[] PassEnvironment
        {
            get { return _PassEnvironment; }
            set { _PassEnvironment = (value); }
        }
        public string[] UnsetEnvironment
        {
            get { return _UnsetEnvironment; }
            set { _UnsetEnvironment = (value); }
        }
        /// <summary>
        /// A permission mask held as a plain number, so the usual octal 0022 arrives as 18. Convert
        /// it to base 8 when displaying it.
        /// </summary>
        public uint UMask
        {
            get { return _UMask; }
            set { _UMask = (value); }
        }
        /// <summary>
        /// Each Limit property holds a hard limit, and its Soft twin holds the soft limit, which is
        /// expected not to exceed the hard one. UINT64_MAX means unlimited. Units depend on the
        /// resource: seconds for CPU, bytes for FSIZE, DATA, STACK, CORE, RSS, AS, MEMLOCK and
        /// MSGQUEUE, and counts for NOFILE, NPROC, LOCKS and SIGPENDING.
        /// </summary>
        public ulong LimitCPU
        {
            get { return _LimitCPU; }
            set { _LimitCPU = (value); }
        }
        public ulong LimitCPUSoft
        {
            get { return _LimitCPUSoft; }
            set { _LimitCPUSoft = (value); }
        }
        public ulong LimitFSIZE
        {
            get { return _LimitFSIZE; }
            set { _LimitFSIZE = (value); }
        }
        public ulong LimitFSIZESoft
        {
            get { return _LimitFSIZESoft; }
            set { _LimitFSIZESoft = (value); }
        }
        public ulong LimitDATA
        {
            get { return _LimitDATA; }
            set { _LimitDATA = (value); }
        }
        public ulong LimitDATASoft
        {
            get { return _LimitDATASoft; }
            set { _LimitDATASoft = (value); }
        }
        public ulong LimitSTACK
        {
            get { return _LimitSTACK; }
            set { _LimitSTACK = (value); }
        }
        public ulong LimitSTACKSoft
        {
            get { return _LimitSTACKSoft; }
            set { _LimitSTACKSoft = (value); }
        }
        public ulong LimitCORE
        {
            get { return _LimitCORE; }
            set { _LimitCORE = (value); }
        }
        public ulong LimitCORESoft
        {
            get { return _LimitCORESoft; }
            set { _LimitCORESoft = (value); }
        }
        public ulong LimitRSS
        {
            get { return _LimitRSS; }
            set { _LimitRSS = (value); }
        }
        public ulong LimitRSSSoft
        {
            get { return _LimitRSSSoft; }
            set { _LimitRSSSoft = (value); }
        }
        /// <summary>
        /// A descriptor count, for example 1024 soft and 524288 hard. A process may raise its own
        /// soft limit up to the hard value but not past it.
        /// </summary>
        public ulong LimitNOFILE
        {
            get { return _LimitNOFILE; }
            set { _LimitNOFILE = (value); }
        }
        public ulong LimitNOFILESoft
        {
            get { return _LimitNOFILESoft; }
            set { _LimitNOFILESoft = (value); }
        }
        public ulong LimitAS
        {
            get { return _LimitAS; }
            set { _LimitAS = (value); }
        }
        public ulong LimitASSoft
        {
            get { return _LimitASSoft; }
            set { _LimitASSoft = (value); }
        }
        public ulong LimitNPROC
        {
            get { return _LimitNPROC; }
            set { _LimitNPROC = (value); }
        }
        public ulong LimitNPROCSoft
        {
            get { return _LimitNPROCSoft; }
            set { _LimitNPROCSoft = (value); }
        }
        public ulong LimitMEMLOCK
        {
            get { return _LimitMEMLOCK; }
            set { _LimitMEMLOCK = (value); }
        }
        public ulong LimitMEMLOCKSoft
        {
            get { return _LimitMEMLOCKSoft; }
            set { _LimitMEMLOCKSoft = (value); }
        }
        public ulong LimitLOCKS
        {
            get { return _LimitLOCKS; }
            set { _LimitLOCKS = (value); }
        }
        public ulong LimitLOCKSSoft
        {
            get { return _LimitLOCKSSoft; }
            set { _LimitLOCKSSoft = (value); }
        }
        public ulong LimitSIGPENDING
        {
            get { return _LimitSIGPENDING; }
            set { _LimitSIGPENDING = (value); }
        }
        public ulong LimitSIGPENDINGSoft
        {
            get { return _LimitSIGPENDINGSoft; }
            set { _LimitSIGPENDINGSoft = (value); }
        }
        public ulong LimitMSGQUEUE
        {
            get { return _LimitMSGQUEUE; }
            set { _LimitMSGQUEUE = (value); }
        }
        public ulong LimitMSGQUEUESoft
        {
            get { return _LimitMSGQUEUESoft; }
            set { _LimitMSGQUEUESoft = (value); }
        }
        /// <summary>
        /// The kernel's nice limit is stored as 20 minus the lowest allowed nice value. So a limit
        /// of 20 permits nice 0, and 40 permits nice −20.
        /// </summary>
        public ulong LimitNICE
        {
            get { return _LimitNICE; }
            set { _LimitNICE = (value); }
        }
        public ulong LimitNICESoft
        {
            get { return _LimitNICESoft; }
            set { _LimitNICESoft = (value); }
        }
        public ulong LimitRTPRIO
        {
            get { return _LimitRTPRIO; }
            set { _LimitRTPRIO = (value); }
        }
        public ulong LimitRTPRIOSoft
        {
            get { return _LimitRTPRIOSoft; }
            set { _LimitRTPRIOSoft = (value); }
        }
        /// <summary>
        /// Real-time CPU time without a blocking call, in microseconds, unlike LimitCPU, which is
        /// in seconds.
        /// </summary>
        public ulong LimitRTTIME
        {
            get { return _LimitRTTIME; }
            set { _LimitRTTIME = (value); }
        }
        public ulong LimitRTTIMESoft
        {
            get { return _LimitRTTIMESoft; }
            set { _LimitRTTIMESoft = (value); }
        }
        public string WorkingDirectory
        {
            get { return _WorkingDirectory; }
            set { _WorkingDirectory = (value); }
        }
        public string RootDirectory
        {
            get { return _RootDirectory; }
            set { _RootDirectory = (value); }
        }
        /// <summary>
        /// The root image path and its options. RootImageOptions pairs a partition designator
        /// (arg0) with a mount option string (arg1).
        /// </summary>
        public string RootImage
        {
            get { return _RootImage; }
            set { _RootImage = (value); }
        }
        public (string arg0, string arg1)[] RootImageOptions
        {
            get { return _RootImageOptions; }
            set { _RootImageOptions = (value); }
        }
        /// <summary>
        /// Raw hash bytes, not hex text. The Path twins hold file locations for the same data, and
        /// usually only one of each pair is set.
        /// </summary>
        public byte[] RootHash
        {
            get { return _RootHash; }
            set { _RootHash = (value); }
        }
        public string RootHashPath
        {
            get { return _RootHashPath; }
            set { _RootHashPath = (value); }
        }
        public byte[] RootHashSignature
        {
            get { return _RootHashSignature; }
            set { _RootHashSignature = (value); }
        }
        public string RootHashSignaturePath
        {
            get { return _RootHashSignaturePath; }
            set { _RootHashSignaturePath = (value); }
        }
        public string RootVerity
        {
            get { return _RootVerity; }
            set { _RootVerity = (value); }
        }
        public string[] ExtensionDirectories
        {
            get { return _ExtensionDirectories; }
            set { _ExtensionDirectories = (value); }
        }
        /// <summary>
        /// Each element is an image path, a bool that lets a missing image be skipped, and a list
        /// of partition and mount-option pairs. MountImages below adds a destination path as arg1
        /// and moves the other members one place along.
        /// </summary>
        public (string arg0, bool arg1, (string arg0, string arg1)[] arg2)[] ExtensionImages
        {
            get { return _ExtensionImages; }
            set { _ExtensionImages = (value); }
        }
        public (string arg0, string arg1, bool arg2, (string arg0, string arg1)[] arg3)[] MountImages
        {
            get { return _MountImages; }
            set { _MountImages = (value); }
        }
        /// <summary>
        /// A kernel OOM score adjustment in the range −1000 to 1000. A negative value makes the
        /// process less likely to be chosen.
        /// </summary>
        public int OOMScoreAdjust
        {
            get { return _OOMScoreAdjust; }
            set { _OOMScoreAdjust = (value); }
        }
        public ulong CoredumpFilter
        {
            get { return _CoredumpFilter; }
            set { _CoredumpFilter = (value); }
        }
        /// <summary>
        /// A nice value from −20 to 19. Lower values get more CPU time.
        /// </summary>
        public int Nice
        {
            get { return _Nice; }
            set { _Nice = (value); }
        }
        public int IOSchedulingClass
        {
            get { return _IOSchedulingClass; }
            set { _IOSchedulingClass = (value); }
        }
        public int IOSchedulingPriority
        {
            get { return _IOSchedulingPriority; }
            set { _IOSchedulingPriority = (value); }
        }
        public int CPUSchedulingPolicy
        {
            get { return _CPUSchedulingPolicy; }
            set { _CPUSchedulingPolicy = (value); }
        }
        public int CPUSchedulingPriority
        {
            get { return _CPUSchedulingPriority; }
            set { _CPUSchedulingPriority = (value); }
        }
        /// <summary>
        /// Same bitmask encoding as EffectiveCPUs. NUMAMask below uses it for memory nodes.
        /// </summary>
        public byte[] CPUAffinity
        {
            get { return _CPUAffinity; }
            set { _CPUAffinity = (value); }
        }
        public bool CPUAffinityFromNUMA
        {
            get { return _CPUAffinityFromNUMA; }
            set { _CPUAffinityFromNUMA = (value); }
        }
        public int NUMAPolicy
        {
            get { return _NUMAPolicy; }
            set { _NUMAPolicy = (value); }
        }
        public byte[] NUMAMask
        {
            get { return _NUMAMask; }
            set { _NUMAMask = (value); }
        }
        /// <summary>
        /// Nanoseconds, so 50000 is 50 µs of timer slack.
        /// </summary>
        public ulong TimerSlackNSec
        {
            get { return _TimerSlackNSec; }
            set { _TimerSlackNSec = (value); }
        }
        public bool CPUSchedulingResetOnFork
        {
            get { return _CPUSchedulingResetOnFork; }
            set { _CPUSchedulingResetOnFork = (value); }
        }
        public bool NonBlocking
        {
            get { return _NonBlocking; }
            set { _NonBlocking = (value); }
        }
        public string StandardInput
        {
            get { return _StandardInput; }
            set { _StandardInput = (value); }
        }
        public string StandardInputFileDescriptorName
        {
            get { return _StandardInputFileDescriptorName; }
            set { _StandardInputFileDescriptorName = (value); }
        }
        /// <summary>
        /// Raw bytes handed to the service on standard input. They are not decoded as text.
        /// </summary>
        public byte[] StandardInputData
        {
            get { return _StandardInputData; }
            set { _StandardInputData = (value); }
        }
        public string StandardOutput
        {
            get { return _StandardOutput; }
            set { _StandardOutput = (value); }
        }
        public string StandardOutputFileDescriptorName
        {
            get { return _StandardOutputFileDescriptorName; }
            set { _StandardOutputFileDescriptorName = (value); }
        }
        public string StandardError
        {
            get { return _StandardError; }
            set { _StandardError = (value); }
        }
        public string StandardErrorFileDescriptorName
        {
            get { return _StandardErrorFileDescriptorName; }
            set { _StandardErrorFileDescriptorName = (value); }
        }
        public string TTYPath
        {
            get { return _TTYPath; }
            set { _TTYPath = (value); }
        }
        public bool TTYReset
        {
            get { return _TTYReset; }
            set { _TTYReset = (value); }
        }
        public bool TTYVHangup
        {
            get { return _TTYVHangup; }
            set { _TTYVHangup = (value); }
        }
        public bool TTYVTDisallocate
        {
            get { return _TTYVTDisallocate; }
            set { _TTYVTDisallocate = (value); }
        }
        /// <summary>
        /// Terminal size in character cells, limited by ushort to 65535. 0 means no size was set.
        /// </summary>
        public ushort TTYRows
        {
            get { return _TTYRows; }
            set { _TTYRows = (value); }
        }
        public ushort TTYColumns
        {
            get { return _TTYColumns; }
            set { _TTYColumns = (value); }
        }
        /// <summary>
        /// A syslog priority that combines facility and level as facility × 8 + level, so 30 is
        /// facility 3 with level 6. SyslogLevel and SyslogFacility below expose the two parts
        /// separately.
        /// </summary>
        public int SyslogPriority
        {
            get { return _SyslogPriority; }
            set { _SyslogPriority = (value); }
        }
        public string SyslogIdentifier
        {
            get { return _SyslogIdentifier; }
            set { _SyslogIdentifier = (value); }
        }
        public bool SyslogLevelPrefix
        {
            get { return _SyslogLevelPrefix; }
            set { _SyslogLevelPrefix = (value); }
        }
        public int SyslogLevel
        {
            get { return _SyslogLevel; }
            set { _SyslogLevel = (value); }
        }
        public int SyslogFacility
        {
            get { return _SyslogFacility; }
            set { _SyslogFacility = (value); }
        }
        public int LogLevelMax
        {
            get { return _LogLevelMax; }
            set { _LogLevelMax = (value); }
        }
        /// <summary>
        /// Together with the burst count below, this caps log messages to that many per interval,
        /// for example 10000 per 30000000 µs.
        /// </summary>
        public ulong LogRateLimitIntervalUSec
        {
            get { return _LogRateLimitIntervalUSec; }
            set { _LogRateLimitIntervalUSec = (value); }
        }
        public uint LogRateLimitBurst
        {
            get { return _LogRateLimitBurst; }
            set { _LogRateLimitBurst = (value); }
        }
        /// <summary>
        /// Each inner array is one FIELD=value journal entry as raw bytes. These entries need not
        /// be valid text.
        /// </summary>
        public byte[][] LogExtraFields
        {
            get { return _LogExtraFields; }
            set { _LogExtraFields = (value); }
        }
        public string LogNamespace
        {
            get { return _LogNamespace; }
            set { _LogNamespace = (value); }
        }
        public int SecureBits
        {
            get { return _SecureBits; }
            set { _SecureBits = (value); }
        }
        /// <summary>
        /// A capability bitmask in which bit n is capability number n. CAP_NET_BIND_SERVICE is
        /// capability 10, so it is present when (value &amp; (1UL &lt;&lt; 10)) != 0.
        /// </summary>
        public ulong CapabilityBoundingSet
        {
            get { return _CapabilityBoundingSet; }
            set { _CapabilityBoundingSet = (value); }
        }
        public ulong AmbientCapabilities
        {
            get { return _AmbientCapabilities; }
            set { _AmbientCapabilities = (value); }
        }
        public string User
        {
            get { return _User; }
            set { _User = (value); }
        }
        public string Group
        {
            get { return _Group; }
            set { _Group = (value); }
        }
        public bool DynamicUser
        {
            get { return _DynamicUser; }
            set { _DynamicUser = (value); }
        }
        public bool RemoveIPC
        {
            get { return _RemoveIPC; }
            set { _RemoveIPC = (value); }
        }
        /// <summary>
        /// Each element pairs a credential identifier with its data bytes. The Load variants below
        /// pair the identifier with a source path instead.
        /// </summary>
        public (string arg0, byte[] arg1)[] SetCredential
        {
            get { return _SetCredential; }
            set { _SetCredential = (value); }
        }
        public (string arg0, byte[] arg1)[] SetCredentialEncrypted
        {
            get { return _SetCredentialEncrypted; }
            set { _SetCredentialEncrypted = (value); }
        }
        public (string arg0, string arg1)[] LoadCredential
        {
            get { return _LoadCredential; }
            set { _LoadCredential = (value); }
        }
        public (string arg0, string arg1)[] LoadCredentialEncrypted
        {
            get { return _LoadCredentialEncrypted; }
            set { _LoadCredentialEncrypted = (value); }
        }
        /// <summary>
        /// Group names as strings, not numeric IDs. They are resolved elsewhere.
        /// </summary>
        public string[] SupplementaryGroups
        {
            get { return _SupplementaryGroups; }
            set { _SupplementaryGroups = (value); }
        }
        public string PAMName
        {
            get { return _PAMName; }
            set { _PAMName = (value); }
        }
        public string[] ReadWritePaths
        {
            get { return _ReadWritePaths; }
            set { _ReadWritePaths = (value); }
        }
        public string[] ReadOnlyPaths
        {
            get { return _ReadOnlyPaths; }
            set { _ReadOnlyPaths = (value); }
        }
        public string[] InaccessiblePaths
        {
            get { return _InaccessiblePaths; }
            set { _InaccessiblePaths = (value); }
        }
        public string[] ExecPaths
        {
            get { return _ExecPaths; }
            set { _ExecPaths = (value); }
        }
        public string[] NoExecPaths
        {
            get { return _NoExecPaths; }
            set { _NoExecPaths = (value); }
        }
        public string[] ExecSearchPath
        {
            get { return _ExecSearchPath; }
            set { _ExecSearchPath = (value); }
        }
        /// <summary>
        /// Mount propagation flags as a kernel flag bitmask. 0 means none is set or the key was
        /// absent.
        /// </summary>
        public ulong MountFlags
        {
            get { return _MountFlags; }
            set { _MountFlags = (value); }
        }
        public bool PrivateTmp
        {
            get { return _PrivateTmp; }
            set { _PrivateTmp = (value); }
        }
        public bool PrivateDevices
        {
            get { return _PrivateDevices; }
            set { _PrivateDevices = (value); }
        }
        public bool ProtectClock
        {
            get { return _ProtectClock; }
            set { _ProtectClock = (value); }
        }
        public bool ProtectKernelTunables
        {
            get { return _ProtectKernelTunables; }
            set { _ProtectKernelTunables = (value); }
        }
        public bool ProtectKernelModules
        {
            get { return _ProtectKernelModules; }
            set { _ProtectKernelModules = (value); }
        }
        public bool ProtectKernelLogs
        {
            get { return _ProtectKernelLogs; }
            set { _ProtectKernelLogs = (value); }
        }
        public bool ProtectControlGroups
        {
            get { return _ProtectControlGroups; }
            set { _ProtectControlGroups = (value); }
        }
        public bool PrivateNetwork
        {
            get { return _PrivateNetwork; }
            set { _PrivateNetwork = (value); }
        }
        public bool PrivateUsers
        {
            get { return _PrivateUsers; }
            set { _PrivateUsers = (value); }
        }
        public bool PrivateMounts
        {
            get { return _PrivateMounts; }
            set { _PrivateMounts = (value); }
        }
        public bool PrivateIPC
        {
            get { return _PrivateIPC; }
            set { _PrivateIPC = (value); }
        }
        /// <summary>
        /// These are strings rather than bools because systemd accepts more than yes or no, for
        /// example read-only.
        /// </summary>
        public string ProtectHome
        {
            get { return _ProtectHome; }
            set { _ProtectHome = (value); }
        }
        public string ProtectSystem
        {
            get { return _ProtectSystem; }
            set { _ProtectSystem = (value); }
        }
        public bool SameProcessGroup
        {
            get { return _SameProcessGroup; }
            set { _SameProcessGroup = (value); }
        }
        public string UtmpIdentifier
        {
            get { return _UtmpIdentifier; }
            set { _UtmpIdentifier = (value); }
        }
        public string UtmpMode
        {
            get { return _UtmpMode; }
            set { _UtmpMode = (value); }
        }
        /// <summary>
        /// The bool says whether a failure to apply the label is ignored, and the string holds the
        /// label itself. The default tuple is (false, null).
        /// </summary>
        public (bool arg0, string arg1) SELinuxContext
        {
            get { return _SELinuxContext; }
            set { _SELinuxContext = (value); }
        }
        public (bool arg0, string arg1) AppArmorProfile
        {
            get { return _AppArmorProfile; }
            set { _AppArmorProfile = (value); }
        }
        public (bool arg0, string arg1) SmackProcessLabel
        {
            get { return _SmackProcessLabel; }
            set { _SmackProcessLabel = (value); }
        }
        public bool IgnoreSIGPIPE
        {
            get { return _IgnoreSIGPIPE; }
            set { _IgnoreSIGPIPE = (value); }
        }
        public bool NoNewPrivileges
        {
            get { return _NoNewPrivileges; }
            set { _NoNewPrivileges = (value); }
        }
        /// <summary>
        /// The bool distinguishes an allow list (true) from a deny list (false), and the array
        /// holds the system call names or groups. SystemCallErrorNumber below is the errno returned
        /// for a blocked call.
        /// </summary>
        public (bool arg0, string[] arg1) SystemCallFilter
        {
            get { return _SystemCallFilter; }
            set { _SystemCallFilter = (value); }
        }
        public string[] SystemCallArchitectures
        {
            get { return _SystemCallArchitectures; }
            set { _SystemCallArchitectures = (value); }
        }
        public int SystemCallErrorNumber
        {
            get { return _SystemCallErrorNumber; }
            set { _SystemCallErrorNumber = (value); }
        }
        public (bool arg0, string[] arg1) SystemCallLog
        {
            get { return _SystemCallLog; }
            set { _SystemCallLog = (value); }
        }
        public string Personality
        {
            get { return _Personality; }
            set { _Personality = (value); }
        }
        public bool LockPersonality
        {
            get { return _LockPersonality; }
            set { _LockPersonality = (value); }
        }
        public (bool arg0, string[] arg1) RestrictAddressFamilies
        {
            get { return _RestrictAddressFamilies; }
            set { _RestrictAddressFamilies = (value); }
        }
        /// <summary>
        /// Each element is a source, a destination and a flags value. The matching Mode property
        /// holds permission bits, so 0755 arrives as 493.
        /// </summary>
        public (string arg0, string arg1, ulong arg2)[] RuntimeDirectorySymlink
        {
            get { return _RuntimeDirectorySymlink; }
            set { _RuntimeDirectorySymlink = (value); }
        }
        /// <summary>
        /// A string policy such as no, yes or restart, controlling whether runtime directories are
        /// kept after the service stops.
        /// </summary>
        public string RuntimeDirectoryPreserve
        {
            get { return _RuntimeDirectoryPreserve; }
            set { _RuntimeDirectoryPreserve = (value); }
        }
        public uint RuntimeDirectoryMode
        {
            get { return _RuntimeDirectoryMode; }
            set { _RuntimeDirectoryMode = (value); }
        }
        public string[] RuntimeDirectory
        {
            get { return _RuntimeDirectory; }
            set { _RuntimeDirectory = (value); }
        }
        public (string arg0, string arg1, ulong arg2)[] StateDirectorySymlink
        {
            get { return _StateDirectorySymlink; }
            set { _StateDirectorySymlink = (value); }
        }
        public uint StateDirectoryMode
        {
            get { return _StateDirectoryMode; }
            set { _StateDirectoryMode = (value); }
        }
        public string[] StateDirectory
        {
            get { return _StateDirectory; }
            set { _StateDirectory = (value); }
        }
        public (string arg0, string arg1, ulong arg2)[] CacheDirectorySymlink
        {
            get { return _CacheDirectorySymlink; }
            set { _CacheDirectorySymlink = (value); }
        }
        public uint CacheDirectoryMode
        {
            get { return _CacheDirectoryMode; }
            set { _CacheDirectoryMode = (value); }
        }
        public string[] CacheDirectory
        {
            get { return _CacheDirectory; }
            set { _CacheDirectory = (value); }
        }
        public (string arg0, string arg1, ulong arg2)[] LogsDirectorySymlink
        {
            get { return _LogsDirectorySymlink; }
            set { _LogsDirectorySymlink = (value); }
        }
        public uint LogsDirectoryMode
        {
            get { return _LogsDirectoryMode; }
            set { _LogsDirectoryMode = (value); }
        }
        public string[] LogsDirectory
        {
            get { return _LogsDirectory; }
            set { _LogsDirectory = (value); }
        }
        public uint ConfigurationDirectoryMode
        {
            get { return _ConfigurationDirectoryMode; }
            set { _ConfigurationDirectoryMode = (value); }
        }
        public string[] ConfigurationDirectory
        {
            get { return _ConfigurationDirectory; }
            set { _ConfigurationDirectory = (value); }
        }
        public ulong TimeoutCleanUSec
        {
            get { return _TimeoutCleanUSec; }
            set { _TimeoutCleanUSec = (value); }
        }
        public bool MemoryDenyWriteExecute
        {
            get { return _MemoryDenyWriteExecute; }
            set { _MemoryDenyWriteExecute = (value); }
        }
        public bool RestrictRealtime
        {
            get { return _RestrictRealtime; }
            set { _RestrictRealtime = (value); }
        }
        public bool RestrictSUIDSGID
        {
            get { return _RestrictSUIDSGID; }
            set { _RestrictSUIDSGID = (value); }
        }
        /// <summary>
        /// A bitmask of kernel namespace clone flags. Each set bit is a namespace type that the
        /// service may not create.
        /// </summary>
        public ulong RestrictNamespaces
        {
            get { return _RestrictNamespaces; }
            set { _RestrictNamespaces = (value); }
        }
        public (bool arg0, string[] arg1) RestrictFileSystems
        {
            get { return _RestrictFileSystems; }
            set { _RestrictFileSystems = (value); }
        }
        /// <summary>
        /// Each element is a source path, a destination path, a bool that lets a missing source be
        /// skipped, and mount flags.
        /// </summary>
        public (string arg0, string arg1, bool arg2, ulong arg3)[] BindPaths
        {
            get { return _BindPaths; }
            set { _BindPaths = (value); }
        }
        public (string arg0, string arg1, bool arg2, ulong arg3)[] BindReadOnlyPaths
        {
            get { return _BindReadOnlyPaths; }
            set { _BindReadOnlyPaths = (value); }
        }
        public (string arg0, string arg1)[] TemporaryFileSystem
        {
            get { return _TemporaryFileSystem; }
            set { _TemporaryFileSystem = (value); }
        }
        public bool MountAPIVFS
        {
            get { return _MountAPIVFS; }
            set { _MountAPIVFS = (value); }
        }
        public string KeyringMode
        {
            get { return _KeyringMode; }
            set { _KeyringMode = (value); }
        }
        public string ProtectProc
        {
            get { return _ProtectProc; }
            set { _ProtectProc = (value); }
        }
        public string ProcSubset
        {
            get { return _ProcSubset; }
            set { _ProcSubset = (value); }
        }
        public bool ProtectHostname
        {
            get { return _ProtectHostname; }
            set { _ProtectHostname = (value); }
        }
        public string NetworkNamespacePath
        {
            get { return _NetworkNamespacePath; }
            set { _NetworkNamespacePath = (value); }
        }
        public string IPCNamespacePath
        {
            get { return _IPCNamespacePath; }
            set { _IPCNamespacePath = (value); }
        }
        public string KillMode
        {
            get { return _KillMode; }
            set { _KillMode = (value); }
        }
        /// <summary>
        /// Signal numbers as int. 15 is SIGTERM and 9 is SIGKILL on Linux, and 0 means the key was
        /// absent.
        /// </summary>
        public int KillSignal
        {
            get { return _KillSignal; }
            set { _KillSignal = (value); }
        }
        public int RestartKillSignal
        {
            get { return _RestartKillSignal; }
            set { _RestartKillSignal = (value); }
        }
        public int FinalKillSignal
        {
            get { return _FinalKillSignal; }
            set { _FinalKillSignal = (value); }
        }
        /// <summary>
        /// When set, systemd escalates to the final kill signal if the first signal does not end
        /// the processes in time.
        /// </summary>
        public bool SendSIGKILL
        {
            get { return _SendSIGKILL; }
            set { _SendSIGKILL = (value); }
        }
        public bool SendSIGHUP
        {
            get { return _SendSIGHUP; }
            set { _SendSIGHUP = (value); }
        }
        public int WatchdogSignal
        {
            get { return _WatchdogSignal; }
            set { _WatchdogSignal = (value); }
        }

        /// <summary>
        /// These initial values are exactly what a reader sees for any key the dictionary did not
        /// carry. Only each field's own setter ever changes it.
        /// </summary>
        private string _Type = null;
        private string _ExitType = null;
        private string _Restart = null;
        private string _PIDFile = null;
        private string _NotifyAccess = null;
        /// <summary>
        /// The literal 0L is a long constant that converts implicitly to ulong, so these fields
        /// simply start at zero.
        /// </summary>
        private ulong _RestartUSec = 0L;
        private ulong _TimeoutStartUSec = 0L;
        private ulong _TimeoutStopUSec = 0L;
        private ulong _TimeoutAbortUSec = 0L;
        private string _TimeoutStartFailureMode = null;
        private string _TimeoutStopFailureMode = null;
        private ulong _RuntimeMaxUSec = 0L;
        private ulong _RuntimeRandomizedExtraUSec = 0L;
        private ulong _WatchdogUSec = 0L;
        private ulong _WatchdogTimestamp = 0L;
        private ulong _WatchdogTimestampMonotonic = 0L;
        private bool _RootDirectoryStartOnly = false;
        private bool _RemainAfterExit = false;
        private bool _GuessMainPID = false;
        /// <summary>
        /// default((int[], int[])) leaves both arrays null, not empty.
        /// </summary>
        private (int[] arg0, int[] arg1) _RestartPreventExitStatus = default((int[], int[]));
        private (int[] arg0, int[] arg1) _RestartForceExitStatus = default((int[], int[]));
        private (int[] arg0, int[] arg1) _SuccessExitStatus = default((int[], int[]));
        private uint _MainPID = 0U;
        private uint _ControlPID = 0U;
        private string _BusName = null;
        private uint _FileDescriptorStoreMax = 0U;
        private uint _NFileDescriptorStore = 0U;
        private string _StatusText = null;
        private int _StatusErrno = 0;
        private string _Result = null;
        private string _ReloadResult = null;
        private string _CleanResult = null;
        private string _USBFunctionDescriptors = null;
        private string _USBFunctionStrings = null;
        private uint _UID = 0U;
        private uint _GID = 0U;
        private uint _NRestarts = 0U;
        private string _OOMPolicy = null;
        private ulong _ExecMainStartTimestamp = 0L;
        private ulong _ExecMainStartTimestampMonotonic = 0L;
        private ulong _ExecMainExitTimestamp = 0L;
        private ulong _ExecMainExitTimestampMonotonic = 0L;
        private uint _ExecMainPID = 0U;
        private int _ExecMainCode = 0;
        private int _ExecMainStatus = 0;
        /// <summary>
        /// Command lists start as null arrays, so a missing key and a present but empty list are
        /// distinguishable.
        /// </summary>
        private (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecCondition = null;
        private (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecConditionEx = null;
        private (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStartPre = null;
        private (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStartPreEx = null;
        private (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStart = null;
        private (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStartEx = null;
        private (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStartPost = null;
        private (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStartPostEx = null;
        private (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecReload = null;
        private (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecReloadEx = null;
        private (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStop = null;
        private (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStopEx = null;
        private (string arg0, string[] arg1, bool arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStopPost = null;
        private (string arg0, string[] arg1, string[] arg2, ulong arg3, ulong arg4, ulong arg5, ulong arg6, (uint arg0, int arg1, int arg2) arg7)[] _ExecStopPostEx = null;
        private string _Slice = null;
        private string _ControlGroup = null;
        private ulong _ControlGroupId = 0L;
        private ulong _MemoryCurrent = 0L;
        private ulong _MemoryAvailable = 0L;
        private ulong _CPUUsageNSec = 0L;
        private byte[] _EffectiveCPUs = null;
        private byte[] _EffectiveMemoryNodes = null;
        private ulong _TasksCurrent = 0L;
        private ulong _IPIngressBytes = 0L;
        private ulong _IPIngressPackets = 0L;
        private ulong _IPEgressBytes = 0L;
        private ulong _IPEgressPackets = 0L;
        private ulong _IOReadBytes = 0L;
        private ulong _IOReadOperations = 0L;
        private ulong _IOWriteBytes = 0L;
        private ulong _IOWriteOperations = 0L;
        private bool _Delegate = false;
        private string[] _DelegateControllers = null;
        private bool _CPUAccounting = false;
        private ulong _CPUWeight = 0L;
        private ulong _StartupCPUWeight = 0L;
        private ulong _CPUShares = 0L;
        private ulong _StartupCPUShares = 0L;
        private ulong _CPUQuotaPerSecUSec = 0L;
        private ulong _CPUQuotaPeriodUSec = 0L;
        private byte[] _AllowedCPUs = null;
        private byte[] _StartupAllowedCPUs = null;
        private byte[] _AllowedMemoryNodes = null;
        private byte[] _StartupAllowedMemoryNodes = null;
        private bool _IOAccounting = false;
        private ulong _IOWeight = 0L;
        private ulong _StartupIOWeight = 0L;
        private (string arg0, ulong arg1)[] _IODeviceWeight = null;
        private (string arg0, ulong arg1)[] _IOReadBandwidthMax = null;
        private (string arg0, ulong arg1)[] _IOWriteBandwidthMax = null;
        private (string arg0, ulong arg1)[] _IOReadIOPSMax = null;
        private (string arg0, ulong arg1)[] _IOWriteIOPSMax = null;
        private (string arg0, ulong arg1)[] _IODeviceLatencyTargetUSec = null;
        private bool _BlockIOAccounting = false;
        private ulong _BlockIOWeight = 0L;
        private ulong _StartupBlockIOWeight = 0L;
        private (string arg0, ulong arg1)[] _BlockIODeviceWeight = null;
        private (string arg0, ulong arg1)[] _BlockIOReadBandwidth = null;
        private (string arg0, ulong arg1)[] _BlockIOWriteBandwidth = null;
        private bool _MemoryAccounting = false;
        private ulong _DefaultMemoryLow = 0L;
        private ulong _DefaultMemoryMin = 0L;
        private ulong _MemoryMin = 0L;
        private ulong _MemoryLow = 0L;
        private ulong _MemoryHigh = 0L;
        private ulong _MemoryMax = 0L;
        private ulong _MemorySwapMax = 0L;
        private ulong _MemoryLimit = 0L;
        private string _DevicePolicy = null;
        private (string arg0, string arg1)[] _DeviceAllow = null;
        private bool _TasksAccounting = false;
        private ulong _TasksMax = 0L;
        private bool _IPAccounting = false;
        private (int arg0, byte[] arg1, uint arg2)[] _IPAddressAllow = null;
        private (int arg0, byte[] arg1, uint arg2)[] _IPAddressDeny = null;
        private string[] _IPIngressFilterPath = null;
        private string[] _IPEgressFilterPath = null;
        private string[] _DisableControllers = null;
        private string _ManagedOOMSwap = null;
        private string _ManagedOOMMemoryPressure = null;
        private uint _ManagedOOMMemoryPressureLimit = 0U;
        private string _ManagedOOMPreference = null;
        private (string arg0, string arg1)[] _BPFProgram = null;
        private (int arg0, int arg1, ushort arg2, ushort arg3)[] _SocketBindAllow = null;
        private (int arg0, int arg1, ushort arg2, ushort arg3)[] _SocketBindDeny = null;
        /// <summary>
        /// The default tuple pairs false with a null array. Read as a list, false looks like a deny
        /// list with no entries, so check whether arg1 is null first.
        /// </summary>
        private (bool arg0, string[] arg1) _RestrictNetworkInterfaces = default((bool, string[]));
        private string[] _Environment = null;
        private (string arg0, bool arg1)[] _EnvironmentFiles = null;
        private string[] _PassEnvironment = null;
        private string[] _UnsetEnvironment = null;
        private uint _UMask = 0U;
        private ulong _LimitCPU = 0L;
        private ulong _LimitCPUSoft = 0L;
        private ulong _LimitFSIZE = 0L;
        private ulong _LimitFSIZESoft = 0L;
        private ulong _LimitDATA = 0L;
        private ulong _LimitDATASoft = 0L;
        private ulong _LimitSTACK = 0L;
        private ulong _LimitSTACKSoft = 0L;
        private ulong _LimitCORE = 0L;
        private ulong _LimitCORESoft = 0L;
        private ulong _LimitRSS = 0L;
        private ulong _LimitRSSSoft = 0L;
        private ulong _LimitNOFILE = 0L;
        private ulong _LimitNOFILESoft = 0L;
        private ulong _LimitAS = 0L;
        private ulong _LimitASSoft = 0L;
        private ulong _LimitNPROC = 0L;
        private ulong _LimitNPROCSoft = 0L;
        private ulong _LimitMEMLOCK = 0L;
        private ulong _LimitMEMLOCKSoft = 0L;
        private ulong _LimitLOCKS = 0L;
        private ulong _LimitLOCKSSoft = 0L;
        private ulong _LimitSIGPENDING = 0L;
        private ulong _LimitSIGPENDINGSoft = 0L;
        private ulong _LimitMSGQUEUE = 0L;
        private ulong _LimitMSGQUEUESoft = 0L;
        private ulong _LimitNICE = 0L;
        private ulong _LimitNICESoft = 0L;
        private ulong _LimitRTPRIO = 0L;
        private ulong _LimitRTPRIOSoft = 0L;
        private ulong _LimitRTTIME = 0L;
        private ulong _LimitRTTIMESoft = 0L;
        private string _WorkingDirectory = null;
        private string _RootDirectory = null;
        private string _RootImage = null;
        private (string arg0, string arg1)[] _RootImageOptions = null;
        private byte[] _RootHash = null;
        private string _RootHashPath = null;
        private byte[] _RootHashSignature = null;
        private string _RootHashSignaturePath = null;
        private string _RootVerity = null;
        private string[] _ExtensionDirectories = null;
        private (string arg0, bool arg1, (string arg0, string arg1)[] arg2)[] _ExtensionImages = null;
        private (string arg0, string arg1, bool arg2, (string arg0, string arg1)[] arg3)[] _MountImages = null;
        private int _OOMScoreAdjust = 0;
        private ulong _CoredumpFilter = 0L;
        private int _Nice = 0;
        private int _IOSchedulingClass = 0;
        private int _IOSchedulingPriority = 0;
        private int _CPUSchedulingPolicy = 0;
        private int _CPUSchedulingPriority = 0;
        private byte[] _CPUAffinity = null;
        private bool _CPUAffinityFromNUMA = false;
        private int _NUMAPolicy = 0;
        private byte[] _NUMAMask = null;
        private ulong _TimerSlackNSec = 0L;
        private bool _CPUSchedulingResetOnFork = false;
        private bool _NonBlocking = false;
        private string _StandardInput = null;
        private string _StandardInputFileDescriptorName = null;
        private byte[] _StandardInputData = null;
        private string _StandardOutput = null;
        private string _StandardOutputFileDescriptorName = null;
        private string _StandardError = null;
        private string _StandardErrorFileDescriptorName = null;
        private string _TTYPath = null;
        private bool _TTYReset = false;
        private bool _TTYVHangup = false;
        private bool _TTYVTDisallocate = false;
        /// <summary>
        /// The ushort fields start at 0 through an implicit constant conversion from the int
        /// literal.
        /// </summary>
        private ushort _TTYRows = 0;
        private ushort _TTYColumns = 0;
        private int _SyslogPriority = 0;
        private string _SyslogIdentifier = null;
        private bool _SyslogLevelPrefix = false;
        private int _SyslogLevel = 0;
        private int _SyslogFacility = 0;
        private int _LogLevelMax = 0;
        private ulong _LogRateLimitIntervalUSec = 0L;
        private uint _LogRateLimitBurst = 0U;
        private byte[][] _LogExtraFields = null;
        private string _LogNamespace = null;
        private int _SecureBits = 0;
        private ulong _CapabilityBoundingSet = 0L;
        private ulong _AmbientCapabilities = 0L;
        private string _User = null;
        private string _Group = null;
        private bool _DynamicUser = false;
        private bool _RemoveIPC = false;
        private (string arg0, byte[] arg1)[] _SetCredential = null;
        private (string arg0, byte[] arg1)[] _SetCredentialEncrypted = null;
        private (string arg0, string arg1)[] _LoadCredential = null;
        private (string arg0, string arg1)[] _LoadCredentialEncrypted = null;
        private string[] _SupplementaryGroups = null;
        private string _PAMName = null;
        private string[] _ReadWritePaths = null;
        private string[] _ReadOnlyPaths = null;
        private string[] _InaccessiblePaths = null;
        private string[] _ExecPaths = null;
        private string[] _NoExecPaths = null;
        private string[] _ExecSearchPath = null;
        private ulong _MountFlags = 0L;
        private bool _PrivateTmp = false;
        private bool _PrivateDevices = false;
        private bool _ProtectClock = false;
        private bool _ProtectKernelTunables = false;
        private bool _ProtectKernelModules = false;
        private bool _ProtectKernelLogs = false;
        private bool _ProtectControlGroups = false;
        private bool _PrivateNetwork = false;
        private bool _PrivateUsers = false;
        private bool _PrivateMounts = false;
        private bool _PrivateIPC = false;
        private string _ProtectHome = null;
        private string _ProtectSystem = null;
        private bool _SameProcessGroup = false;
        private string _UtmpIdentifier = null;
        private string _UtmpMode = null;
        /// <summary>
        /// These three label tuples start as (false, null), so arg1 is null until the key is read.
        /// </summary>
        private (bool arg0, string arg1) _SELinuxContext = default((bool, string));
        private (bool arg0, string arg1) _AppArmorProfile = default((bool, string));
        private (bool arg0, string arg1) _SmackProcessLabel = default((bool, string));
        private bool _IgnoreSIGPIPE = false;
        private bool _NoNewPrivileges = false;
        /// <summary>
        /// The filter-style tuples start with a null name array. Check arg1 for null before
        /// iterating it.
        /// </summary>
        private (bool arg0, string[] arg1) _SystemCallFilter = default((bool, string[]));
        private string[] _SystemCallArchitectures = null;
        private int _SystemCallErrorNumber = 0;
        private (bool arg0, string[] arg1) _SystemCallLog = default((bool, string[]));
        private string _Personality = null;
        private bool _LockPersonality = false;
        private (bool arg0, string[] arg1) _RestrictAddressFamilies = default((bool, string[]));
        private (string arg0, string arg1, ulong arg2)[] _RuntimeDirectorySymlink = null;
        private string _RuntimeDirectoryPreserve = null;
        private uint _RuntimeDirectoryMode = 0U;
        private string[] _RuntimeDirectory = null;
        private (string arg0, string arg1, ulong arg2)[] _StateDirectorySymlink = null;
        private uint _StateDirectoryMode = 0U;
        private string[] _StateDirectory = null;
        private (string arg0, string arg1, ulong arg2)[] _CacheDirectorySymlink = null;
        private uint _CacheDirectoryMode = 0U;
        private string[] _CacheDirectory = null;
        private (string arg0, string arg1, ulong arg2)[] _LogsDirectorySymlink = null;
        private uint _LogsDirectoryMode = 0U;
        private string[] _LogsDirectory = null;
        private uint _ConfigurationDirectoryMode = 0U;
        private string[] _ConfigurationDirectory = null;
        private ulong _TimeoutCleanUSec = 0L;
        private bool _MemoryDenyWriteExecute = false;
        private bool _RestrictRealtime = false;
        private bool _RestrictSUIDSGID = false;
        private ulong _RestrictNamespaces = 0L;
        private (bool arg0, string[] arg1) _RestrictFileSystems = default((bool, string[]));
        /// <summary>
        /// Bind-path arrays start as null like the other arrays. Each element's bool and flags are
        /// meaningful only once an entry is present.
        /// </summary>
        private (string arg0, string arg1, bool arg2, ulong arg3)[] _BindPaths = null;
        private (string arg0, string arg1, bool arg2, ulong arg3)[] _BindReadOnlyPaths = null;
        private (string arg0, string arg1)[] _TemporaryFileSystem = null;
        private bool _MountAPIVFS = false;
        private string _KeyringMode = null;
        private string _ProtectProc = null;
        private string _ProcSubset = null;
        private bool _ProtectHostname = false;
        private string _NetworkNamespacePath = null;
        private string _IPCNamespacePath = null;
        private string _KillMode = null;
        private int _KillSignal = 0;
        private int _RestartKillSignal = 0;
        private int _FinalKillSignal = 0;
        private bool _SendSIGKILL = false;
        private bool _SendSIGHUP = false;
        /// <summary>
        /// The last backing field. Like the rest, it is written only by its property's setter.
        /// </summary>
        private int _WatchdogSignal = 0;
    }
}
