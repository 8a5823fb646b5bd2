/*
 * Defines the abstract base for workflow steps. It holds identity, title, layout and exits as
 * data-contract members, and keeps a weak link to the owning scheme. At run time, MakeStepAsync
 * wraps the subclass's OnMakeStepAsync with history records, timing and postponement when
 * processing is interrupted. At design time, CheckAsync rebuilds Error and reports unconnected
 * entries and exits. TraceCheckAsync then walks every reachable path depth-first through Exits and
 * StepLink.NextStep, reporting cycles and pruning exits whose extended condition conflicts. Exits
 * are built lazily by the subclass on first read.
 */
using System;
using System.Collections.Concurrent;
using BrivoLio;
using BrivoLio.History;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.IO;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using BelbeRix.Similar;
using MoreLinq;
using Serilog;

namespace EVDEFEN.Processor.WF
{
    [DataContract]
    public abstract class Step : ISimilarity
    {
        /// <summary>
        /// Returned by ToolboxOrder unless a subclass overrides it.
        /// </summary>
        public const int DefaultToolboxOrder = 100;

        protected readonly ILogger _logger;

        /// <summary>
        /// Holds one default block name per concrete step type, shared by all instances and filled
        /// on first read of NameOfBlock.
        /// </summary>
        static readonly ConcurrentDictionary<Type, string> _nameOfBlockCache
            = new ConcurrentDictionary<Type, string>();

        /// <summary>
        /// Stays null until Exits is first read, when OnBuildExits fills it.
        /// </summary>
        private StepLink[] _exits;

        /// <summary>
        /// Id stays empty until BuildId runs, and Error starts with a null Id. HasInput defaults to
        /// true, and subclasses can clear it through the protected setter.
        /// </summary>
        protected Step(ILogger logger)
        {
            _logger = logger;
            Id = Guid.Empty;
            Error = new CheckError(null, "");
            HasInput = true;
        }

        [DataMember(Name = "hasProperties")]
        public abstract bool HasProperties { get; }

        [DataMember(Name = "id", Order = 1)]
        public Guid Id
        {
            get => _id;
            // An unchanged value is ignored. Any real change replaces Error with a fresh
            // CheckError, dropping errors collected earlier for this step.
            protected set
            {
                if (_id.Equals(value))
                    return;
                _id = value;
                Error = new CheckError(Id, Title);
            }
        }

        /// <summary>
        /// Each call gives a new random Id. Exits of other steps that stored the old value in
        /// NextStepId will no longer match this step.
        /// </summary>
        public void BuildId()
        {
            Id = Guid.NewGuid();
        }

        [DataMember(Name = "title", Order = 2), Similar]
        public string Title
        {
            // The getter never returns null. The setter compares the raw field, so assigning null
            // while the field holds "" still counts as a change and rebuilds Error.
            get => _title ?? "";
            set
            {
                if (_title == value)
                    return;
                _title = value;
                Error = new CheckError(Id, Title);
            }
        }

        [DataMember(Name = "group")]
        public string StepGroupName { get; set; } = "";

        [DataMember(Name = "shape", Order = 3), Similar]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public StepShapeEnum Shape { get; protected set; }

        [DataMember(Name = "groupNotes")]
        public string StepGroupNotes { get; set; }

        [DataMember(Name = "hasInput")]
        public bool HasInput { get; protected set; }

        [DataMember(Name = "x")]
        public double X { get; set; }

        [DataMember(Name = "y")]
        public double Y { get; set; }

        public virtual bool ShowProperties => HasProperties;

        public virtual bool Enabled => true;

        [DataMember(Name = "order")]
        public virtual int ToolboxOrder => DefaultToolboxOrder;

        public virtual bool UseBreakProcessing => false;

        public virtual bool CanBreakProcessingAfterStep => false;

        [DataMember(Name = "notes"), Similar]
        public virtual string Notes { get; set; }

        [JsonIgnore, Editable(false)]
        public virtual string Description { get; set; }

        [DataMember, Similar]
        public ProcessingNotification Notification { get; set; }

