/*
 * Holds timer, automount and scope unit properties as read over D-Bus through Tmds.DBus, and
 * provides async readers for single timer and automount properties. The three classes marked with
 * DictionaryAttribute are mutable bags: each public property is a bare read or write of a private
 * field, with no validation, conversion or link to any other member. The two static extension
 * classes work differently. Each method asks its ITimer or IAutomount receiver for one property,
 * passing the property name as a string literal to GetAsync, and returns that task directly.
 * Nothing here shares state, so members can be set and read in any order.
 */
using System;
using System.Threading.Tasks;
using Tmds.DBus;

namespace systemd1.DBus
{
    /// <summary>
    /// Mutable record of one timer's properties. DictionaryAttribute marks it for Tmds.DBus's
    /// string-to-variant dictionary mapping, so member names and types are part of the wire
    /// contract, and renaming or retyping one changes what it maps to. A new instance reports null,
    /// false or 0 for everything until setters run. A reported false or 0 therefore looks the same
    /// as a value that was never filled.
    /// </summary>
    [DictionaryAttribute]
    internal class TimerProperties
    {
        /// <summary>
        /// Null until assigned, so a caller reading Unit from a fresh instance must check for null
        /// before using it.
        /// </summary>
        private string _Unit = null;
        public string Unit
        {
            get
            {
                return _Unit;
            }

            set
            {
                _Unit = value;
            }
        }

        /// <summary>
        /// Array of unnamed three-element tuples, so callers reach the parts through Item1, Item2
        /// and Item3. Element order and types must match the D-Bus struct positionally, so swapping
        /// the two ulongs would silently exchange their meanings. The setter stores the caller's
        /// array reference, not a copy, so later edits to that array show through this getter.
        /// </summary>
        private (string, ulong, ulong)[] _TimersMonotonic = null;
        public (string, ulong, ulong)[] TimersMonotonic
        {
            get
            {
                return _TimersMonotonic;
            }

            set
            {
                _TimersMonotonic = value;
            }
        }

        /// <summary>
        /// Same tuple-array handling as TimersMonotonic, except the middle element is a string. Its
        /// text is kept exactly as given and is never parsed here.
        /// </summary>
        private (string, string, ulong)[] _TimersCalendar = null;
        public (string, string, ulong)[] TimersCalendar
        {
            get
            {
                return _TimersCalendar;
            }

            set
            {
                _TimersCalendar = value;
            }
        }

        /// <summary>
        /// Boolean flags in this class start false, so false cannot tell a reported false from a
        /// flag never set.
        /// </summary>
        private bool _OnClockChange = false;
        public bool OnClockChange
        {
            get
            {
                return _OnClockChange;
            }

            set
            {
                _OnClockChange = value;
            }
        }

        private bool _OnTimezoneChange = false;
        public bool OnTimezoneChange
        {
            get
            {
                return _OnTimezoneChange;
            }

            set
            {
                _OnTimezoneChange = value;
            }
        }

        /// <summary>
        /// The realtime and monotonic next-elapse values are independent fields. Setting one never
        /// updates the other, and 0 is both the default and an ordinary storable value.
        /// </summary>
        private ulong _NextElapseUSecRealtime = 0;
        public ulong NextElapseUSecRealtime
        {
            get
            {
                return _NextElapseUSecRealtime;
            }

            set
            {
                _NextElapseUSecRealtime = value;
            }
        }

        private ulong _NextElapseUSecMonotonic = 0;
        public ulong NextElapseUSecMonotonic
        {
            get
            {
                return _NextElapseUSecMonotonic;
            }

            set
            {
                _NextElapseUSecMonotonic = value;
            }
        }

        /// <summary>
        /// Kept as raw ulong counts with no unit conversion or clock reading, so any arithmetic or
        /// comparison with the current time belongs to the caller.
        /// </summary>
        private ulong _LastTriggerUSec = 0;
        public ulong LastTriggerUSec
        {
            get
            {
                return _LastTriggerUSec;
            }

            set
            {
                _LastTriggerUSec = value;
            }
        }

        private ulong _LastTriggerUSecMonotonic = 0;
        public ulong LastTriggerUSecMonotonic
        {
            get
            {
                return _LastTriggerUSecMonotonic;
            }

            set
            {
                _LastTriggerUSecMonotonic = value;
            }
        }

