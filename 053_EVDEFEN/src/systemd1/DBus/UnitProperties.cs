/*
 * Holds one snapshot of a systemd unit's D-Bus properties as a flat bag of settable values, shaped
 * so Tmds.DBus can fill it from, or write it to, a string-keyed variant dictionary. Each public
 * property is a plain get/set pair over a private backing field, with no validation, conversion or
 * change notification, so whatever the marshaller or a caller stores is returned unchanged. Only
 * Id and Description replace a null field with an empty string on read. Every other
 * reference-typed member reads back null until set, and every numeric or boolean member reads back
 * its type's default. No member depends on another, so properties may be assigned in any order.
 */
namespace systemd1.DBus;
using Tmds.DBus;

/// <summary>
/// Tmds.DBus marshals a class with this attribute as a D-Bus dictionary of string keys to variants,
/// pairing entries with members by name, so renaming a property changes which key it maps to. The
/// class has no access modifier, so it is internal to its assembly.
/// </summary>
[DictionaryAttribute]
class UnitProperties
{
    private string _Id = null;
    public string Id
    {
        get {
            // The empty-string fallback lets callers compare or format Id without a null check.
            // The field itself still holds null, so this getter cannot tell "never set" apart from
            // an explicit empty value.
            return _Id ?? "";
        }
        set {
            _Id = (value);
        }
    }
    /// <summary>
    /// Like every array member here, the setter keeps the caller's array instance rather than a
    /// copy. Changing that array's elements later therefore changes what this property returns, and
    /// an unset array reads as null rather than as an empty array.
    /// </summary>
    private string[] _Names = null;
    public string[] Names
    {
        get {
            return _Names;
        }
        set {
            _Names = (value);
        }
    }
    private string _Following = null;
    public string Following
    {
        get {
            return _Following;
        }
        set {
            _Following = (value);
        }
    }
    /// <summary>
    /// This and the following string-array members, down to RequiresMountsFor, are independent
    /// lists with no ordering, duplicate or emptiness checks. Guard with a null check (or `??
    /// Array.Empty&lt;string&gt;()`) before iterating, because an unset list throws on foreach.
    /// </summary>
    private string[] _Requires = null;
    public string[] Requires
    {
        get {
            return _Requires;
        }
        set {
            _Requires = (value);
        }
    }
    private string[] _Requisite = null;
    public string[] Requisite
    {
        get {
            return _Requisite;
        }
        set {
            _Requisite = (value);
        }
    }
    private string[] _Wants = null;
    public string[] Wants
    {
        get {
            return _Wants;
        }
        set {
            _Wants = (value);
        }
    }
    private string[] _BindsTo = null;
    public string[] BindsTo
    {
        get {
            return _BindsTo;
        }
        set {
            _BindsTo = (value);
        }
    }
    private string[] _PartOf = null;
    public string[] PartOf
    {
        get {
            return _PartOf;
        }
        set {
            _PartOf = (value);
        }
    }
    private string[] _Upholds = null;
    public string[] Upholds
    {
        get {
            return _Upholds;
        }
        set {
            _Upholds = (value);
        }
    }
    /// <summary>
    /// Reverse lists such as RequiredBy are stored separately from their forward counterparts such
    /// as Requires. Nothing here keeps the two directions consistent, so setting one never updates
    /// the other.
    /// </summary>
    private string[] _RequiredBy = null;
    public string[] RequiredBy
    {
        get {
            return _RequiredBy;
        }
        set {
            _RequiredBy = (value);
        }
    }
    private string[] _RequisiteOf = null;
    public string[] RequisiteOf
    {
        get {
            return _RequisiteOf;
        }
        set {
            _RequisiteOf = (value);
        }
    }
    private string[] _WantedBy = null;
    public string[] WantedBy
    {
        get {
            return _WantedBy;
        }
        set {
            _WantedBy = (value);
        }
    }
    private string[] _BoundBy = null;
    public string[] BoundBy
    {
        get {
            return _BoundBy;
        }
        set {
            _BoundBy = (value);
        }
    }
    private string[] _UpheldBy = null;
    public string[] UpheldBy
    {
        get {
            return _UpheldBy;
        }
        set {
            _UpheldBy = (value);
        }
    }
    private string[] _ConsistsOf = null;
    public string[] ConsistsOf
    {
        get {
            return _ConsistsOf;
        }
        set {
            _ConsistsOf = (value);
        }
    }
    private string[] _Conflicts = null;
    public string[] Conflicts
    {
        get {
            return _Conflicts;
        }
        set {
            _Conflicts = (value);
        }
    }
    private string[] _ConflictedBy = null;
    public string[] ConflictedBy
    {
        get {
            return _ConflictedBy;
        }
        set {
            _ConflictedBy = (value);
        }
    }
    /// <summary>
    /// Before and After are held as separate arrays, and nothing here stops a name from appearing
    /// in both. Any ordering logic built on them must handle that itself.
    /// </summary>
    private string[] _Before = null;
    public string[] Before
    {
        get {
            return _Before;
        }
        set {
            _Before = (value);
        }
    }
    private string[] _After = null;
    public string[] After
    {
        get {
            return _After;
        }
        set {
            _After = (value);
        }
    }
    private string[] _OnSuccess = null;
    public string[] OnSuccess
    {
        get {
            return _OnSuccess;
        }
        set {
            _OnSuccess = (value);
        }
    }
    private string[] _OnSuccessOf = null;
    public string[] OnSuccessOf
    {
        get {
            return _OnSuccessOf;
        }
        set {
            _OnSuccessOf = (value);
        }
    }
    private string[] _OnFailure = null;
    public string[] OnFailure
    {
        get {
            return _OnFailure;
        }
        set {
            _OnFailure = (value);
        }
    }
    private string[] _OnFailureOf = null;
    public string[] OnFailureOf
    {
        get {
            return _OnFailureOf;
        }
        set {
            _OnFailureOf = (value);
        }
    }
    private string[] _Triggers = null;
    public string[] Triggers
    {
        get {
            return _Triggers;
        }
        set {
            _Triggers = (value);
        }
    }
    private string[] _TriggeredBy = null;
    public string[] TriggeredBy
    {
        get {
            return _TriggeredBy;
        }
        set {
            _TriggeredBy = (value);
        }
    }
    private string[] _PropagatesReloadTo = null;
    public string[] PropagatesReloadTo
    {
        get {
            return _PropagatesReloadTo;
        }
        set {
            _PropagatesReloadTo = (value);
        }
    }
    private string[] _ReloadPropagatedFrom = null;
    public string[] ReloadPropagatedFrom
    {
        get {
            return _ReloadPropagatedFrom;
        }
        set {
            _ReloadPropagatedFrom = (value);
        }
    }
    private string[] _PropagatesStopTo = null;
    public string[] PropagatesStopTo
    {
        get {
            return _PropagatesStopTo;
        }
        set {
            _PropagatesStopTo = (value);
        }
    }
    private string[] _StopPropagatedFrom = null;
    public string[] StopPropagatedFrom
    {
        get {
            return _StopPropagatedFrom;
        }
        set {
            _StopPropagatedFrom = (value);
        }
    }
    private string[] _JoinsNamespaceOf = null;
    public string[] JoinsNamespaceOf
    {
        get {
            return _JoinsNamespaceOf;
        }
        set {
            _JoinsNamespaceOf = (value);
        }
    }
    private string[] _SliceOf = null;
    public string[] SliceOf
    {
        get {
            return _SliceOf;
        }
        set {
            _SliceOf = (value);
        }
    }
    private string[] _RequiresMountsFor = null;
    public string[] RequiresMountsFor
    {
        get {
            return _RequiresMountsFor;
        }
        set {
            _RequiresMountsFor = (value);
        }
    }
    private string[] _Documentation = null;
    public string[] Documentation
    {
        get {
            return _Documentation;
        }
        set {
            _Documentation = (value);
        }
    }
    private string _Description = null;
    public string Description
    {
        get {
            // Description is the second and last member with an empty-string fallback. Code that
            // formats it can skip null handling, but the same check on neighbouring strings such
            // as LoadState would fail.
            return _Description ?? "";
        }
        set {
            _Description = (value);
        }
    }
    private string _AccessSELinuxContext = null;
    public string AccessSELinuxContext
    {
        get {
            return _AccessSELinuxContext;
        }
        set {
            _AccessSELinuxContext = (value);
        }
    }
    /// <summary>
    /// State strings read as null until set. For example, `LoadState == "loaded"` simply returns
    /// false when unset, while `LoadState.Equals("loaded")` throws NullReferenceException, so
    /// prefer the operator or string.Equals.
    /// </summary>
    private string _LoadState = null;
    public string LoadState
    {
        get {
            return _LoadState;
        }
        set {
            _LoadState = (value);
        }
    }
    private string _ActiveState = null;
    public string ActiveState
    {
        get {
            return _ActiveState;
        }
        set {
            _ActiveState = (value);
        }
    }
    private string _FreezerState = null;
    public string FreezerState
    {
        get {
            return _FreezerState;
        }
        set {
            _FreezerState = (value);
        }
    }
    private string _SubState = null;
    public string SubState
    {
        get {
            return _SubState;
        }
        set {
            _SubState = (value);
        }
    }
    private string _FragmentPath = null;
    public string FragmentPath
    {
        get {
            return _FragmentPath;
        }
        set {
            _FragmentPath = (value);
        }
    }
    private string _SourcePath = null;
    public string SourcePath
    {
        get {
            return _SourcePath;
        }
        set {
            _SourcePath = (value);
        }
    }
    /// <summary>
    /// DropInPaths is an array alongside the single-string FragmentPath and SourcePath. Treat a
    /// null array and an empty array as distinct states when testing Length.
    /// </summary>
    private string[] _DropInPaths = null;
    public string[] DropInPaths
    {
        get {
            return _DropInPaths;
        }
        set {
            _DropInPaths = (value);
        }
    }
    private string _UnitFileState = null;
    public string UnitFileState
    {
        get {
            return _UnitFileState;
        }
        set {
            _UnitFileState = (value);
        }
    }
    private string _UnitFilePreset = null;
    public string UnitFilePreset
    {
        get {
            return _UnitFilePreset;
        }
        set {
            _UnitFilePreset = (value);
        }
    }
    /// <summary>
    /// Timestamps come in pairs, each value with a Monotonic counterpart, and both default to 0. A
    /// read of 0 therefore cannot be told apart from a value never received or one the sender
    /// reported as 0. Being ulong, they never hold a negative value.
    /// </summary>
    private ulong _StateChangeTimestamp = 0;
    public ulong StateChangeTimestamp
    {
        get {
            return _StateChangeTimestamp;
        }
        set {
            _StateChangeTimestamp = (value);
        }
    }
    private ulong _StateChangeTimestampMonotonic = 0;
    public ulong StateChangeTimestampMonotonic
    {
        get {
            return _StateChangeTimestampMonotonic;
        }
        set {
            _StateChangeTimestampMonotonic = (value);
        }
    }
    private ulong _InactiveExitTimestamp = 0;
    public ulong InactiveExitTimestamp
    {
        get {
            return _InactiveExitTimestamp;
        }
        set {
            _InactiveExitTimestamp = (value);
        }
    }
    private ulong _InactiveExitTimestampMonotonic = 0;
    public ulong InactiveExitTimestampMonotonic
    {
        get {
            return _InactiveExitTimestampMonotonic;
        }
        set {
            _InactiveExitTimestampMonotonic = (value);
        }
    }
    private ulong _ActiveEnterTimestamp = 0;
    public ulong ActiveEnterTimestamp
    {
        get {
            return _ActiveEnterTimestamp;
        }
        set {
            _ActiveEnterTimestamp = (value);
        }
    }
    private ulong _ActiveEnterTimestampMonotonic = 0;
    public ulong ActiveEnterTimestampMonotonic
    {
        get {
            return _ActiveEnterTimestampMonotonic;
        }
        set {
            _ActiveEnterTimestampMonotonic = (value);
        }
    }
    private ulong _ActiveExitTimestamp = 0;
    public ulong ActiveExitTimestamp
    {
        get {
            return _ActiveExitTimestamp;
        }
        set {
            _ActiveExitTimestamp = (value);
        }
    }
    private ulong _ActiveExitTimestampMonotonic = 0;
    public ulong ActiveExitTimestampMonotonic
    {
        get {
            return _ActiveExitTimestampMonotonic;
        }
        set {
            _ActiveExitTimestampMonotonic = (value);
        }
    }
    private ulong _InactiveEnterTimestamp = 0;
    public ulong InactiveEnterTimestamp
    {
        get {
            return _InactiveEnterTimestamp;
        }
        set {
            _InactiveEnterTimestamp = (value);
        }
    }
    private ulong _InactiveEnterTimestampMonotonic = 0;
    public ulong InactiveEnterTimestampMonotonic
    {
        get {
            return _InactiveEnterTimestampMonotonic;
        }
        set {
            _InactiveEnterTimestampMonotonic = (value);
        }
    }
    /// <summary>
    /// Capability flags default to false. An unreceived flag therefore reads the same as an
    /// explicit false, and code that needs to know whether the key was present cannot learn that
    /// from this member.
    /// </summary>
    private bool _CanStart = (false);
    public bool CanStart
    {
        get {
            return _CanStart;
        }
        set {
            _CanStart = (value);
        }
    }
    private bool _CanStop = (false);
    public bool CanStop
    {
        get {
            return _CanStop;
        }
        set {
            _CanStop = (value);
        }
    }
    private bool _CanReload = (false);
    public bool CanReload
    {
        get {
            return _CanReload;
        }
        set {
            _CanReload = (value);
        }
    }
    private bool _CanIsolate = (false);
    public bool CanIsolate
    {
        get {
            return _CanIsolate;
        }
        set {
            _CanIsolate = (value);
        }
    }
    /// <summary>
    /// Unlike the surrounding Can* booleans, CanClean holds a list of strings. It reads as null
    /// when unset, so test it with `CanClean?.Length &gt; 0` rather than as a flag.
    /// </summary>
    private string[] _CanClean = null;
    public string[] CanClean
    {
        get {
            return _CanClean;
        }
        set {
            _CanClean = (value);
        }
    }
    private bool _CanFreeze = (false);
    public bool CanFreeze
    {
        get {
            return _CanFreeze;
        }
        set {
            _CanFreeze = (value);
        }
    }
    /// <summary>
    /// `new ()` on a value tuple gives its default, so Job starts with Item1 at 0 and Item2 at
    /// ObjectPath's default. Because the getter returns a copy, `props.Job.Item1 = 5` does not
    /// compile. To change one element, read the tuple, change the local copy and assign it back.
    /// </summary>
    private (uint,ObjectPath) _Job = new ();
    public (uint,ObjectPath) Job
    {
        get {
            return _Job;
        }
        set {
            _Job = (value);
        }
    }
    private bool _StopWhenUnneeded = (false);
    public bool StopWhenUnneeded
    {
        get {
            return _StopWhenUnneeded;
        }
        set {
            _StopWhenUnneeded = (value);
        }
    }
    /// <summary>
    /// The Refuse*, AllowIsolate and DefaultDependencies flags share the false default. Nothing
    /// here relates them to CanStart, CanStop or CanIsolate, so a caller deciding whether an action
    /// is allowed must combine them itself.
    /// </summary>
    private bool _RefuseManualStart = (false);
    public bool RefuseManualStart
    {
        get {
            return _RefuseManualStart;
        }
        set {
            _RefuseManualStart = (value);
        }
    }
    private bool _RefuseManualStop = (false);
    public bool RefuseManualStop
    {
        get {
            return _RefuseManualStop;
        }
        set {
            _RefuseManualStop = (value);
        }
    }
    private bool _AllowIsolate = (false);
    public bool AllowIsolate
    {
        get {
            return _AllowIsolate;
        }
        set {
            _AllowIsolate = (value);
        }
    }
    private bool _DefaultDependencies = (false);
    public bool DefaultDependencies
    {
        get {
            return _DefaultDependencies;
        }
        set {
            _DefaultDependencies = (value);
        }
    }
    /// <summary>
    /// The job-mode strings are stored verbatim with no check against a known set. An unset value
    /// reads as null, not as any particular mode.
    /// </summary>
    private string _OnSuccessJobMode = null;
    public string OnSuccessJobMode
    {
        get {
            return _OnSuccessJobMode;
        }
        set {
            _OnSuccessJobMode = (value);
        }
    }
    private string _OnFailureJobMode = null;
    public string OnFailureJobMode
    {
        get {
            return _OnFailureJobMode;
        }
        set {
            _OnFailureJobMode = (value);
        }
    }
    private bool _IgnoreOnIsolate = (false);
    public bool IgnoreOnIsolate
    {
        get {
            return _IgnoreOnIsolate;
        }
        set {
            _IgnoreOnIsolate = (value);
        }
    }
    private bool _NeedDaemonReload = (false);
    public bool NeedDaemonReload
    {
        get {
            return _NeedDaemonReload;
        }
        set {
            _NeedDaemonReload = (value);
        }
    }
    /// <summary>
    /// Markers is another nullable string array with no deduplication. Callers testing for one
    /// marker should handle null before calling Contains.
    /// </summary>
    private string[] _Markers = null;
    public string[] Markers
    {
        get {
            return _Markers;
        }
        set {
            _Markers = (value);
        }
    }
    /// <summary>
    /// The USec suffix marks a microsecond count held as ulong. A default of 0 comes back both when
    /// the key was absent and when 0 was sent, so this class cannot separate "no timeout" from "not
    /// received".
    /// </summary>
    private ulong _JobTimeoutUSec = 0;
    public ulong JobTimeoutUSec
    {
        get {
            return _JobTimeoutUSec;
        }
        set {
            _JobTimeoutUSec = (value);
        }
    }
    private ulong _JobRunningTimeoutUSec = 0;
    public ulong JobRunningTimeoutUSec
    {
        get {
            return _JobRunningTimeoutUSec;
        }
        set {
            _JobRunningTimeoutUSec = (value);
        }
    }
    private string _JobTimeoutAction = null;
    public string JobTimeoutAction
    {
        get {
            return _JobTimeoutAction;
        }
        set {
            _JobTimeoutAction = (value);
        }
    }
    /// <summary>
    /// JobTimeoutRebootArgument and RebootArgument are independent strings. Setting one never fills
    /// the other.
    /// </summary>
    private string _JobTimeoutRebootArgument = null;
    public string JobTimeoutRebootArgument
    {
        get {
            return _JobTimeoutRebootArgument;
        }
        set {
            _JobTimeoutRebootArgument = (value);
        }
    }
    /// <summary>
    /// ConditionResult and AssertResult default to false, just as a failed check would. Pair them
    /// with ConditionTimestamp or AssertTimestamp being non-zero before treating false as a real
    /// result.
    /// </summary>
    private bool _ConditionResult = (false);
    public bool ConditionResult
    {
        get {
            return _ConditionResult;
        }
        set {
            _ConditionResult = (value);
        }
    }
    private bool _AssertResult = (false);
    public bool AssertResult
    {
        get {
            return _AssertResult;
        }
        set {
            _AssertResult = (value);
        }
    }
    private ulong _ConditionTimestamp = 0;
    public ulong ConditionTimestamp
    {
        get {
            return _ConditionTimestamp;
        }
        set {
            _ConditionTimestamp = (value);
        }
    }
    private ulong _ConditionTimestampMonotonic = 0;
    public ulong ConditionTimestampMonotonic
    {
        get {
            return _ConditionTimestampMonotonic;
        }
        set {
            _ConditionTimestampMonotonic = (value);
        }
    }
    private ulong _AssertTimestamp = 0;
    public ulong AssertTimestamp
    {
        get {
            return _AssertTimestamp;
        }
        set {
            _AssertTimestamp = (value);
        }
    }
    private ulong _AssertTimestampMonotonic = 0;
    public ulong AssertTimestampMonotonic
    {
        get {
            return _AssertTimestampMonotonic;
        }
        set {
            _AssertTimestampMonotonic = (value);
        }
    }
    /// <summary>
    /// Each entry is an unnamed five-element tuple, so code reads fields by position from Item1 to
    /// Item5. The element types map to the D-Bus structure signature (sbbsi), so reordering or
    /// retyping them changes what the marshaller expects. An unset array reads as null.
    /// </summary>
    private (string,bool,bool,string,int)[] _Conditions = null;
    public (string,bool,bool,string,int)[] Conditions
    {
        get {
            return _Conditions;
        }
        set {
            _Conditions = (value);
        }
    }
    /// <summary>
    /// Asserts uses the same tuple shape as Conditions, so any helper written for one can take the
    /// other. The two arrays are still stored and set independently.
    /// </summary>
    private (string,bool,bool,string,int)[] _Asserts = null;
    public (string,bool,bool,string,int)[] Asserts
    {
        get {
            return _Asserts;
        }
        set {
            _Asserts = (value);
        }
    }
    /// <summary>
    /// LoadError starts as a default tuple with both strings null. Callers must null-check each
    /// element rather than only the tuple, which is a value type and never null itself.
    /// </summary>
    private (string,string) _LoadError = new ();
    public (string,string) LoadError
    {
        get {
            return _LoadError;
        }
        set {
            _LoadError = (value);
        }
    }
    private bool _Transient = (false);
    public bool Transient
    {
        get {
            return _Transient;
        }
        set {
            _Transient = (value);
        }
    }
    private bool _Perpetual = (false);
    public bool Perpetual
    {
        get {
            return _Perpetual;
        }
        set {
            _Perpetual = (value);
        }
    }
    private ulong _StartLimitIntervalUSec = 0;
    public ulong StartLimitIntervalUSec
    {
        get {
            return _StartLimitIntervalUSec;
        }
        set {
            _StartLimitIntervalUSec = (value);
        }
    }
    /// <summary>
    /// StartLimitBurst is a 32-bit unsigned count, unlike the 64-bit interval before it. Mixing
    /// them in arithmetic promotes to ulong, and assigning a negative int needs an explicit cast.
    /// </summary>
    private uint _StartLimitBurst = (0);
    public uint StartLimitBurst
    {
        get {
            return _StartLimitBurst;
        }
        set {
            _StartLimitBurst = (value);
        }
    }
    private string _StartLimitAction = null;
    public string StartLimitAction
    {
        get {
            return _StartLimitAction;
        }
        set {
            _StartLimitAction = (value);
        }
    }
    private string _FailureAction = null;
    public string FailureAction
    {
        get {
            return _FailureAction;
        }
        set {
            _FailureAction = (value);
        }
    }
    /// <summary>
    /// Exit statuses are signed ints, so negative values can be stored. The default 0 is also an
    /// ordinary exit status, so an unset value reads exactly like a reported 0.
    /// </summary>
    private int _FailureActionExitStatus = (0);
    public int FailureActionExitStatus
    {
        get {
            return _FailureActionExitStatus;
        }
        set {
            _FailureActionExitStatus = (value);
        }
    }
    private string _SuccessAction = null;
    public string SuccessAction
    {
        get {
            return _SuccessAction;
        }
        set {
            _SuccessAction = (value);
        }
    }
    private int _SuccessActionExitStatus = (0);
    public int SuccessActionExitStatus
    {
        get {
            return _SuccessActionExitStatus;
        }
        set {
            _SuccessActionExitStatus = (value);
        }
    }
    private string _RebootArgument = null;
    public string RebootArgument
    {
        get {
            return _RebootArgument;
        }
        set {
            _RebootArgument = (value);
        }
    }
    /// <summary>
    /// InvocationID is kept as raw bytes with no length check and no parsing. To show it, convert
    /// it explicitly, for example with Convert.ToHexString, which yields two characters per byte.
    /// The stored array is the caller's own instance.
    /// </summary>
    private byte[] _InvocationID = null;
    public byte[] InvocationID
    {
        get {
            return _InvocationID;
        }
        set {
            _InvocationID = (value);
        }
    }
    /// <summary>
    /// CollectMode, like the other mode and action strings, is passed through unchecked and reads
    /// null when unset.
    /// </summary>
    private string _CollectMode = null;
    public string CollectMode
    {
        get {
            return _CollectMode;
        }
        set {
            _CollectMode = (value);
        }
    }
    private string[] _Refs = null;
    public string[] Refs
    {
        get {
            return _Refs;
        }
        set {
            _Refs = (value);
        }
    }
    /// <summary>
    /// ActivationDetails is a list of string pairs, not a dictionary, so looking up one key means a
    /// linear scan. Nothing here rejects duplicate keys, and a search that stops at the first match
    /// ignores any later pair with the same key.
    /// </summary>
    private (string,string)[] _ActivationDetails = null;
    public (string,string)[] ActivationDetails
    {
        get {
            return _ActivationDetails;
        }
        set {
            _ActivationDetails = (value);
        }
    }
}