        [DataMember, Editable(false)]
        public virtual string NameOfBlock
        {
            // Creates a throwaway instance of the concrete type, builds its title with a null
            // context and caches that title for the type. If that fails, for example with no
            // public parameterless constructor, nothing is cached, this instance's own Title is
            // returned, and the next read tries again.
            get
            {
                try
                {
                    return _nameOfBlockCache.GetOrAdd(GetType(), type =>
                    {
                        var st = (Step)Activator.CreateInstance(type);
                        st.BuildTitle(null);
                        return st.Title;
                    });
                }
                catch
                {
                    return Title;
                }
            }
        }

        [DataMember(Name = "exits"),
         JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace), Similar]
        public StepLink[] Exits
        {
            // Built once on first read. Deserialization uses ObjectCreationHandling.Replace, so it
            // assigns a new array instead of adding to the one OnBuildExits would build.
            get => _exits ?? (_exits = OnBuildExits());
            protected set => _exits = value;
        }

        [Obsolete("Add callback", true)]
        public delegate void CheckFinishStepDelegate(DataContext context, TracedCondition tracedCondition,
            StepTrace[] trace);

        private readonly object _schemeRefLock = new object();

        /// <summary>
        /// A weak reference, so the step does not keep its scheme alive. The Scheme getter returns
        /// null when none was set or the scheme was collected.
        /// </summary>
        private WeakReference<Scheme> _schemeRef;

        public Scheme Scheme
        {
            get
            {
                Scheme retScheme = null;
                _schemeRef?.TryGetTarget(out retScheme);
                return retScheme;
            }
            set
            {
                // Setting null always clears the link and calls OnSchemeSet. A non-null value
                // calls the hook only if it is not the same object as the live target. The lock
                // serialises writes and hook calls; reads take no lock.
                if (value == null)
                {
                    lock (_schemeRefLock)
                    {
                        _schemeRef = null;
                        OnSchemeSet();
                    }
                }
                else
                {
                    if (!(_schemeRef != null && _schemeRef.TryGetTarget(out Scheme scheme) && ReferenceEquals(scheme, value)))
                    {
                        lock (_schemeRefLock)
                        {
                            _schemeRef = new WeakReference<Scheme>(value);
                            OnSchemeSet();
                        }
                    }
                }
            }
        }

        protected virtual void OnSchemeSet()
        {
        }

        Guid _id;

        private string _title = "";

        /// <summary>
        /// Conditions already walked through this step. The set lives on the instance, so it
        /// carries over between trace runs.
        /// </summary>
        private readonly HashSet<TracedCondition> _alreadyTraced = new();