        /// <summary>
        /// Free text with no validation. TimerProperties, AutomountProperties and ScopeProperties
        /// each hold their own Result field, and nothing ties them together.
        /// </summary>
        private string _Result = null;
        public string Result
        {
            get
            {
                return _Result;
            }

            set
            {
                _Result = value;
            }
        }

        private ulong _AccuracyUSec = 0;
        public ulong AccuracyUSec
        {
            get
            {
                return _AccuracyUSec;
            }

            set
            {
                _AccuracyUSec = value;
            }
        }

        /// <summary>
        /// Stored apart from FixedRandomDelay below. The class never computes a delay from the
        /// pair; it only holds both values.
        /// </summary>
        private ulong _RandomizedDelayUSec = 0;
        public ulong RandomizedDelayUSec
        {
            get
            {
                return _RandomizedDelayUSec;
            }

            set
            {
                _RandomizedDelayUSec = value;
            }
        }

        private bool _FixedRandomDelay = false;
        public bool FixedRandomDelay
        {
            get
            {
                return _FixedRandomDelay;
            }

            set
            {
                _FixedRandomDelay = value;
            }
        }

        private bool _Persistent = false;
        public bool Persistent
        {
            get
            {
                return _Persistent;
            }

            set
            {
                _Persistent = value;
            }
        }

        private bool _WakeSystem = false;
        public bool WakeSystem
        {
            get
            {
                return _WakeSystem;
            }

            set
            {
                _WakeSystem = value;
            }
        }

