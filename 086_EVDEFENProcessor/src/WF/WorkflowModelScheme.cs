/*
 * Supports walking the paths through a workflow scheme and recording what holds along each path.
 * CheckData holds the scheme together with flags and values. Each copy gets its own dictionaries
 * while still pointing at the same stored objects. TraceCheckData adds the steps and exits walked
 * so far, the conditions assumed along the path, the callbacks registered by steps, and the last
 * wait-commit step. Its constructor copies all of these from the previous instance, so branches
 * that split from one path do not affect each other. TracedCondition groups conditions into
 * must-be and can-be sets and compares by a SHA-256 digest of their ids. TerminateStep ends a path
 * and fires the final-step callbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

public abstract class TerminateStep : Step
{
    protected TerminateStep()
        : base(Serilog.Log.ForContext<TerminateStep>())
    {
        Shape = StepShapeEnum.Ellipse;
    }

    /// <summary>
    /// A terminate step has no exits, so tracing cannot continue past it.
    /// </summary>
    protected override StepLink[] OnBuildExits() => Array.Empty<StepLink>();

    protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
    {
        base.OnTraceCheck(context, traceCheckData);

        // The assumed conditions are reset to an empty set before the final-step callbacks run, so
        // those callbacks receive an empty PossibleCondition.
        traceCheckData.PossibleCondition = new TracedCondition(null, null, null, null);
        traceCheckData.FinalStep(context, this, traceCheckData);
    }
}


public class CheckData
{
    public CheckData(Scheme scheme, Type[] possibleConditionTypes = null)
    {
        Scheme = scheme ?? throw new ArgumentNullException(nameof(scheme));
        PossibleConditionTypes = possibleConditionTypes;
    }

    public CheckData(CheckData previous)
    {
        // The dictionaries are copied so that SetFlag or SetValue on the new instance leaves the
        // previous one unchanged. The stored value objects themselves are shared.
        Values = new Dictionary<SchemeCheckVariableEnum, object>(previous.Values);
        Flags = new Dictionary<SchemeCheckFlagEnum, bool>(previous.Flags);
        // Passing on a CheckData without a scheme fails here rather than later during tracing.
        Scheme = previous.Scheme ?? throw new InvalidOperationException("Scheme is not set");
        PossibleConditionTypes = previous.PossibleConditionTypes;
    }

    public Dictionary<SchemeCheckVariableEnum, object> Values { get; } = new();
    public Dictionary<SchemeCheckFlagEnum, bool> Flags { get; } = new();
    public Scheme Scheme { get; }
    public Type[] PossibleConditionTypes { get; }

    public void SetFlag(SchemeCheckFlagEnum flag, bool value = true)
    {
        // Adds the flag or overwrites it; the result is the same as assigning through the indexer.
        var oldFlag = Flags.ContainsKey(flag);
        if (oldFlag)
            Flags[flag] = value;
        else
            Flags.Add(flag, value);
    }

    public bool Has(SchemeCheckFlagEnum flag)
    {
        // A flag that was never set counts as false.
        return Flags.ContainsKey(flag) && Flags[flag];
    }

    public void SetValue(SchemeCheckVariableEnum valueType, object value)
    {
        Values[valueType] = value;
    }

    public T GetValue<T>(SchemeCheckVariableEnum valueType, T defaultValue = default)
    {
        if (Values.TryGetValue(valueType, out var value))
        {
            // The value is cast directly, so a stored value of another type throws
            // InvalidCastException. A stored null unboxed to a non-nullable value type throws
            // NullReferenceException.
            return (T) value;
        }

        return defaultValue;
    }
}

public sealed class TraceCheckData : CheckData
{
    public delegate void CallbackOnStepCheckDelegate(DataContext context, Step currentStep, TraceCheckData traceCheckData);
    public delegate void CallbackOnFinalStepDelegate(DataContext context, Step finalStep, TraceCheckData traceCheckData);
    public class CallbackRegister
    {
        public CallbackRegister(Step owner, Type[] stepTypes, CallbackOnStepCheckDelegate checkDelegate, CallbackOnFinalStepDelegate finalStepDelegate)
        {
            Owner = owner;
            StepTypes = stepTypes;
            CheckDelegate = checkDelegate;
            FinalStepDelegate = finalStepDelegate;
        }

        public Step Owner { get; }
        public Type[] StepTypes { get; }
        public CallbackOnStepCheckDelegate CheckDelegate { get; }
        public CallbackOnFinalStepDelegate FinalStepDelegate { get; }
    }

    private static volatile int _callbackIndex = 0;

    public StepTrace[] Trace { get; }
    public TracedCondition PossibleCondition { get; set; }

    private List<CallbackRegister> Callbacks { get; }
    public bool HasCallbacks => Callbacks.Count > 0;

    public Step LastWaitCommitStep { get; private set; }

    public TraceCheckData(CheckData previous)
        : base(previous)
    {
        Trace = Array.Empty<StepTrace>();
        PossibleCondition = new TracedCondition(null, null, null, null);
        Callbacks = new List<CallbackRegister>();
    }

    public TraceCheckData(Step step, StepLink exit, TraceCheckData previous, TracedCondition possibleCondition)
        : base(previous)
    {
        // A new array is built with this step and its exit appended, leaving the previous
        // instance's trace untouched.
        Trace = (previous?.Trace ?? Array.Empty<StepTrace>()).Concat(new[] {new StepTrace(step, exit)}).ToArray();
        PossibleCondition = possibleCondition;
        // Each branch gets its own callback list, so AddCallbacks or RemoveCallbacks here does not
        // change the instance it was copied from.
        Callbacks = previous?.Callbacks == null ? new List<CallbackRegister>() : new List<CallbackRegister>(previous.Callbacks);
        LastWaitCommitStep = previous?.LastWaitCommitStep;
    }

    public override string ToString()
    {
        if (Trace == null || Trace.Length == 0)
            return "<empty>";
        // Each title is cut so the joined text stays near 256 characters. For example, 4 steps
        // allow 64 characters each, while 40 steps would give 6 but the floor of 8 applies.
        var truncate = Math.Max(8, 256 / Trace.Length);
        return string.Join(" -> ", Trace.Select(x => x.Title.Truncate(truncate, true)));
    }

    public string Path(Step finalStep)
    {
        if (Trace == null || Trace.Length == 0)
            return "<empty>";
        // The limit is computed from Trace.Length before finalStep is appended. An empty trace
        // returns <empty> even when finalStep is given.
        var truncate = Math.Max(8, 256 / Trace.Length);
        return string.Join(" -> ", Trace.Concat(
            new[]
            {
                new StepTrace(finalStep, null),
            }
        ).Select(x => x.Title.Truncate(truncate, true)));
    }

    public void TraceStep(DataContext context, Step step, TraceCheckData traceCheckData)
    {
        var stepType = step.GetType();
        // Looping over a snapshot lets a callback add or remove registrations without breaking the
        // enumeration.
        var callbacks = Callbacks.ToArray();
        foreach (var callbackItem in callbacks)
        {
            if (callbackItem.CheckDelegate is null)
            {
                continue;
            }

            // A registration with no step types matches every step. Otherwise the step's runtime
            // type must be one of the listed types or derive from one of them.
            if (callbackItem.StepTypes is null || callbackItem.StepTypes.Length == 0 ||
                callbackItem.StepTypes.Any(t => t == stepType || t.IsAssignableFrom(stepType)))
            {
                callbackItem.CheckDelegate(context, step, traceCheckData);
            }
        }
    }

    public void FinalStep(DataContext context, TerminateStep terminateStep, TraceCheckData traceCheckData)
    {
        var callbacks = Callbacks.ToArray();
        foreach (var callbackItem in callbacks)
        {
            // Step types are not checked here, so every registered final-step delegate runs;
            // entries without one are skipped.
            callbackItem.FinalStepDelegate?.Invoke(context, terminateStep, traceCheckData);
        }
    }

    public void AddCallbacks(Step step, Type[] stepTypes, 
        CallbackOnStepCheckDelegate stepCheckDelegate, CallbackOnFinalStepDelegate finalStepDelegate)
    {
        Callbacks.Add(new CallbackRegister(step, stepTypes, stepCheckDelegate, finalStepDelegate));
    }

    public void RemoveCallbacks(Step step)
    {
        // Drops every registration whose owner is this step, including several added by the same
        // step.
        Callbacks.RemoveAll(x => x.Owner == step);
    }

    public void SetWaitCommitStep(Step step)
    {
        LastWaitCommitStep = step;
    }
    public void ResetWaitCommitStep(Step step)
    {
        // The wait-commit step is cleared only if this step is still the one recorded, so a step
        // registered later stays in place.
        if (LastWaitCommitStep == step) 
            LastWaitCommitStep = null;
    }
}

public readonly struct TracedCondition : IEquatable<TracedCondition>
{
    public bool Equals(TracedCondition other)
    {
        // Equality depends only on the digest. The default struct has no digest, so two defaults
        // are equal, while a default never equals a constructed value.
        if (Sha256Hash == null && other.Sha256Hash == null)
            return true;
        if (Sha256Hash is null || other.Sha256Hash is null)
            return false;
        return Sha256Hash.SequenceEqual(other.Sha256Hash);
    }

    public override bool Equals(object obj)
    {
        return obj is TracedCondition other && Equals(other);
    }

    public override int GetHashCode()
    {
        // The hash code is the first four digest bytes read as an int; a missing digest gives 0.
        return Sha256Hash is null || Sha256Hash.Length < sizeof(int) ? 0 : BitConverter.ToInt32(Sha256Hash, 0);
    }

    public static bool operator ==(TracedCondition left, TracedCondition right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(TracedCondition left, TracedCondition right)
    {
        return !left.Equals(right);
    }

    public TracedCondition(Condition[] trueConditions, Condition[] falseConditions, Condition[] canBeTrueConditions, Condition[] canBeFalseConditions, 
        Condition conflictCondition = null, string appendage = null)
    {
        TrueConditions = trueConditions ?? Array.Empty<Condition>();
        FalseConditions = falseConditions ?? Array.Empty<Condition>();
        CanBeTrueConditions = canBeTrueConditions ?? Array.Empty<Condition>();
        CanBeFalseConditions = canBeFalseConditions ?? Array.Empty<Condition>();
        ConflictCondition = conflictCondition;

        // The conflict condition and the appendage both feed the digest, so two otherwise
        // identical condition sets that differ in either compare as unequal.
        Sha256Hash = BuildHash(TrueConditions, FalseConditions, 
            CanBeTrueConditions, CanBeFalseConditions, 
            ConflictCondition == null ? null : new[] {ConflictCondition},
            appendage);
    }

    public TracedCondition(TracedCondition tracedCondition, Condition condition, EmulatedEnum emulatedResult)
    {
        ConflictCondition = null;
        // The condition is added to one category. MustBeTrue also removes it from CanBeFalse, and
        // MustBeFalse removes it from CanBeTrue. For example, CanBeFalse {A} followed by
        // MustBeTrue A gives True {A} and an empty CanBeFalse. Except also removes duplicates from
        // the array it filters.
        switch (emulatedResult)
        {
            case EmulatedEnum.MustBeTrue:
                TrueConditions = (tracedCondition.TrueConditions ?? Array.Empty<Condition>()).Concat(new[] {condition}).ToArray();
                FalseConditions = tracedCondition.FalseConditions;
                CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
                CanBeFalseConditions =
                    (tracedCondition.CanBeFalseConditions ?? Array.Empty<Condition>()).Except(new[] {condition}).ToArray();
                break;
            case EmulatedEnum.MustBeFalse:
                TrueConditions = tracedCondition.TrueConditions;
                FalseConditions = (tracedCondition.FalseConditions ?? Array.Empty<Condition>()).Concat(new[] {condition}).ToArray();
                CanBeTrueConditions =
                    (tracedCondition.CanBeTrueConditions ?? Array.Empty<Condition>()).Except(new[] {condition}).ToArray();
                CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
                break;
            case EmulatedEnum.CanBeTrue:
                TrueConditions = tracedCondition.TrueConditions;
                FalseConditions = tracedCondition.FalseConditions;
                CanBeTrueConditions = (tracedCondition.CanBeTrueConditions ?? Array.Empty<Condition>()).Concat(new[] {condition}).ToArray();
                CanBeFalseConditions = tracedCondition.CanBeFalseConditions;
                break;
            case EmulatedEnum.CanBeFalse:
                TrueConditions = tracedCondition.TrueConditions;
                FalseConditions = tracedCondition.FalseConditions;
                CanBeTrueConditions = tracedCondition.CanBeTrueConditions;
                CanBeFalseConditions = (tracedCondition.CanBeFalseConditions ?? Array.Empty<Condition>()).Concat(new[] {condition}).ToArray();
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(emulatedResult), emulatedResult, null);
        }

        // The conflict condition and appendage are dropped here. The digest therefore matches that
        // of a constructor-built value with the same four arrays and no conflict or appendage.
        Sha256Hash = BuildHash(TrueConditions, FalseConditions,
            CanBeTrueConditions, CanBeFalseConditions,
            null);
    }

    private static byte[] BuildHash(Condition[] trueConditions,
        Condition[] falseConditions, Condition[] canBeTrueConditions, Condition[] canBeFalseConditions, Condition[] conflictConditions,
        string appendage = null)
    {
        // The digest is fed in a fixed order: each category's name, then its condition ids in
        // array order. Because order counts, {A, B} and {B, A} give different digests. Exactly one
        // TransformFinalBlock closes the digest: the conflict section does it when there is no
        // appendage, otherwise the appendage bytes do.
        var sha256 = SHA256.Create();
        BuildHash(sha256, "true", false, ref trueConditions);
        BuildHash(sha256, "false", false, ref falseConditions);
        BuildHash(sha256, "cantrue", false, ref canBeTrueConditions);
        BuildHash(sha256, "canfalse", false, ref canBeFalseConditions);
        BuildHash(sha256, "conflict", appendage == null, ref conflictConditions);
        if (appendage != null)
        {
            var bytes = Encoding.Default.GetBytes(appendage);
            sha256.TransformFinalBlock(bytes, 0, bytes.Length);
        }

        // Hash is readable only after TransformFinalBlock has run, which the call sequence above
        // guarantees on every path.
        return sha256.Hash;
    }

    private static void BuildHash(SHA256 sha256, string name, bool isLast, ref Condition[] conditions)
    {
        // An empty or null category still writes its name, so sets placed in different categories
        // produce different byte streams.
        if (conditions == null || conditions.Length == 0)
        {
            var bytes = Encoding.Default.GetBytes(name);
            if (isLast)
                sha256.TransformFinalBlock(bytes, 0, bytes.Length);
            else
                sha256.TransformBlock(bytes, 0, bytes.Length, null, 0);
        }
        else
        {
            var bytes = Encoding.Default.GetBytes(name);
            sha256.TransformBlock(bytes, 0, bytes.Length, null, 0);
            var len = conditions.Length - 1;
            for (var i = 0; i < conditions.Length; i++)
            {
                var condition = conditions[i];
                bytes = condition.Id.ToByteArray();
                // Only the last id of the closing category finalizes the digest; every other id is
                // fed as an ordinary block.
                if (isLast && i == len)
                    sha256.TransformFinalBlock(bytes, 0, bytes.Length);
                else
                    sha256.TransformBlock(bytes, 0, bytes.Length, null, 0);
            }
        }
    }

    public Condition[] TrueConditions { get; }
    public Condition[] FalseConditions { get; }
    public Condition[] CanBeTrueConditions { get; }
    public Condition[] CanBeFalseConditions { get; }

    public Condition ConflictCondition { get; }

    /// <summary>
    /// Union keeps each condition once across all four categories, ordered true, false,
    /// can-be-false and then can-be-true.
    /// </summary>
    public IEnumerable<Condition> UsedConditions => ((((TrueConditions.Union(FalseConditions)).Union(CanBeFalseConditions))
        .Union(CanBeTrueConditions)));

    public byte[] Sha256Hash { get; }
}