        /// <summary>
        /// Pushes this step's Id onto the context for the duration of the call and pops it in
        /// finally, even on exceptions. It records start and finish history and returns the exit to
        /// follow, or null when processing should not continue.
        /// </summary>
        public async Task<StepLink> MakeStepAsync(SchemeInstance instance, DataContext context,
            CancellationToken ct)
        {
            var sw = Stopwatch.StartNew();

            context.PushEntityId(Id);
            StepLink link = null;
            try
            {
                context.ClearSystemErrors();
                HistoryItemStepStart.Record(context, context.LastGdsSessionDescriptor, this);

                // The token is passed on only when UseBreakProcessing is set; otherwise the scheme
                // lookup and the step run to completion. A cancellation thrown here is outside the
                // inner catch, so it reaches the caller after finally runs.
                Scheme = await instance.GetSchemeAsync(context, UseBreakProcessing ? ct : CancellationToken.None).ConfigureAwait(false);
                if (Scheme == null)
                    Debugger.Break();

                try
                {
                    link = await OnMakeStepAsync(instance, context, UseBreakProcessing ? ct : CancellationToken.None)
                        .ConfigureAwait(false);
                    // Applies only when the step finished with an exit, may be interrupted
                    // afterwards, and cancellation was requested. The session is marked
                    // PostponeInterrupt and the work is postponed. Returning null means no next
                    // step is taken.
                    if (link != null && CanBreakProcessingAfterStep && ct.IsCancellationRequested)
                    {
                        if (context.HistorySession != null)
                            context.HistorySession.ProcessingResult = ProcessingResultEnum.PostponeInterrupt;
                        var historyEvent = HistoryItemProcessingStepInterrupted.Record(context, this);
                        // rnd.Next(10) gives 0 to 9, so the postponement starts between 0 and 9
                        // whole seconds from now. For example, 7 means UtcNow plus 7 seconds.
                        var rnd = new Random();
                        //Postpone will send the exception
                        await instance.PostponeAsync(context, historyEvent,
                            new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(rnd.Next(10)),
                                TimeSpan.FromHours(1), context.LastGdsSessionDescriptor?.SessionId),
                            null).ConfigureAwait(false);
                        return null;
                    }
                }
                catch (OperationCanceledException ocex)
                {
                    // Cancellation raised anywhere in the inner try is postponed the same way,
                    // with the stack trace attached, but without setting the session's
                    // ProcessingResult.
                    var historyEvent = HistoryItemProcessingStepInterrupted.Record(context, this);
                    var rnd = new Random();
                    //Postpone will send the exception
                    await instance.PostponeAsync(context, historyEvent,
                        new PostponeRequestData(Title, DateTime.UtcNow.AddSeconds(rnd.Next(10)),
                            TimeSpan.FromHours(1), context.LastGdsSessionDescriptor?.SessionId,
                            ocex.StackTrace), null).ConfigureAwait(false);
                    link = null;
                }
            }
            finally
            {
                // Duration is stored in milliseconds. Any instance state other than Running forces
                // the reported and returned link to null, and the finish record gets that final
                // link and state.
                sw.Stop();
                ProcessDuration = sw.ElapsedMilliseconds;
                if (instance.State != WorkItemStateEnum.Running)
                    link = null;
                HistoryItemStepFinish.Record(context, context.LastGdsSessionDescriptor, this,
                    link, instance.State);
                context.PopEntityId();
            }