        /// <summary>
        /// Last of the sixteen timer properties. The same sixteen names appear as string literals
        /// in TimerExtensions, so adding, renaming or retyping one here should be mirrored there to
        /// keep the two in step.
        /// </summary>
        private bool _RemainAfterElapse = false;
        public bool RemainAfterElapse
        {
            get
            {
                return _RemainAfterElapse;
            }

            set
            {
                _RemainAfterElapse = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as TimerProperties, for five automount properties. Where, ExtraOptions and
    /// Result start as null, while DirectoryMode and TimeoutIdleUSec start at 0. Each getter
    /// returns its field directly, so callers must handle null strings.
    /// </summary>
    [DictionaryAttribute]
    internal class AutomountProperties
    {
        private string _Where = null;
        public string Where
        {
            get
            {
                return _Where;
            }

            set
            {
                _Where = value;
            }
        }

        private string _ExtraOptions = null;
        public string ExtraOptions
        {
            get
            {
                return _ExtraOptions;
            }

            set
            {
                _ExtraOptions = value;
            }
        }

        /// <summary>
        /// Unsigned 32-bit number kept exactly as received, with no formatting or masking.
        /// GetDirectoryModeAsync also reads it as uint, so a type change must be made in both
        /// places.
        /// </summary>
        private uint _DirectoryMode = 0;
        public uint DirectoryMode
        {
            get
            {
                return _DirectoryMode;
            }

            set
            {
                _DirectoryMode = value;
            }
        }

        private string _Result = null;
        public string Result
        {
            get
            {
                return _Result;
            }

            set
            {
                _Result = value;
            }
        }

        /// <summary>
        /// Raw ulong like the timer's USec-named fields. No unit is applied, and 0 stays
        /// indistinguishable from an unset value.
        /// </summary>
        private ulong _TimeoutIdleUSec = 0;
        public ulong TimeoutIdleUSec
        {
            get
            {
                return _TimeoutIdleUSec;
            }

            set
            {
                _TimeoutIdleUSec = value;
            }
        }
    }

    /// <summary>
    /// Large flat bag of scope properties under the same dictionary mapping. Scalars default to 0
    /// or false, strings and arrays to null, and RestrictNetworkInterfaces to the pair (false,
    /// null). No member reads another, so related values are never checked against each other: a
    /// MemoryMin larger than MemoryMax, or CPUAccounting false with a nonzero CPUUsageNSec, is
    /// stored without complaint.
    /// </summary>
    [DictionaryAttribute]
    internal class ScopeProperties
    {
        private string _Controller = null;
        public string Controller
        {
            get
            {
                return _Controller;
            }

            set
            {
                _Controller = value;
            }
        }

        private ulong _TimeoutStopUSec = 0;
        public ulong TimeoutStopUSec
        {
            get
            {
                return _TimeoutStopUSec;
            }

            set
            {
                _TimeoutStopUSec = value;
            }
        }

        private string _Result = null;
        public string Result
        {
            get
            {
                return _Result;
            }

            set
            {
                _Result = value;
            }
        }

        private ulong _RuntimeMaxUSec = 0;
        public ulong RuntimeMaxUSec
        {
            get
            {
                return _RuntimeMaxUSec;
            }

            set
            {
                _RuntimeMaxUSec = value;
            }
        }

        private ulong _RuntimeRandomizedExtraUSec = 0;
        public ulong RuntimeRandomizedExtraUSec
        {
            get
            {
                return _RuntimeRandomizedExtraUSec;
            }

            set
            {
                _RuntimeRandomizedExtraUSec = value;
            }
        }

        private string _OOMPolicy = null;
        public string OOMPolicy
        {
            get
            {

                return _OOMPolicy;
            }

            set
            {
                _OOMPolicy = value;
            }
        }

        private string _Slice = null;
        public string Slice
        {
            get
            {
                return _Slice;
            }

            set
            {
                _Slice = value;
            }
        }

        private string _ControlGroup = null;
        public string ControlGroup
        {
            get
            {
                return _ControlGroup;
            }

            set
            {
                _ControlGroup = value;
            }
        }

        /// <summary>
        /// Numeric companion to ControlGroup, set independently. One may hold a value while the
        /// other keeps its default.
        /// </summary>
        private ulong _ControlGroupId = 0;
        public ulong ControlGroupId
        {
            get
            {
                return _ControlGroupId;
            }

            set
            {
                _ControlGroupId = value;
            }
        }

        /// <summary>
        /// Counters like this are snapshots taken when the object was filled. The object never
        /// refreshes them, so repeated reads return the same number until a setter runs.
        /// </summary>
        private ulong _MemoryCurrent = 0;
        public ulong MemoryCurrent
        {
            get
            {
                return _MemoryCurrent;
            }

            set
            {
                _MemoryCurrent = value;
            }
        }

        private ulong _MemoryAvailable = 0;
        public ulong MemoryAvailable
        {
            get
            {
                return _MemoryAvailable;
            }

            set
            {
                _MemoryAvailable = value;
            }
        }

        private ulong _CPUUsageNSec = 0;
        public ulong CPUUsageNSec
        {
            get
            {
                return _CPUUsageNSec;
            }

            set
            {
                _CPUUsageNSec = value;
            }
        }

        /// <summary>
        /// Raw byte array passed through untouched: not decoded, not copied. Null means nothing was
        /// assigned, while an empty array is a distinct assigned value.
        /// </summary>
        private byte[] _EffectiveCPUs = null;
        public byte[] EffectiveCPUs
        {
            get
            {
                return _EffectiveCPUs;
            }

            set
            {
                _EffectiveCPUs = value;
            }
        }

        private byte[] _EffectiveMemoryNodes = null;
        public byte[] EffectiveMemoryNodes
        {
            get
            {
                return _EffectiveMemoryNodes;
            }

            set
            {
                _EffectiveMemoryNodes = value;
            }
        }

        private ulong _TasksCurrent = 0;
        public ulong TasksCurrent
        {
            get
            {
                return _TasksCurrent;
            }

            set
            {
                _TasksCurrent = value;
            }
        }

        /// <summary>
        /// The four IP counters are separate ulong fields. A caller that adds them should note that
        /// C# ulong addition wraps silently in the default unchecked context.
        /// </summary>
        private ulong _IPIngressBytes = 0;
        public ulong IPIngressBytes
        {
            get
            {
                return _IPIngressBytes;
            }

            set
            {
                _IPIngressBytes = value;
            }
        }

        private ulong _IPIngressPackets = 0;
        public ulong IPIngressPackets
        {
            get
            {
                return _IPIngressPackets;
            }

            set
            {
                _IPIngressPackets = value;
            }
        }

        private ulong _IPEgressBytes = 0;
        public ulong IPEgressBytes
        {
            get
            {
                return _IPEgressBytes;
            }

            set
            {
                _IPEgressBytes = value;
            }
        }

        private ulong _IPEgressPackets = 0;
        public ulong IPEgressPackets
        {
            get
            {
                return _IPEgressPackets;
            }

            set
            {
                _IPEgressPackets = value;
            }
        }

        /// <summary>
        /// Read and write byte and operation counts are four independent fields. Nothing derives an
        /// average or total from them.
        /// </summary>
        private ulong _IOReadBytes = 0;
        public ulong IOReadBytes
        {
            get
            {
                return _IOReadBytes;
            }

            set
            {
                _IOReadBytes = value;
            }
        }

        private ulong _IOReadOperations = 0;
        public ulong IOReadOperations
        {
            get
            {
                return _IOReadOperations;
            }

            set
            {
                _IOReadOperations = value;
            }
        }

        private ulong _IOWriteBytes = 0;
        public ulong IOWriteBytes
        {
            get
            {
                return _IOWriteBytes;
            }

            set
            {
                _IOWriteBytes = value;
            }
        }

        private ulong _IOWriteOperations = 0;
        public ulong IOWriteOperations
        {
            get
            {
                return _IOWriteOperations;
            }

            set
            {
                _IOWriteOperations = value;
            }
        }

        /// <summary>
        /// The flag and DelegateControllers are stored apart. Delegate can be true while the list
        /// is null, or false while the list has entries; the class does not reconcile them.
        /// </summary>
        private bool _Delegate = false;
        public bool Delegate
        {
            get
            {
                return _Delegate;
            }

            set
            {
                _Delegate = value;
            }
        }

        private string[] _DelegateControllers = null;
        public string[] DelegateControllers
        {
            get
            {
                return _DelegateControllers;
            }

            set
            {
                _DelegateControllers = value;
            }
        }

        private bool _CPUAccounting = false;
        public bool CPUAccounting
        {
            get
            {
                return _CPUAccounting;
            }

            set
            {
                _CPUAccounting = value;
            }
        }

        private ulong _CPUWeight = 0;
        public ulong CPUWeight
        {
            get
            {
                return _CPUWeight;
            }

            set
            {
                _CPUWeight = value;
            }
        }

        private ulong _StartupCPUWeight = 0;
        public ulong StartupCPUWeight
        {
            get
            {
                return _StartupCPUWeight;
            }

            set
            {
                _StartupCPUWeight = value;
            }
        }

        /// <summary>
        /// Held alongside CPUWeight as a separate ulong. Neither value is derived from the other,
        /// so a caller wanting one effective figure must choose between them itself.
        /// </summary>
        private ulong _CPUShares = 0;
        public ulong CPUShares
        {
            get
            {
                return _CPUShares;
            }

            set
            {
                _CPUShares = value;
            }
        }

        private ulong _StartupCPUShares = 0;
        public ulong StartupCPUShares
        {
            get
            {
                return _StartupCPUShares;
            }

            set
            {
                _StartupCPUShares = value;
            }
        }

        /// <summary>
        /// Quota and period are independent ulongs. No ratio or percentage is computed here, so
        /// dividing by a period of 0 is the caller's concern.
        /// </summary>
        private ulong _CPUQuotaPerSecUSec = 0;
        public ulong CPUQuotaPerSecUSec
        {
            get
            {
                return _CPUQuotaPerSecUSec;
            }

            set
            {
                _CPUQuotaPerSecUSec = value;
            }
        }

        private ulong _CPUQuotaPeriodUSec = 0;
        public ulong CPUQuotaPeriodUSec
        {
            get
            {
                return _CPUQuotaPeriodUSec;
            }

            set
            {
                _CPUQuotaPeriodUSec = value;
            }
        }

        /// <summary>
        /// Same raw byte array handling as EffectiveCPUs. The startup variant below is a separate
        /// array and may be null while this one is set.
        /// </summary>
        private byte[] _AllowedCPUs = null;
        public byte[] AllowedCPUs
        {
            get
            {
                return _AllowedCPUs;
            }

            set
            {
                _AllowedCPUs = value;
            }
        }

        private byte[] _StartupAllowedCPUs = null;
        public byte[] StartupAllowedCPUs
        {
            get
            {
                return _StartupAllowedCPUs;
            }

            set
            {
                _StartupAllowedCPUs = value;
            }
        }

        private byte[] _AllowedMemoryNodes = null;
        public byte[] AllowedMemoryNodes
        {
            get
            {
                return _AllowedMemoryNodes;
            }

            set
            {
                _AllowedMemoryNodes = value;
            }
        }

        private byte[] _StartupAllowedMemoryNodes = null;
        public byte[] StartupAllowedMemoryNodes
        {
            get
            {
                return _StartupAllowedMemoryNodes;
            }

            set
            {
                _StartupAllowedMemoryNodes = value;
            }
        }

        private bool _IOAccounting = false;
        public bool IOAccounting
        {
            get
            {
                return _IOAccounting;
            }

            set
            {
                _IOAccounting = value;
            }
        }

        private ulong _IOWeight = 0;
        public ulong IOWeight
        {
            get
            {
                return _IOWeight;
            }

            set
            {
                _IOWeight = value;
            }
        }

        private ulong _StartupIOWeight = 0;
        public ulong StartupIOWeight
        {
            get
            {
                return _StartupIOWeight;
            }

            set
            {
                _StartupIOWeight = value;
            }
        }

        /// <summary>
        /// Each entry pairs a string with a number as an unnamed tuple. Two entries with the same
        /// string are both kept, since the array is stored as given with no lookup or merge.
        /// </summary>
        private (string, ulong)[] _IODeviceWeight = null;
        public (string, ulong)[] IODeviceWeight
        {
            get
            {
                return _IODeviceWeight;
            }

            set
            {
                _IODeviceWeight = value;
            }
        }

        /// <summary>
        /// Same (string, ulong)[] shape and as-given storage as IODeviceWeight, as are the other IO
        /// limit arrays that follow.
        /// </summary>
        private (string, ulong)[] _IOReadBandwidthMax = null;
        public (string, ulong)[] IOReadBandwidthMax
        {
            get
            {
                return _IOReadBandwidthMax;
            }

            set
            {
                _IOReadBandwidthMax = value;
            }
        }

        private (string, ulong)[] _IOWriteBandwidthMax = null;
        public (string, ulong)[] IOWriteBandwidthMax
        {
            get
            {
                return _IOWriteBandwidthMax;
            }

            set
            {
                _IOWriteBandwidthMax = value;
            }
        }

        private (string, ulong)[] _IOReadIOPSMax = null;
        public (string, ulong)[] IOReadIOPSMax
        {
            get
            {
                return _IOReadIOPSMax;
            }

            set
            {
                _IOReadIOPSMax = value;
            }
        }

        private (string, ulong)[] _IOWriteIOPSMax = null;
        public (string, ulong)[] IOWriteIOPSMax
        {
            get
            {
                return _IOWriteIOPSMax;
            }

            set
            {
                _IOWriteIOPSMax = value;
            }
        }

        private (string, ulong)[] _IODeviceLatencyTargetUSec = null;
        public (string, ulong)[] IODeviceLatencyTargetUSec
        {
            get
            {
                return _IODeviceLatencyTargetUSec;
            }

            set
            {
                _IODeviceLatencyTargetUSec = value;
            }
        }

        /// <summary>
        /// Fields in this group are kept next to the IO fields above, with no value copied or
        /// converted between the two groups.
        /// </summary>
        private bool _BlockIOAccounting = false;
        public bool BlockIOAccounting
        {
            get
            {
                return _BlockIOAccounting;
            }

            set
            {
                _BlockIOAccounting = value;
            }
        }

        private ulong _BlockIOWeight = 0;
        public ulong BlockIOWeight
        {
            get
            {
                return _BlockIOWeight;
            }

            set
            {
                _BlockIOWeight = value;
            }
        }

        private ulong _StartupBlockIOWeight = 0;
        public ulong StartupBlockIOWeight
        {
            get
            {
                return _StartupBlockIOWeight;
            }

            set
            {
                _StartupBlockIOWeight = value;
            }
        }

        private (string, ulong)[] _BlockIODeviceWeight = null;
        public (string, ulong)[] BlockIODeviceWeight
        {
            get
            {
                return _BlockIODeviceWeight;
            }

            set
            {
                _BlockIODeviceWeight = value;
            }
        }

        private (string, ulong)[] _BlockIOReadBandwidth = null;
        public (string, ulong)[] BlockIOReadBandwidth
        {
            get
            {
                return _BlockIOReadBandwidth;
            }

            set
            {
                _BlockIOReadBandwidth = value;
            }
        }

        private (string, ulong)[] _BlockIOWriteBandwidth = null;
        public (string, ulong)[] BlockIOWriteBandwidth
        {
            get
            {
                return _BlockIOWriteBandwidth;
            }

            set
            {
                _BlockIOWriteBandwidth = value;
            }
        }

        /// <summary>
        /// The memory limit fields below are plain ulongs with no ordering enforced, so their
        /// relative sizes are whatever was assigned.
        /// </summary>
        private bool _MemoryAccounting = false;
        public bool MemoryAccounting
        {
            get
            {
                return _MemoryAccounting;
            }

            set
            {
                _MemoryAccounting = value;
            }
        }

        private ulong _DefaultMemoryLow = 0;
        public ulong DefaultMemoryLow
        {
            get
            {
                return _DefaultMemoryLow;
            }

            set
            {
                _DefaultMemoryLow = value;
            }
        }

        private ulong _DefaultMemoryMin = 0;
        public ulong DefaultMemoryMin
        {
            get
            {
                return _DefaultMemoryMin;
            }

            set
            {
                _DefaultMemoryMin = value;
            }
        }

        private ulong _MemoryMin = 0;
        public ulong MemoryMin
        {
            get
            {
                return _MemoryMin;
            }

            set
            {
                _MemoryMin = value;
            }
        }

        private ulong _MemoryLow = 0;
        public ulong MemoryLow
        {
            get
            {
                return _MemoryLow;
            }

            set
            {
                _MemoryLow = value;
            }
        }

        private ulong _MemoryHigh = 0;
        public ulong MemoryHigh
        {
            get
            {
                return _MemoryHigh;
            }

            set
            {
                _MemoryHigh = value;
            }
        }

        private ulong _MemoryMax = 0;
        public ulong MemoryMax
        {
            get
            {
                return _MemoryMax;
            }

            set
            {
                _MemoryMax = value;
            }
        }

        private ulong _MemorySwapMax = 0;
        public ulong MemorySwapMax
        {
            get
            {
                return _MemorySwapMax;
            }

            set
            {
                _MemorySwapMax = value;
            }
        }

        private ulong _MemoryLimit = 0;
        public ulong MemoryLimit
        {
            get
            {
                return _MemoryLimit;
            }

            set
            {
                _MemoryLimit = value;
            }
        }

        private string _DevicePolicy = null;
        public string DevicePolicy
        {
            get
            {
                return _DevicePolicy;
            }

            set
            {
                _DevicePolicy = value;
            }
        }

        /// <summary>
        /// Entries are pairs of strings kept in the given order, with duplicates left in place and
        /// neither part parsed.
        /// </summary>
        private (string, string)[] _DeviceAllow = null;
        public (string, string)[] DeviceAllow
        {
            get
            {
                return _DeviceAllow;
            }

            set
            {
                _DeviceAllow = value;
            }
        }

        private bool _TasksAccounting = false;
        public bool TasksAccounting
        {
            get
            {
                return _TasksAccounting;
            }

            set
            {
                _TasksAccounting = value;
            }
        }

        /// <summary>
        /// Stored as a raw ulong with no cap check against TasksCurrent. A current count above this
        /// value is accepted as is.
        /// </summary>
        private ulong _TasksMax = 0;
        public ulong TasksMax
        {
            get
            {
                return _TasksMax;
            }

            set
            {
                _TasksMax = value;
            }
        }

        private bool _IPAccounting = false;
        public bool IPAccounting
        {
            get
            {
                return _IPAccounting;
            }

            set
            {
                _IPAccounting = value;
            }
        }

        /// <summary>
        /// Each entry is a three-part tuple holding a byte array. The outer array and every inner
        /// byte array are stored by reference, so changing an inner array after assignment changes
        /// the entry seen here.
        /// </summary>
        private (int, byte[], uint)[] _IPAddressAllow = null;
        public (int, byte[], uint)[] IPAddressAllow
        {
            get
            {
                return _IPAddressAllow;
            }

            set
            {
                _IPAddressAllow = value;
            }
        }

        /// <summary>
        /// Kept separate from IPAddressAllow. Nothing here checks an address against both lists, so
        /// the caller must handle any overlap.
        /// </summary>
        private (int, byte[], uint)[] _IPAddressDeny = null;
        public (int, byte[], uint)[] IPAddressDeny
        {
            get
            {
                return _IPAddressDeny;
            }

            set
            {
                _IPAddressDeny = value;
            }
        }

        private string[] _IPIngressFilterPath = null;
        public string[] IPIngressFilterPath
        {
            get
            {
                return _IPIngressFilterPath;
            }

            set
            {
                _IPIngressFilterPath = value;
            }
        }

        private string[] _IPEgressFilterPath = null;
        public string[] IPEgressFilterPath
        {
            get
            {
                return _IPEgressFilterPath;
            }

            set
            {
                _IPEgressFilterPath = value;
            }
        }

        private string[] _DisableControllers = null;
        public string[] DisableControllers
        {
            get
            {
                return _DisableControllers;
            }

            set
            {
                _DisableControllers = value;
            }
        }

        private string _ManagedOOMSwap = null;
        public string ManagedOOMSwap
        {
            get
            {
                return _ManagedOOMSwap;
            }

            set
            {
                _ManagedOOMSwap = value;
            }
        }

        private string _ManagedOOMMemoryPressure = null;
        public string ManagedOOMMemoryPressure
        {
            get
            {
                return _ManagedOOMMemoryPressure;
            }

            set
            {
                _ManagedOOMMemoryPressure = value;
            }
        }

        /// <summary>
        /// A uint, unlike most numeric fields in this class, which are ulong. Storing a ulong here
        /// needs an explicit cast, and in an unchecked context that cast drops the high bits.
        /// </summary>
        private uint _ManagedOOMMemoryPressureLimit = 0;
        public uint ManagedOOMMemoryPressureLimit
        {
            get
            {
                return _ManagedOOMMemoryPressureLimit;
            }

            set
            {
                _ManagedOOMMemoryPressureLimit = value;
            }
        }

        private string _ManagedOOMPreference = null;
        public string ManagedOOMPreference
        {
            get
            {
                return _ManagedOOMPreference;
            }

            set
            {
                _ManagedOOMPreference = value;
            }
        }

        /// <summary>
        /// String pairs held as given. Neither element is validated or looked up when set.
        /// </summary>
        private (string, string)[] _BPFProgram = null;
        public (string, string)[] BPFProgram
        {
            get
            {
                return _BPFProgram;
            }

            set
            {
                _BPFProgram = value;
            }
        }

        /// <summary>
        /// Four-part entries whose last two parts are ushort, so each can hold only 0 to 65535. A
        /// wider value has to be narrowed by the caller before it can be stored.
        /// </summary>
        private (int, int, ushort, ushort)[] _SocketBindAllow = null;
        public (int, int, ushort, ushort)[] SocketBindAllow
        {
            get
            {
                return _SocketBindAllow;
            }

            set
            {
                _SocketBindAllow = value;
            }
        }

        private (int, int, ushort, ushort)[] _SocketBindDeny = null;
        public (int, int, ushort, ushort)[] SocketBindDeny
        {
            get
            {
                return _SocketBindDeny;
            }

            set
            {
                _SocketBindDeny = value;
            }
        }

        /// <summary>
        /// A single tuple, not an array, initialised to (false, null). Being a value type, the
        /// getter hands back a copy of the pair, but the string[] inside is still shared by
        /// reference. Item2 stays null until a setter supplies an array.
        /// </summary>
        private (bool, string[]) _RestrictNetworkInterfaces = (false, null);
        public (bool, string[]) RestrictNetworkInterfaces
        {
            get
            {
                return _RestrictNetworkInterfaces;
            }

            set
            {
                _RestrictNetworkInterfaces = value;
            }
        }

        private string _KillMode = null;
        public string KillMode
        {
            get
            {
                return _KillMode;
            }

            set
            {
                _KillMode = value;
            }
        }

        /// <summary>
        /// Signal values are plain ints defaulting to 0, and none of the int signal fields below is
        /// checked against any valid range.
        /// </summary>
        private int _KillSignal = 0;
        public int KillSignal
        {
            get
            {
                return _KillSignal;
            }

            set
            {
                _KillSignal = value;
            }
        }

        private int _RestartKillSignal = 0;
        public int RestartKillSignal
        {
            get
            {
                return _RestartKillSignal;
            }

            set
            {
                _RestartKillSignal = value;
            }
        }

        private int _FinalKillSignal = 0;
        public int FinalKillSignal
        {
            get
            {
                return _FinalKillSignal;
            }

            set
            {
                _FinalKillSignal = value;
            }
        }

        /// <summary>
        /// The two send flags are independent booleans. Setting one has no effect on the other or
        /// on the signal numbers above.
        /// </summary>
        private bool _SendSIGKILL = false;
        public bool SendSIGKILL
        {
            get
            {
                return _SendSIGKILL;
            }

            set
            {
                _SendSIGKILL = value;
            }
        }

        private bool _SendSIGHUP = false;
        public bool SendSIGHUP
        {
            get
            {
                return _SendSIGHUP;
            }

            set
            {
                _SendSIGHUP = value;
            }
        }

        /// <summary>
        /// Last scope property, with the same int handling and 0 default as KillSignal.
        /// </summary>
        private int _WatchdogSignal = 0;
        public int WatchdogSignal
        {
            get
            {
                return _WatchdogSignal;
            }

            set
            {
                _WatchdogSignal = value;
            }
        }
    }

    /// <summary>
    /// Each method is a one-line forward: it calls GetAsync on the ITimer receiver with a literal
    /// property name and a type argument, and returns that task directly. The method itself adds no
    /// awaiting, caching or error handling. The literals match the TimerProperties member names
    /// exactly, and each type argument matches the field type there.
    /// </summary>
    internal static class TimerExtensions
    {
        /// <summary>
        /// Reading several properties this way makes one GetAsync call per property, so the values
        /// come from separate requests rather than one combined read.
        /// </summary>
        public static Task<string> GetUnitAsync(this ITimer o) => o.GetAsync<string>("Unit");
        /// <summary>
        /// The type argument repeats the tuple array type of TimerProperties.TimersMonotonic.
        /// Changing the element order in one place but not the other makes the two disagree.
        /// </summary>
        public static Task<(string, ulong, ulong)[]> GetTimersMonotonicAsync(this ITimer o) => o.GetAsync<(string, ulong, ulong)[]>("TimersMonotonic");
        public static Task<(string, string, ulong)[]> GetTimersCalendarAsync(this ITimer o) => o.GetAsync<(string, string, ulong)[]>("TimersCalendar");
        public static Task<bool> GetOnClockChangeAsync(this ITimer o) => o.GetAsync<bool>("OnClockChange");
        public static Task<bool> GetOnTimezoneChangeAsync(this ITimer o) => o.GetAsync<bool>("OnTimezoneChange");
        /// <summary>
        /// Returns the raw ulong. A caller turning it into a DateTime or TimeSpan must choose the
        /// unit itself, since nothing here converts it.
        /// </summary>
        public static Task<ulong> GetNextElapseUSecRealtimeAsync(this ITimer o) => o.GetAsync<ulong>("NextElapseUSecRealtime");
        public static Task<ulong> GetNextElapseUSecMonotonicAsync(this ITimer o) => o.GetAsync<ulong>("NextElapseUSecMonotonic");
        public static Task<ulong> GetLastTriggerUSecAsync(this ITimer o) => o.GetAsync<ulong>("LastTriggerUSec");
        public static Task<ulong> GetLastTriggerUSecMonotonicAsync(this ITimer o) => o.GetAsync<ulong>("LastTriggerUSecMonotonic");
        /// <summary>
        /// Shares its name with AutomountExtensions.GetResultAsync. The receiver type, ITimer here
        /// and IAutomount there, picks which method an extension call binds to.
        /// </summary>
        public static Task<string> GetResultAsync(this ITimer o) => o.GetAsync<string>("Result");
        public static Task<ulong> GetAccuracyUSecAsync(this ITimer o) => o.GetAsync<ulong>("AccuracyUSec");
        public static Task<ulong> GetRandomizedDelayUSecAsync(this ITimer o) => o.GetAsync<ulong>("RandomizedDelayUSec");
        public static Task<bool> GetFixedRandomDelayAsync(this ITimer o) => o.GetAsync<bool>("FixedRandomDelay");
        public static Task<bool> GetPersistentAsync(this ITimer o) => o.GetAsync<bool>("Persistent");
        public static Task<bool> GetWakeSystemAsync(this ITimer o) => o.GetAsync<bool>("WakeSystem");
        public static Task<bool> GetRemainAfterElapseAsync(this ITimer o) => o.GetAsync<bool>("RemainAfterElapse");
    }

    /// <summary>
    /// The same forwarding pattern covers the five automount properties. The name literals and type
    /// arguments mirror AutomountProperties member for member.
    /// </summary>
    internal static class AutomountExtensions
    {
        public static Task<string> GetWhereAsync(this IAutomount o) => o.GetAsync<string>("Where");
        public static Task<string> GetExtraOptionsAsync(this IAutomount o) => o.GetAsync<string>("ExtraOptions");
        /// <summary>
        /// Uses uint to match AutomountProperties.DirectoryMode. Changing either type without the
        /// other would make the two report the same property differently.
        /// </summary>
        public static Task<uint> GetDirectoryModeAsync(this IAutomount o) => o.GetAsync<uint>("DirectoryMode");
        public static Task<string> GetResultAsync(this IAutomount o) => o.GetAsync<string>("Result");
        /// <summary>
        /// Like the others, this passes its literal name unchanged, so a misspelt literal would
        /// request a different property name rather than fail when compiled.
        /// </summary>
        public static Task<ulong> GetTimeoutIdleUSecAsync(this IAutomount o) => o.GetAsync<ulong>("TimeoutIdleUSec");
    }
}