            return link;
        }

        /// <summary>
        /// Subclasses do the step's work here and return the chosen exit, or null.
        /// </summary>
        abstract protected Task<StepLink> OnMakeStepAsync(SchemeInstance instance, DataContext context,
            CancellationToken ct);

        /// <summary>
        /// Called at most once per instance through the Exits getter, unless Exits is later
        /// assigned null.
        /// </summary>
        abstract protected StepLink[] OnBuildExits();

        /// <summary>
        /// Newtonsoft honours the DataContract opt-in, so only DataMember and JsonProperty members
        /// are written. TypeNameHandling.Auto adds a type name where the runtime type differs from
        /// the declared one. Enums are written as names and dates in the JavaScript Date form.
        /// </summary>
        public string GetJson()
        {
            JsonSerializer serializer = new JsonSerializer();
            serializer.Converters.Add(new JavaScriptDateTimeConverter());
            serializer.Converters.Add(new StringEnumConverter());
            serializer.TypeNameHandling = TypeNameHandling.Auto;

            using (var sw = new StringWriter())
            using (var writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);

                return sw.ToString();
            }
        }

        public virtual bool IsSimilar(object otherItem)
        {
            // Rejects anything that is not a Step, then compares the [Similar] members. Unlike
            // GetDifferences, this does not require the same runtime type.
            if (!(otherItem is Step))
                return false;

            return SimilarAttribute.IsSimilar(this, otherItem);
        }

        public virtual string[] GetDifferences(object otherItem)
        {
            // A different type, or null, yields a single message; null is shown as "<null>".
            if (!(otherItem is Step os) || os.GetType() != GetType())
                return new[] { "Compared with other type " + (otherItem?.GetType().Name ?? "<null>") };

            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }

        abstract public void BuildTitle(DataContext context, string schemeTypeName = null);

        public long ProcessDuration { get; private set; }

        virtual protected Task OnCheckAsync(DataContext context, CheckData checkData,
            CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        public Task CheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Every check starts from a fresh Error. Without a scheme it stops after one common
            // error, so subclass checks do not run.
            Error = new CheckError(Id, Title);
            if (Scheme == null)
            {
                Error.AddCommonError("Scheme was not set before the check. Please report this error to support.");
                return Task.CompletedTask;
            }
            if (!(this is StartStep))
            {
                // The entry counts as connected only if some step in the scheme has an exit whose
                // NextStepId equals this Id. A scheme with no steps therefore also reports it.
                if (Scheme.Steps.All(s => s.Exits.All(e => e.NextStepId != Id)))
                    Error.AddCommonError("Enter is not connected");
            }

            foreach (var stepLink in Exits)
            {
                var nextStep = stepLink.NextStep(Scheme);
                if (nextStep == null)
                {
                    // A single exit is reported without its label. With several exits, each
                    // unresolved one is named.
                    Error.AddCommonError(Exits.Length == 1
                        ? "Exit is not connected"
                        : "Exit \"" + stepLink.Label + "\" is not connected");
                }
            }

            // Subclass checks add to the same Error that was built above.
            return OnCheckAsync(context, checkData, ct);
        }

        public async Task TraceCheckAsync(DataContext context, TraceCheckData traceCheckData,
            IProgress<string> progress, CancellationToken ct)
        {
            progress?.Report(traceCheckData.ToString());
            // A cycle exists when this step already appears in the trace. MoreLinq SkipUntil also
            // drops the matching entry, so for trace A, B, C reaching B again, the reported path
            // is C -> B.
            if (traceCheckData.Trace.Any(x => ReferenceEquals(x.Step, this)))
            {
                //There is cycle
                var cycle = traceCheckData.Trace.SkipUntil(x => ReferenceEquals(x.Step, this))
                    .Concat(new[] { new StepTrace(this, null) }).ToArray();
                Error.AddCommonError("Cyclic paths are prohibited!\nDiscovered cyclic path: \n\t" + string.Join("\r\n\t->", cycle.Select(s => s.Step?.Title)));
                return;
            }
            // Only when the trace has callbacks is a condition already walked through this step
            // skipped. Otherwise every path is walked again, and the set only records it.
            if(traceCheckData.HasCallbacks && _alreadyTraced.Any(x=>x.Equals(traceCheckData.PossibleCondition)))
                return;

            _alreadyTraced.Add(traceCheckData.PossibleCondition);

            traceCheckData.TraceStep(context, this, traceCheckData);
            OnTraceCheck(context, traceCheckData);
            if (Exits != null)
            {
                foreach (StepLink exit in Exits)
                {
                    if (ct.IsCancellationRequested)
                        return;
                    var nextStep = exit.NextStep(Scheme);
                    if (nextStep == null)
                    {
                        continue;
                    }

                    // A subclass may narrow the condition per exit. A conflicting result prunes
                    // that branch.
                    TracedCondition nextCondition = ExtendConditions(traceCheckData.PossibleCondition, exit);
                    if (nextCondition.ConflictCondition != null)
                    {
                        // the path is unreachable
                        continue;
                    }

                    // Each child trace extends this one with this step and the exit taken. Exits
                    // are awaited one after another, so paths are explored depth-first in exit
                    // order.
                    var nextTraceData = new TraceCheckData(this, exit, traceCheckData, nextCondition);
                    await nextStep.TraceCheckAsync(context, nextTraceData, progress, ct).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Replaced whenever Id or Title changes and at the start of each CheckAsync.
        /// </summary>
        public CheckError Error { get; protected set; }

        public virtual string StatisticTypeName => GetType().Name;

        public override string ToString()
        {
            return "Step \"" + Title + "\"";
        }

        protected virtual void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
        }

        [Obsolete("Use OnTraceCheck(DataContext context, TraceCheckData possibleCondition)", true)]
        protected virtual void OnTraceCheck(DataContext context,
            ref TracedCondition possibleCondition, ref StepTrace[] trace,
            CheckFinishStepDelegate checkFinishTrace)
        {
        }

        /// <summary>
        /// By default the condition passes through unchanged, so no exit is pruned.
        /// </summary>
        protected virtual TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit) =>
            possibleCondition;

        public virtual Task<bool> IsUseVariableAsync(DataContext context, string variableId, string variableName, CancellationToken ct)
        {
            return Task.FromResult(false);
        }

        public virtual Task<bool> IsUseSchemeAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Returns null, not an empty sequence, unless overridden.
        /// </summary>
        public virtual IEnumerable<ICondition> GetConditions()
        {
            return null;
        }
    }

}
