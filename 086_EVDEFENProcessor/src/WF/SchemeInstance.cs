/*
 * Persists and runs one execution of a workflow scheme against a main item. The instance keeps its
 * scheme reference in ParentId, which is a scheme GUID that may be followed by an underscore and
 * more text. It also stores the current step, a processing id, a profit-check time and the last
 * notification. OnRunAsync picks the launched scheme version and, when CurrentStepId is set,
 * restores a paused step; it then follows step links, saving after every step, until the state
 * leaves Running or no next step can be found. Run, queue and marker requests go first to the
 * scheme's SchemeType and only then to the WorkItem base. AutoPauseAsync turns step errors into
 * timed pauses with randomised back-off, and static helpers search, count, enable and disable
 * instances by scheme or by main item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Serilog;
using Serilog.Events;
using SerilogTracing;

using EVDEFEN.Configuration;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BrivoLio.Tags;
using EVDEFEN.Guard;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Metrics;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Security;

#pragma warning disable 618

namespace EVDEFEN.Processor.WF {

    /// <summary>
    /// Maps the class to the SchemeInstance table. Both PostgreSQL expression indexes take
    /// substring(parentid, 0, 37), which in PostgreSQL yields the first 36 characters, the length
    /// of a GUID string, so the scheme GUID part of ParentId is indexed apart from any underscore
    /// suffix; the second index adds the creation time.
    /// </summary>
    [DbBackendTable("SchemeInstance")]
    [DbIndexEx("_parentid1", SqlDialectEnum.PostgreSql, new[] { "\"substring\"((parentid)::text, 0, 37)" }, null)]
    [DbIndexEx("_parentid2", SqlDialectEnum.PostgreSql, new[] { "\"substring\"((parentid)::text, 0, 37)", "created" }, null)]// по времени создания
    public class SchemeInstance : WorkItem {
        // Backing field of the ProcessingId column. Inside this class only SetProcessingId assigns
        // it, so replacing one id with another always passes through the history cleanup there.
        [DbBackendColumn("ProcessingId", Order = 30)]
        private Guid? _processingId;

        // Cache for the scheme object, filled by GetScheme, GetSchemeAsync, MarkPreRunAsync,
        // RunAsync and OnRunAsync. It is volatile so other threads read the latest reference. The
        // null check and the assignment are separate steps, so two concurrent first calls may both
        // load a scheme, and the last write wins.
        private volatile Scheme _scheme;

        // Forwards only the edit-mode flag to the base class; the scheme, main item and priorities
        // stay unset.
        public SchemeInstance(bool editMode) : base(editMode) { }
        // Creates an instance for an existing main object with an empty parent id, so SchemeId
        // returns Guid.Empty and GetScheme has nothing to load until ParentId is assigned.
        public SchemeInstance(IPersistentObject mainItem) : base(String.Empty, mainItem) { }
        
        // Hands the scheme's full id to the base as ParentId together with the main item full id
        // and the start delay.
        [Obsolete("Use type and id separately")]
        public SchemeInstance(Scheme scheme, string mainItemFullId, TimeSpan startDelay, bool isForcedStart, JobPriorityEnum? queuePriority = null)
            : base(scheme.Id, mainItemFullId, startDelay) {
            DefaultQueuePriority = scheme.QueuePriority;
            // The optional argument overrides only QueuePriority, and DefaultQueuePriority always
            // keeps the scheme value. With a null argument both equal scheme.QueuePriority;
            // passing a value P gives QueuePriority P while DefaultQueuePriority stays the
            // scheme's.
            QueuePriority = queuePriority ?? scheme.QueuePriority;
            // ForcedStartPending holds the isForcedStart argument as given, so the base scheduling
            // logic can read it later.
            ForcedStartPending = isForcedStart;
        }

        // Same initialisation as the obsolete constructor, but the main item is given as a type
        // name and an id, not a combined full id.
        public SchemeInstance(Scheme scheme, string mainItemTypeName, string mainItemId, TimeSpan startDelay, bool isForcedStart, JobPriorityEnum? queuePriority = null)
            : base(scheme.Id, mainItemTypeName, mainItemId, startDelay) {
            DefaultQueuePriority = scheme.QueuePriority;
            QueuePriority = queuePriority ?? scheme.QueuePriority;
            ForcedStartPending = isForcedStart;
        }

        // Same initialisation again, with the main item type passed as a Type object that the base
        // class turns into its stored form.
        public SchemeInstance(Scheme scheme, Type mainItemType, string mainItemId, TimeSpan startDelay, bool isForcedStart, JobPriorityEnum? queuePriority = null)
            : base(scheme.Id, mainItemType, mainItemId, startDelay) {
            DefaultQueuePriority = scheme.QueuePriority;
            QueuePriority = queuePriority ?? scheme.QueuePriority;
            ForcedStartPending = isForcedStart;
        }


        /// <summary>
        /// Id of corresponding scheme
        /// </summary>
        [DbBackendColumn("SchemeId", Order = 19)]
        public Guid SchemeId => (!string.IsNullOrWhiteSpace(ParentId)) ? Guid.Parse(ParentId.Split('_')[0]) : Guid.Empty;

        /// <summary>
        /// Current processing step id
        /// </summary>
        [DbBackendColumn("CurrentStep", Order = 20)]
        public Guid? CurrentStepId { get; set; }

        [DbBackendColumn("OperationalPcc", Order = 21)]
        public string OperationalPcc { get; set; }

        /// <summary>
        /// The unique processing id which based on received authentication signs for one processing
        /// </summary>
        public Guid? ProcessingId => _processingId;

        // Changes the processing id. History is touched only when a non-null id is replaced by a
        // different non-null id: the old id is then passed to HistorySession.DropProcessingId
        // before the field changes. Setting null, setting the current value, or setting the first
        // id just assigns the field.
        public void SetProcessingId(Guid? value) {
            if (_processingId is not null && value is not null && _processingId != value) {
                using DataContext drop = new();
                EVDEFEN.Processor.History.HistorySession.DropProcessingId(drop, _processingId.Value);
            }
            _processingId = value;
        }

        /// <summary>
        /// Moment of time for profit checking
        /// </summary>
        [DbBackendColumn("ProfitCheckDate", Order = 31)]
        [DbIndex("_profitcheckdate", 1, IndexCondition = "profitcheckdate IS NOT NULL")]
        public DateTime? ProfitCheckDate { get; private set; }

        /// <summary>
        /// Set profit check date
        /// </summary>
        /// <param name="dateTime"></param>
        public bool SetProfitCheckDate(DateTime dateTime) {
            // Only moves the check date forward. With 10:00 stored, passing 09:00 or 10:00 returns
            // false and keeps 10:00, while 11:00 replaces it and returns true. With no stored
            // date, any value is accepted and true is returned.
            if(ProfitCheckDate is not null) {
                if (ProfitCheckDate.Value >= dateTime) return false;
                ProfitCheckDate = dateTime;
            } else {
                ProfitCheckDate = dateTime;
            }
            return true;
        }

        /// <summary>
        /// Cancel profit check date
        /// </summary>
        public void ClearProfitCheckDate() {
            // A null date drops the instance from FindToCheckProfitCandidatesAsync, because that
            // query needs ProfitCheckDate <= now, and a SQL comparison with NULL is never true.
            ProfitCheckDate = null;
        }

        /// <summary>
        /// Last Notification for restoring it from pause
        /// </summary>
        [DbBackendColumn("LastNotification", Order = 32)]
        public string LastNotificationJson {
            // The getter serialises LastNotification with the compact settings on every read. The
            // setter deserialises into LastNotification, so the column and the object property
            // always describe the same notification.
            get => JsonHelper.ObjectToJson(LastNotification, JsonHelper.CompactSerializerSettings);
            set => LastNotification = JsonHelper.JsonToObject<ProcessingNotification>(value, JsonHelper.CompactSerializerSettings);
        }

        /// <summary>
        /// Last Notification for restoring it from pause
        /// </summary>
        public ProcessingNotification LastNotification { get; set; }

        // The step OnRunAsync is executing. It is reset to null at the start of each pass, then
        // set to the restored step or the scheme start, and moved along each link. It is not
        // persisted; CurrentStepId is what carries a stopped step between passes.
        public Step RunningStep { get; private set; }

        /// <summary>
        /// Get and cache parent scheme object
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <returns>Related scheme object</returns>
        public Scheme GetScheme(DataContext context) {
            // Loads the scheme once and caches it. It first loads the object whose id equals
            // ParentId, and any exception there is ignored. If that gives nothing and ParentId is
            // a bare GUID, it falls back to the launched version of SchemeId, or else the last
            // activated one. It then rewrites ParentId to that version's full id and saves, so
            // later loads find it directly.
            if (_scheme is null) {
                try {
                    _scheme = ObjectFabric.GetObject<Scheme>(ParentId, context, false);
                } catch { /* */ }
                // Length 36 is a GUID string without the underscore suffix. A longer ParentId that
                // fails to load leaves the result null and uses no fallback.
                if (_scheme is null && ParentId.Length == 36) {
                    _scheme = Scheme.GetLaunched(SchemeId, context) ?? Scheme.GetLastActivated(SchemeId, context);
                    if (_scheme is not null && ParentId != _scheme.Id) {
                        ParentId = _scheme.Id;
                        // In edit mode the instance saves itself. Otherwise StartEdit supplies an
                        // editable object, which is saved with EditMode (false here). Both save
                        // results are discarded.
                        if (EditMode) _ = Save(context, true);
                        else _ = StartEdit(context).Save(context, EditMode);
                    }
                }
            }
            // May return null, unlike GetSchemeAsync, which throws when nothing can be resolved.
            return _scheme;
        }

        /// <summary>
        /// Get and cache parent scheme object
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="ct"></param>
        /// <returns>Related scheme object</returns>
        public async Task<Scheme> GetSchemeAsync(DataContext context, CancellationToken ct) {
            // The async form follows the same load, fallback and ParentId-rewrite steps as
            // GetScheme. A failed load is logged as a warning instead of being ignored, and an
            // unresolved scheme ends in InvalidOperationException instead of null.
            if (_scheme is not null) return _scheme;
            try {
                _scheme = await ObjectFabric.GetObjectAsync<Scheme>(ParentId, context, false, ct).ConfigureAwait(false);
            } catch (Exception ex) {
                Log.ForContext<SchemeInstance>().Warning(ex, "GetSchemeAsync:GetObjectAsync");
            }
            if (_scheme is null && ParentId.Length == 36) {
                _scheme = await Scheme.GetLaunchedAsync(SchemeId, context, ct).ConfigureAwait(false) ??
                          await Scheme.GetLastActivatedAsync(SchemeId, context, ct).ConfigureAwait(false);
                if (_scheme is not null && ParentId != _scheme.Id) {
                    ParentId = _scheme.Id;
                    // The save is awaited here, and in the non-edit branch it is called with a
                    // literal false for edit mode.
                    if (EditMode) await SaveAsync(context, true, ct).ConfigureAwait(false);
                    else await StartEdit(context).SaveAsync(context, false, ct).ConfigureAwait(false);
                }
            }
            return _scheme ?? throw new InvalidOperationException("Could not determine scheme for SchemeInstance");
        }

        /// <summary>
        /// Get actual scheme version for processing
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <returns></returns>
        public Scheme GetSchemeForRun(DataContext context) {
            // Ignores the cache and ParentId and asks for the version of SchemeId that is launched
            // now. The result is not cached and is null when no version is launched, which the
            // run, marker and licence checks below treat as a refusal or a default.
            return Scheme.GetLaunched(SchemeId, context);
        }

        /// <summary>
        /// Get actual scheme version for processing
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public Task<Scheme> GetSchemeForRunAsync(DataContext context, CancellationToken ct) {
            // Async form of the same lookup; the underlying task is returned without awaiting.
            return Scheme.GetLaunchedAsync(SchemeId, context, ct);
        }

        // Sets the rounding step for next-run and postpone times to one second. AutoPauseAsync
        // uses it directly, and the base class reads it through this override.
        protected override TimeSpan NextRunAndPostponeTimesRoundInterval => TimeSpan.FromSeconds(1);
        
        // Adds this instance as a SchemeInstance job, keyed by its GUID, to the core job queue.
        // The job carries its priority, its next run or now, the daemon's maximum worker time
        // converted from minutes, and the required licence. Without a CoreClient nothing happens.
        // Duplicate or already-running jobs are logged as warnings and any other failure as an
        // error; nothing is rethrown, so the caller cannot tell whether the job was added.
        protected override async Task OnEnqueueToProcessingQueueAsync(DataContext context) {
            if (context.CoreClient is null) return;
            try {
                var jobQueue = context.CoreClient.CreateJobQueue();
                // The queue wrapper is disposed asynchronously when the try block ends, including
                // after an exception.
                await using var queue = jobQueue.ConfigureAwait(false);
                await jobQueue.AddJobAsync(
                    JobTypeEnum.SchemeInstance,
                    this.GuidId.ToString(),
                    this.QueuePriority.Value,
                    this.NextRun ?? DateTime.UtcNow,
                    TimeSpan.FromMinutes(BrivoLio.Settings.DaemonsSettings.MaximumProcessorDaemonWorkerTime),
                    RequiredLicenseType(context)
                ).ConfigureAwait(false);
                // The change event is sent only after AddJobAsync returns without throwing.
                ObjectChangeEvent.Send(GetType(), Id, State);
            } catch(JobAlreadyInQueueException e) {
                Log.ForContext<SchemeInstance>().Warning(e, "OnEnqueueToProcessingQueueAsync");
            } catch(AlreadyProcessingJobException e) {
                Log.ForContext<SchemeInstance>().Warning(e, "OnEnqueueToProcessingQueueAsync");
            } catch (Exception e) {
                Log.ForContext<SchemeInstance>().Error(e, "OnEnqueueToProcessingQueueAsync");
            }
        }

        // First takes QueuePriority from the launched scheme, then lets its SchemeType accept or
        // refuse the request. The base request is made only when the scheme type answers Ok. With
        // no launched scheme, or a refusal, that result is returned unchanged.
        protected override async Task<AsyncMethodResult> OnRequestRunNowAsync(DataContext context, CancellationToken ct) {
            var scheme = await GetSchemeForRunAsync(context, ct).ConfigureAwait(false);
            if (scheme is null) return AsyncMethodResult.Problem("No scheme found");
            this.QueuePriority = scheme.QueuePriority;
            var requested = await scheme.SchemeType.OnRequestRunNowAsync(context, this, ct).ConfigureAwait(false);
            if (requested.IsOk)
                return await base.OnRequestRunNowAsync(context, ct).ConfigureAwait(false);
            return requested;
        }

        // Same checks for a delayed run, except QueuePriority is left as it is. The start time is
        // passed unchanged to both the scheme type and the base.
        protected override async Task<AsyncMethodResult> OnRequestRunLaterAsync(DataContext context, DateTime startTime, CancellationToken ct) {
            var scheme = await GetSchemeForRunAsync(context, ct).ConfigureAwait(false);
            if (scheme is null) return AsyncMethodResult.Problem("No scheme found");
            var requested = await scheme.SchemeType.OnRequestRunLaterAsync(context, this, startTime, ct).ConfigureAwait(false);
            if (requested.IsOk)
                return await base.OnRequestRunLaterAsync(context, startTime, ct).ConfigureAwait(false);
            return requested;
        }

        // Allows a run only when a launched version exists and its State is Enabled; both refusals
        // return the same message, so the caller cannot tell them apart.
        protected override async Task<AsyncMethodResult> IsParentAllowRunAsync(DataContext context, CancellationToken ct) {
            var scheme = await GetSchemeForRunAsync(context, ct).ConfigureAwait(false);
            var baseIsAllowsRun = scheme is null ? AsyncMethodResult.Problem("No enabled scheme to run instance.") : AsyncMethodResult.Ok;
            if (!baseIsAllowsRun.IsOk) return baseIsAllowsRun;
            return scheme.State == SchemeStateEnum.Enabled ? AsyncMethodResult.Ok : AsyncMethodResult.Problem("No enabled scheme to run instance.");
        }

        public override LicenseTypeEnum RequiredLicenseType(DataContext context) {
            // The licence comes from the launched scheme. With no launched version,
            // SchemeProcessor is assumed.
            return GetSchemeForRun(context)?.RequiredLicenseType(context) ?? LicenseTypeEnum.SchemeProcessor;
        }

        // A marker can be set only when a launched scheme exists and its SchemeType agrees. The
        // scheme type's reason is passed back unchanged, and "No scheme" is used when no version
        // is launched.
        protected override bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason) {
            reason = null;
            var scheme = GetSchemeForRun(context);
            if (scheme is null) {
                reason = "No scheme";
                return false;
            }
            if (!scheme.SchemeType.IsPossibleSetMarker(context, this, marker, out reason))
                return false;
            return true;
        }

        protected override async Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct) {
            var sch = await GetSchemeForRunAsync(context, ct).ConfigureAwait(false);
            if (sch is null) {
                // A missing scheme after cancellation is reported as an interruption with false as
                // the second argument; otherwise "No scheme" is reported with true.
                return ct.IsCancellationRequested ? 
                    PossibilityAnswer.Impossible("Processing has been interrupted.", false) : 
                    PossibilityAnswer.Impossible("No scheme", true);
            }
            return await sch.SchemeType.IsPossibleSetMarkerAsync(context, this, marker, ct).ConfigureAwait(false);
        }

        protected override void OnMarkAsCompleted(DataContext context, bool keepEdit) {
            // Clearing the remembered step before the base completes makes any later pass start
            // again from the scheme's start step, not from a stale step.
            CurrentStepId = null;
            base.OnMarkAsCompleted(context, keepEdit);
        }

        protected override void OnCleanPauseState() {
            // The base clears its pause state first; then the remembered step is dropped, so the
            // next pass does not try a restore.
            base.OnCleanPauseState();
            CurrentStepId = null;
        }

        public async Task MarkPreRunAsync(DataContext context, Scheme scheme, CancellationToken ct) {
            // If the caller chose a different version, the cache and ParentId are switched to it
            // and saved without children before the base pre-run marking. GetScheme, and so
            // WritePreRunTraceAsync, then see the new version.
            if (ParentId != scheme.Id) {
                Logger.Debug("Update old scheme id {OldSchemeId} to new id {NewSchemeId}", ParentId, scheme.Id);
                _scheme = scheme;
                ParentId = scheme.Id;
                await base.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
            }
            await MarkPreRunAsync(context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Entrance point for event processing. 
        /// Call it in a separate dedicated for this entity thread
        /// </summary>
        /// <param name="dryRun">The dry run flag</param>
        /// <param name="context">Context with created backend connection</param>
        /// <param name="ct"></param>
        /// <param name="scheme">The scheme version which will be used for processing</param>
        public Task RunAsync(bool dryRun, DataContext context, Scheme scheme, CancellationToken ct) {
            // Seeds the cache with the chosen version. OnRunAsync still replaces it with the
            // launched version if this one is not launched.
            _scheme = scheme;
            return RunAsync(dryRun, context, ct);
        }

        protected override void OnRun(DataContext context, WaitHandle stopHandle) {
            // The synchronous entry blocks on OnRunAsync with CancellationToken.None; the stop
            // wait handle is not passed on.
            AsyncHelpers.RunSync(() => OnRunAsync(context, CancellationToken.None));
        }

        protected override async Task OnRunAsync(DataContext context, CancellationToken ct) {
            // Uses the cached version only while it is launched; otherwise it asks again for the
            // currently launched version of SchemeId.
            var scheme = _scheme;
            if (scheme is null || !scheme.IsLaunched)
                scheme = await Scheme.GetLaunchedAsync(SchemeId, context, ct).ConfigureAwait(false);
            // No launched version: the instance is completed as "Failed launch", with a time five
            // seconds ahead. If the last known scheme has a Disabled time, the instance is also
            // disabled in the name of the user who disabled it, or a system label when none is
            // stored. GetSchemeAsync throws if even that last scheme cannot be found.
            if (scheme is null) {
                var lastScheme = await GetSchemeAsync(context, ct).ConfigureAwait(false);
                await CompleteAsync(context, "Failed launch", DateTime.UtcNow.AddSeconds(5)).ConfigureAwait(false);
                if (lastScheme.Disabled is not null) 
                    await DisableProcessingBySchemeAsync(context, lastScheme.DisabledByUserName ?? "System (Scheme instance processor)", lastScheme.Disabled.Value, ct).ConfigureAwait(false);
                return;
            }
            // When the context carries this module's HistorySession, it is switched to the running
            // version and kept as the instance's session. It is saved only when its Index is above
            // zero.
            if (context.HistorySession is HistorySession historySession) {
                if (historySession.ProcessorId != scheme.Id) {
                    historySession.ProcessorId = scheme.Id;
                    if(historySession.Index > 0) await historySession.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                HistorySession = historySession;
            }
            // From here on, ParentId names the version actually run, and LastNotification is
            // cleared so it reflects only notifications sent in this pass.
            _scheme = scheme;
            ParentId = _scheme.Id;
            LastNotification = null;

            HistoryItemRunSchemeInstance.Record(context, this);
            Log.ForContext<SchemeInstance>().Debug("Run instance {InstanceId} SchemeId={SchemeId} \"{SchemeName}\"", 
                Id, ParentId, scheme.Name);
            // OnRunStart subscribers are called after the run is recorded and logged, but before
            // aggregated objects are prepared.
            CallOnRunStart();

            // If the aggregated objects cannot be prepared for editing, the pass ends in an error
            // before any step runs.
            if (!PrepareAggregatedForEdit(context)) {
                var historyEvent = HistoryItemErrorProcessingObjects.Record(context);
                await ErrorAsync(context, historyEvent).ConfigureAwait(false);
                return;
            }
            
            RunningStep = null;
            // Restore phase: a stored step id means an earlier pass stopped in the middle of the
            // scheme. The id is looked up in the version running now, not in the one that stopped.
            if (CurrentStepId is not null) {
                Log.ForContext<SchemeInstance>().Debug("Start restore for step id:{CurrentStepId}", CurrentStepId);
                RunningStep = _scheme.FindStep(CurrentStepId.Value);
                // For a pause step, its start notification and step-start hook run again, then
                // PauseStep.RestoreStateAsync decides whether to continue. Continuing always
                // follows the first exit, sends that link's notification, calls the step-finish
                // hook and moves to the link's target.
                if (RunningStep is PauseStep pause) {
                    if (pause.Notification != null) {
                        LastNotification = pause.Notification;
                        await pause.Notification.SendStepStartNotificationAsync(context, this, pause, ct).ConfigureAwait(false);
                    }
                    await CallOnRunStepStartAsync(context, pause).ConfigureAwait(false);
                    var needRun = await PauseStep.RestoreStateAsync(context, this, pause, ct).ConfigureAwait(false);
                    // Restore declined: an error is raised only if the instance is still Running.
                    // In any other state the pass just returns and keeps what the restore set.
                    if (!needRun) {
                        if (State == WorkItemStateEnum.Running) {
                            var historyEvent = HistoryItemPauseRestoreError.Record(context, pause);
                            await ErrorAsync(context, "State restore", historyEvent).ConfigureAwait(false);
                        }
                        return;
                    } else {
                        // The pause step must have at least one exit; only Exits[0] is ever
                        // followed.
                        var link = pause.Exits[0];
                        if (link.Notification != null) {
                            LastNotification = link.Notification;
                            await link.Notification.SendStepLinkNotificationAsync(context, this, pause, link, ct).ConfigureAwait(false);
                        }
                        await CallOnRunStepFinishAsync(context, pause, link).ConfigureAwait(false);
                        var id = pause.Exits[0].NextStepId;
                        var st = _scheme.FindStep(id);
                        // The exit leads to a step missing from this version. The remembered step
                        // is cleared and the instance is postponed with times of five seconds and
                        // one hour, so the next pass starts from the scheme start.
                        if (st is null) {
                            var historyEvent1 = HistoryItemErrorNoNextStep.Record(context, pause, pause.Exits[0], "Scheme will be restarted from the start stage.");
                            Log.ForContext<SchemeInstance>().Fatal("Cannot resume from pause step \"{Title}\" [{StepId}]", pause.Title, pause.Id);
                            CurrentStepId = null;
                            await PostponeAsync(context, historyEvent1, new PostponeRequestData(pause.Title, TimeSpan.FromSeconds(5), TimeSpan.FromHours(1))).ConfigureAwait(false);
                            return;
                        } else {
                            // Restore succeeded: the session result is marked Completed, the
                            // remembered step is cleared, and the step loop below begins at the
                            // link's target instead of the start step.
                            if(context.HistorySession != null) context.HistorySession.ProcessingResult = ProcessingResultEnum.Completed;
                            RunningStep = st;
                            CurrentStepId = null;
                            HistoryItemPauseRestore.Record(context, pause);
                        }
                    }
                } else {
                    // For a step that is not a pause step, the context tokens saved under the
                    // "AutoPause" memory key (written by AutoPauseAsync) are added back to the
                    // context before the restore. After a successful restore that same step runs
                    // again, not its successor.
                    if (RunningStep is not null) {
                        var step = RunningStep;
                        var data = Memory.GetData<AutoPauseData>(context, "AutoPause");
                        // When no AutoPause data was stored, data?.ContextTokens.Length is null,
                        // and comparing null with 0 gives false, so no tokens are added.
                        if(data?.ContextTokens.Length > 0) {
                            foreach(var token in data.ContextTokens) {
                                context.AddToken(token, false);
                            }
                        }
                        var needRun = await PauseStep.RestoreStateAsync(context, this, step, ct).ConfigureAwait(false);
                        if (!needRun) {
                            if (State == WorkItemStateEnum.Running) {
                                var historyEvent = HistoryItemPauseRestoreError.Record(context, step);
                                await ErrorAsync(context, "State restore", historyEvent).ConfigureAwait(false);
                            }
                            return;
                        } else {
                            // The saved tokens are removed only after a successful restore; a
                            // declined restore keeps them for the next try.
                            Memory.SetData(context, "AutoPause", null);
                            if (context.HistorySession != null) context.HistorySession.ProcessingResult = ProcessingResultEnum.Completed;
                            RunningStep = step;
                            CurrentStepId = null;
                            HistoryItemPauseRestore.Record(context, step);
                        }
                    } else {
                        // CurrentStepId names no step in the running version. A fatal-restore
                        // event is recorded with the processing item name, the id is dropped, and
                        // the instance is postponed so the next pass starts from the beginning.
                        var historyEvent = HistoryItemPauseRestoreFatal.Record(context, CurrentStepId.Value, GetProcessingItemName());
                        CurrentStepId = null;
                        await PostponeAsync(context, historyEvent, new PostponeRequestData("Resume from pause", TimeSpan.FromSeconds(5),
                                                                                            TimeSpan.FromHours(1)))
                            .ConfigureAwait(false);
                        return;
                    }
                }
            }

            // stopHandler is CancellationToken.None and is never cancelled. MakeStepAsync receives
            // it, while notifications receive ct, and the IsCancellationRequested checks below
            // test this token.
            var stopHandler = CancellationToken.None;
            // Fresh start when nothing was restored: begin at the scheme's start step with a new
            // processing id. If an older id is stored, SetProcessingId drops it from history
            // first. The new id is copied to the history session when there is one.
            if (RunningStep == null) {
                RunningStep = _scheme.Start;
                SetProcessingId(Guid.NewGuid());
                if (HistorySession is not null) {
                    HistorySession.ProcessingId = ProcessingId;
                    Log.ForContext<SchemeInstance>().Debug("Start HistorySession.ProcessingId = {ProcessingId}", ProcessingId);
                } else {
                    Log.ForContext<SchemeInstance>().Debug("Start without HistorySession");
                }
            }

            // Step loop, which runs while the instance stays Running and a step is current. Each
            // round may let an OnRunStepStartAsync subscriber give the exit link instead of
            // running the step. It then sends notifications, calls the finish hook and moves along
            // the link.
            while(State == WorkItemStateEnum.Running && RunningStep is not null) {
                using (var activity = Log.ForContext<SchemeInstance>().StartActivity(LogEventLevel.Debug, "Step [{StepTypeName}] {Title} {StepId}", DiagnosticHelper.ShortName(RunningStep.GetType()), RunningStep.Title, RunningStep.Id)) {
                    Exception ex = null;
                    int resultCode = 0;
                    try {
                        if (RunningStep.Notification != null) {
                            LastNotification = RunningStep.Notification;
                            await RunningStep.Notification.SendStepStartNotificationAsync(context, this, RunningStep, ct).ConfigureAwait(false);
                        }
                        // Because of ??, MakeStepAsync runs only when no start hook returned a
                        // link, so a predefined link skips the real step completely.
                        var link = await CallOnRunStepStartAsync(context, RunningStep).ConfigureAwait(false)
                                   ?? await RunningStep.MakeStepAsync(this, context, stopHandler).ConfigureAwait(false);
                        if (link?.Notification != null) {
                            LastNotification = link.Notification;
                            await link.Notification.SendStepLinkNotificationAsync(context, this, RunningStep, link, ct).ConfigureAwait(false);
                        }
                        await CallOnRunStepFinishAsync(context, RunningStep, link).ConfigureAwait(false);
                        // A link whose target is missing from this version is logged as fatal and
                        // postponed with times of five minutes and one hour. resultCode 2 then
                        // ends the pass right after the save below.
                        if (link is not null) {
                            var st = _scheme.FindStep(link.NextStepId);
                            if (st is null) {
                                Log.ForContext<SchemeInstance>().Fatal("Cannot get next step (id={NextStepId}) after step {Title} follow the link {LinkLabel}",
                                    link.NextStepId, RunningStep.Title, link.Label);
                                var historyEvent1 = HistoryItemErrorNoNextStep.Record(context, RunningStep, link);
                                await PostponeAsync(context, historyEvent1, new PostponeRequestData(RunningStep.Title, TimeSpan.FromMinutes(5), TimeSpan.FromHours(1)))
                                    .ConfigureAwait(false);
                                resultCode = 2;
                            } else {
                                RunningStep = st;
                            }
                        }
                        // A step returned no link. While still Running, the pass is postponed and
                        // ends. If the step paused the instance, its id is stored so the next pass
                        // restores it there. In any other state the while condition ends the loop.
                        if(link is null && !stopHandler.IsCancellationRequested) {
                            if(State == WorkItemStateEnum.Running) {
                                var historyEvent = HistoryItemErrorNoNextStepRun.Record(context, RunningStep);
                                await PostponeAsync(context, historyEvent, new PostponeRequestData(RunningStep.Title, TimeSpan.FromMinutes(5), TimeSpan.FromHours(1)))
                                    .ConfigureAwait(false);
                                resultCode = 2;
                            } else if(State == WorkItemStateEnum.Paused) {
                                CurrentStepId = RunningStep.Id;
                            }
                        }
                    } catch(OperationCanceledException cexception) {
                        Log.ForContext<SchemeInstance>().Debug(cexception, "Processing cycle was interrupted by OperationCanceledException");
                        activity.Complete(LogEventLevel.Warning, cexception);
                        resultCode = 1;
                    } catch (Exception exObj) {
                        ex = exObj;
                    }
                    // Saving after every step, whatever the outcome, stores CurrentStepId, the
                    // state and LastNotification before the next step, a return or a rethrow.
                    await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false);
                    activity.Complete();
                    if (ex != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw();
                    // resultCode 1 leaves the loop and runs the tail; 2 means the instance was
                    // already postponed, so the tail is skipped; 0 lets the while condition
                    // decide.
                    if (resultCode == 1) break;
                    if (resultCode == 2) return;
                }
            }

            // If the instance is still Running after the loop, one of two cases applies. When
            // stopHandler is not cancelled, the scheme is treated as ending without a terminate
            // step and is postponed with times of five minutes and one hour. Otherwise the
            // interruption is recorded, and the instance is postponed to one second from now with
            // the context's last GDS session id.
            if(State == WorkItemStateEnum.Running) {
                if (!stopHandler.IsCancellationRequested) {
                    Log.ForContext<SchemeInstance>().Fatal("Scheme ended without terminate step?");
                    var historyEvent = HistoryItemErrorNoNextStep.Record(context, RunningStep);
                    await PostponeAsync(context, historyEvent, new PostponeRequestData(RunningStep?.Title, TimeSpan.FromMinutes(5), TimeSpan.FromHours(1)))
                        .ConfigureAwait(false);
                } else {
                    Log.ForContext<SchemeInstance>().Debug("Processing was interrupted");
                    var historyEvent = HistoryItemProcessingStepInterrupted.Record(context, RunningStep);
                    await PostponeAsync(context, historyEvent, new PostponeRequestData(
                                            RunningStep?.Title, 
                                            DateTime.UtcNow.AddSeconds(1),
                                            TimeSpan.FromHours(1),
                                            context.LastGdsSessionDescriptor?.SessionId
                                        ))
                        .ConfigureAwait(false);
                }
            } else {
                // Any state other than Running reaches here, and OnRunFinish subscribers are
                // called.
                CallOnRunFinish();
            }
        }

        // Uses the main item's ProcessingItemName when the main item implements IProcessingItem,
        // and the raw MainItemId otherwise.
        public string GetProcessingItemName() => (MainItem is IProcessingItem processingItem) ? processingItem.ProcessingItemName : MainItemId;

        protected override Task<bool> AlternativeFatalStopNotificationAsync(DataContext context, string source, HistoryEvent fatalHistoryEvent) {
            // Uses the cached or stored scheme, not only the launched one. Without a resolvable
            // scheme, false is returned and no alternative notification is sent.
            SchemeType scheme = GetScheme(context)?.SchemeType;
            if (scheme is not null) {
                return scheme.AlternativeFatalStopNotificationAsync(context, this, source, fatalHistoryEvent);
            }
            return Task.FromResult(false);
        }

        protected override Email WriteFatalStopEmail(DataContext context, string source, string mainMessage, string errorMessage,
                                                     string stackTrace, string preformattedComments, bool sendToSystemWideRecipientsOnly) {
            // The fatal-stop email is built and sent by SchemeInstanceStoppedSystemEmail, with
            // this instance as the subject and every text argument passed on unchanged.
            return SchemeInstanceStoppedSystemEmail.Send(context, this, source, mainMessage, errorMessage, stackTrace, preformattedComments, sendToSystemWideRecipientsOnly);
        }

        protected override Email WriteFatalStopEmail(DataContext context, string source, string problem,
                                                     HistoryEvent fatalHistoryEvent, string stackTrace, bool sendToSystemWideRecipientsOnly) {
            // Overload that takes the fatal history event instead of separate error text and
            // comments; it is also handled by SchemeInstanceStoppedSystemEmail.
            return SchemeInstanceStoppedSystemEmail.Send(context, this, source, problem, fatalHistoryEvent, stackTrace, sendToSystemWideRecipientsOnly);
        }

        // Raised for each condition of a ConditionsStep during the span between
        // CallOnRunStepStartAsync and CallOnRunStepFinishAsync; a non-null answer is logged as a
        // predefined result and returned to the step.
        public event BeforeConditionCheckDelegate OnBeforeConditionCheck;

        // Called synchronously at the start of each pass and, when the pass ends outside Running,
        // at its finish.
        public event OnRunStartDelegate OnRunStart;
        public event OnRunFinishDelegate OnRunFinish;

        // The start hook may return a link that replaces running the step; the finish hook
        // receives the link actually taken, which may be null.
        public event OnRunStepStartAsyncDelegate OnRunStepStartAsync;
        public event OnRunStepFinishAsyncDelegate OnRunStepFinishAsync;

        protected virtual bool? CallOnBeforeConditionCheck(ConditionsStep step, Condition condition, WorkItem item, DataContext context, List<ConditionRestriction> restrictions) {
            // Returns null when there are no subscribers. With several subscribers, the multicast
            // invoke returns only the last handler's result.
            var res = OnBeforeConditionCheck?.Invoke(step, condition, item, context, restrictions);
            if(res.HasValue) Log.ForContext<SchemeInstance>().Debug("Predefined condition result {ConditionResult} for condition {Condition} on step {Step}", res, condition.DisplayName, step.Title);
            return res;
        }
        protected virtual void CallOnRunStart() {
            OnRunStart?.Invoke(this);
        }
        protected virtual void CallOnRunFinish() {
            OnRunFinish?.Invoke(this);
        }
        
        // Subscribes this instance's condition hook to a ConditionsStep only for the span of one
        // step; CallOnRunStepFinishAsync removes it. If a start is not followed by a finish, as
        // when MakeStepAsync throws in the loop, the handler stays on the step. With several start
        // subscribers, only the last one's task is awaited and its link used.
        protected virtual async Task<StepLink> CallOnRunStepStartAsync(DataContext context, Step step) {
            if (step is ConditionsStep condStep) condStep.OnBeforeConditionCheck += CallOnBeforeConditionCheck;
            var link = OnRunStepStartAsync is null ? null : await OnRunStepStartAsync(context, this, step).ConfigureAwait(false);
            if (link is not null) Log.ForContext<SchemeInstance>().Debug("Predefined step exit without real call: {@Link}", link);
            return link;
        }
        
        protected virtual async Task CallOnRunStepFinishAsync(DataContext context, Step step, StepLink link) {
            // Unsubscribing here mirrors the subscription in CallOnRunStepStartAsync, so the
            // shared step object does not keep calling this instance in later runs.
            if (step is ConditionsStep condStep) condStep.OnBeforeConditionCheck -= CallOnBeforeConditionCheck;
            if (OnRunStepFinishAsync is not null) await OnRunStepFinishAsync(context, this, step, link).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Generate new History Session for this instance
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        public override void StartHistorySession(DataContext context) {
            // Prefers the launched version and falls back to the cached or stored scheme. With
            // neither, no history session is created and the method returns quietly.
            Scheme scheme = GetSchemeForRun(context) ?? GetScheme(context);
            if (scheme is null) return;
            EVDEFEN.Processor.History.HistorySession.CreateHistorySession(context, this, scheme.GetType(), scheme.Id, scheme.Name, context.LastGdsSessionDescriptor, true);
        }

        public async Task AutoPauseAsync(DataContext context, HistoryEvent errorHistoryEvent, Step step,
                                         PostponeRequestData postponeRequestData) {
            // Converts a step failure into a timed pause and acts only on Running or Loading
            // instances. The error is registered with the error shield under a sign naming the
            // step. While the shield is under its postpone limit, repeated errors get a randomised
            // back-off, capped at first occurrence plus the maximum postpone time. Past the limit,
            // the instance stops fatally instead, unless the sign is "NonError".
            if (State != WorkItemStateEnum.Running && State != WorkItemStateEnum.Loading) return;
            var nextRun = postponeRequestData.CalculateNextRun(NextRunAndPostponeTimesRoundInterval);
            string errorSign = "Delayed re-execution of the \"" + step.Title + "\" stage.";
            var shield = ErrorShield.RegisterError(context, errorSign, GetType(), Id, postponeRequestData.StackTrace, nextRun,
                postponeRequestData.MaxPostponeTime);
            if (shield?.IsAfterPostponeLimit == false) {
                if(shield.Count > 1) {
                    // Example: Count 4 and PostponeTime 60 seconds ahead give baseDelay 60 and a
                    // random shift in [-30, 120), since log2(4) is 2. The shifted time is rounded
                    // to whole seconds. With Count 1, or a PostponeTime already past, no shift is
                    // applied.
                    var baseDelay = (int)shield.PostponeTime.Subtract(DateTime.UtcNow).TotalSeconds;
                    if(baseDelay > 0) {
                        int randomAdd = Random.Shared.Next(-baseDelay / 2, (int)(baseDelay * Math.Log(shield.Count, 2)));
                        var newTime = shield.PostponeTime.AddSeconds(randomAdd);
                        shield.PostponeTime = newTime.Round(NextRunAndPostponeTimesRoundInterval);
                    }
                }
                // Cap: a PostponeTime more than MaxPostponeTime after FirstOccurence is pulled
                // back to exactly FirstOccurence plus MaxPostponeTime, e.g. first at t, max one
                // hour, proposed t+70 min becomes t+60 min.
                if (shield.PostponeTime.Subtract(shield.FirstOccurence) > shield.MaxPostponeTime)
                    shield.PostponeTime = shield.FirstOccurence.Add(shield.MaxPostponeTime);
            }
            // Past the limit, the result becomes FatalError and a fatal stop with the AutoPause
            // source ends processing. A null shield or a "NonError" sign skips this and pauses as
            // usual.
            if (shield?.IsAfterPostponeLimit == true && shield.ErrorSign != "NonError") {
                ProcessingResult = ProcessingResultEnum.FatalError;
                var fatalEvent = HistoryItemPostponeLimitFatal.Record(context, shield, errorHistoryEvent, postponeRequestData);
                await FatalAsync(context, "AutoPause", 
                    $"The delayed re-execution of the\"{step.Title}\" stage has exceeded its deadline.", fatalEvent).ConfigureAwait(false);
                return;
            }
            // Pause bookkeeping. FirstPostpone keeps its earliest value, Finished is set to now,
            // the run counter stops and the state becomes Paused, which OnRunAsync's step loop
            // checks before its next step.
            FirstPostpone ??= DateTime.UtcNow;
            Finished = DateTime.UtcNow;
            BeforePreRunState = null;
            StopRunCounter();
            State = WorkItemStateEnum.Paused;

            if (HistorySession is not null) HistorySession.ProcessingResult = ProcessingResultEnum.FatalError;
            ProcessingResult = ProcessingResultEnum.FatalError;

            // NextRun and PostponedUntil are rounded to the one-second interval.
            // ForcedStartPending is set, and the reason is the shield's sign or, without a shield,
            // the step message built above.
            NextRun = nextRun.Round(NextRunAndPostponeTimesRoundInterval);
            PostponedUntil = NextRun;
            PostponeReason = shield?.ErrorSign ?? errorSign;
            ForcedStartPending = true;
            ResultSource = "AutoPause";
            HistoryItemAutoPause.Record(context, shield, errorHistoryEvent, postponeRequestData);
            // AutoPauseData built from the context is stored under "AutoPause" so OnRunAsync can
            // add its context tokens back when resuming. The memory is saved before the instance
            // itself.
            var data = new AutoPauseData(context);
            Memory.SetData(context, "AutoPause", data);
            await Memory.SaveAsync(context).ConfigureAwait(false);
            // The change event is sent only if the save reports success.
            if(await SaveWithoutChildrenAsync(context, CancellationToken.None).ConfigureAwait(false))
                ObjectChangeEvent.Send(GetType(), Id, State);
        }

        public static int GetActiveCount(string schemeId, DataContext context) {
            // Counts instances of every version of a scheme, matched by ParentId LIKE
            // "<schemeId>%", that have a next run scheduled or are in state Unknown.
            var parameters = new List<BackendParameter>() {
                new ("ParentId", schemeId + "%", BackendParameterCompareEnum.Like),
                new (null, new List<BackendParameter>() {
                    new ("NextRun", null, BackendParameterCompareEnum.NEQ),
                    new ("State", WorkItemStateEnum.Unknown, BackendParameterCompareEnum.EQ)
                }, BackendParameterCompareEnum.CombineOR)
            };
            return (int)ObjectFabric.GetCount(typeof(SchemeInstance), parameters, context);
        }
        public static int GetRunningCount(string schemeId, DataContext context) {
            // Counts instances of every version of the scheme whose state is Running.
            var parameters = new List<BackendParameter>() {
                new ("ParentId", schemeId + "%", BackendParameterCompareEnum.Like),
                new ("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.EQ),
            };
            return (int)ObjectFabric.GetCount(typeof(SchemeInstance), parameters, context);
        }
        public static int GetActiveAndRunningCount(string schemeId, DataContext context) {
            // A single OR group of scheduled, Unknown or Running, so an instance that matches
            // several conditions is counted once.
            var parameters = new List<BackendParameter>() {
                new ("ParentId", schemeId + "%", BackendParameterCompareEnum.Like),
                new (null, new List<BackendParameter>() {
                    new ("NextRun", null, BackendParameterCompareEnum.NEQ),
                    new ("State", WorkItemStateEnum.Unknown, BackendParameterCompareEnum.EQ),
                    new ("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.EQ)
                }, BackendParameterCompareEnum.CombineOR),
            };
            return (int)ObjectFabric.GetCount(typeof(SchemeInstance), parameters, context);
        }

        public static async Task<SchemeInstance> GetLastWorkItemWithMainItemExistsAsync(Guid schemeId, string mainItemTypeName, string mainItemId, DataContext context, bool editMode, CancellationToken ct) {
            // Finds the newest instance of a scheme for a main item. An id containing % or _, and
            // not containing "Telvonia", is used as a LIKE pattern as it is. For the GdsBooking
            // type, PNR/d@G becomes PNR/%@G and PNR/d@G:s becomes PNR/%@G:%, so any booking date
            // matches; an id with no "/" also gets "/%".
            var incompleteMainItemId = (!mainItemId.Contains("Telvonia") && (mainItemId.Contains('%') || mainItemId.Contains('_'))) ? mainItemId: null;
            if (incompleteMainItemId is null) {
                if(mainItemTypeName.StartsWith("EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", StringComparison.OrdinalIgnoreCase)) {
                    var splt = mainItemId.Split('@');
                    // A malformed booking id is logged, and the search falls back to an exact
                    // match on the id as given.
                    if(splt.Length != 2) Log.ForContext<SchemeInstance>().Error("GetLastWorkItemWithMainItemExistsAsync: Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType> format, not {Id}", mainItemId);
                    else {
                        var splb = splt[0].Split('/');
                        if (splb.Length > 2) Log.ForContext<SchemeInstance>().Error("GetLastWorkItemWithMainItemExistsAsync: Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType> format, not {Id}", mainItemId);
                        else {
                            var splr = splt[1].Split(':');
                            if (splr.Length > 1) incompleteMainItemId = splb[0] + "/%@" + splr[0] + ":%";
                            else incompleteMainItemId = splb[0] + "/%@" + splt[1];
                        }
                    }
                }
            }
            // Results come newest first by Created, with the MainItemId condition added as a LIKE
            // or an exact match depending on the pattern above.
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItemType", mainItemTypeName, BackendParameterCompareEnum.EQ),
                new("Created", "DESC", BackendParameterCompareEnum.Order),
            };
            if(incompleteMainItemId != null)
                searchParams.Add(new("MainItemId", incompleteMainItemId, BackendParameterCompareEnum.Like));
            else searchParams.Add(new("MainItemId", mainItemId, BackendParameterCompareEnum.EQ));
            var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, editMode, ct).ConfigureAwait(false);
            if (instances.Count == 0) return null;
            // Selection order: first a stored instance whose id itself contains % or _, then one
            // whose id equals the input exactly, and finally the newest row, but only when the
            // input contained % or _. A rewritten booking pattern whose matches all differ from
            // the input therefore returns null.
            return
                instances.FirstOrDefault(x => x.MainItemId.Contains('%') || x.MainItemId.Contains('_')) ?? 
                instances.FirstOrDefault(x => x.MainItemId == mainItemId) ?? 
                ((mainItemId.Contains('%') || mainItemId.Contains('_')) ? instances.First() : null);
        }

        [Obsolete("#13472. Use method with Type Name and Id instead")]
        public static async Task<SchemeInstance> GetLastWorkItemWithMainItemExistsAsync(Guid schemeId, string mainItemFullId, DataContext context, bool editMode, CancellationToken ct) {
            // Same search on the combined MainItem column. The full id is parsed into type and id,
            // the id is rewritten as in the type-name overload, and the pattern is rebuilt with
            // MakeFullId. A parse failure is logged, and the exact full id is searched. No
            // MainItemType filter is added.
            var incompleteMainItemFullId = (!mainItemFullId.Contains("Telvonia") && (mainItemFullId.Contains('%') || mainItemFullId.Contains('_'))) ? mainItemFullId: null;
            if (incompleteMainItemFullId is null) {
                if (mainItemFullId.StartsWith("EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", StringComparison.OrdinalIgnoreCase)) {
                    var id = ObjectFabric.ParseFullId(mainItemFullId, out var type,out var err);
                    if (type != null && id != null && err == null) {
                        var splt = id.Split('@');
                        if (splt.Length != 2) Log.ForContext<SchemeInstance>().Error("GetLastWorkItemWithMainItemExistsAsync: Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType> format, not {Id}", id);
                        else {
                            var splb = splt[0].Split('/');
                            if (splb.Length > 2) Log.ForContext<SchemeInstance>().Error("GetLastWorkItemWithMainItemExistsAsync: Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType> format, not {Id}", id);
                            else {
                                var splr = splt[1].Split(':');
                                if (splr.Length > 1) id = splb[0] + "/%@" + splr[0] + ":%";
                                else id = splb[0] + "/%@" + splt[1];
                                incompleteMainItemFullId = ObjectFabric.MakeFullId(type, id);
                            }
                        }
                    } else {
                        Log.ForContext<SchemeInstance>().Error("GetLastWorkItemWithMainItemExistsAsync: Cannot parse full id {FullId}. {Error}", mainItemFullId, err);
                    }
                }
            }
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("Created", "DESC", BackendParameterCompareEnum.Order),
            };
            if(incompleteMainItemFullId != null)
                searchParams.Add(new("MainItem", incompleteMainItemFullId, BackendParameterCompareEnum.Like));
            else searchParams.Add(new("MainItem", mainItemFullId, BackendParameterCompareEnum.EQ));
            var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, editMode, ct).ConfigureAwait(false);
            if (instances.Count == 0) return null;
            // The exact-match fallback compares full ids here, not the bare MainItemId.
            return
                instances.FirstOrDefault(x => x.MainItemId.Contains('%') || x.MainItemId.Contains('_')) ?? 
                instances.FirstOrDefault(x => x.MainItemFullId == mainItemFullId) ?? 
                ((mainItemFullId.Contains('%') || mainItemFullId.Contains('_')) ? instances.First() : null);
        }

        public static async Task<SchemeInstance> GetLastWorkItemWithMainItemExistsAsync(Guid schemeId, Type mainItemType, string mainItemId, DataContext context, bool editMode, CancellationToken ct) {
            // Same as the type-name overload; the short assembly-qualified name of mainItemType is
            // used both for the GdsBooking check and for the MainItemType filter.
            var incompleteMainItemId = (!mainItemId.Contains("Telvonia") && (mainItemId.Contains('%') || mainItemId.Contains('_'))) ? mainItemId : null;
            if (incompleteMainItemId is null) {
                if (DiagnosticHelper.AssemblyQualifiedShortName(mainItemType).StartsWith("EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", StringComparison.OrdinalIgnoreCase)) {
                    var splt = mainItemId.Split('@');
                    if (splt.Length != 2) Log.ForContext<SchemeInstance>().Error("GetLastWorkItemWithMainItemExistsAsync: Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType> format, not {Id}", mainItemId);
                    else {
                        var splb = splt[0].Split('/');
                        if (splb.Length > 2) Log.ForContext<SchemeInstance>().Error("GetLastWorkItemWithMainItemExistsAsync: Wrong GdsBooking.Id format. Must be in <PNR>/<BookDate>@<GDSType> format, not {Id}", mainItemId);
                        else {
                            var splr = splt[1].Split(':');
                            if (splr.Length > 1) incompleteMainItemId = splb[0] + "/%@" + splr[0] + ":%";
                            else incompleteMainItemId = splb[0] + "/%@" + splt[1];
                        }
                    }
                }
            }
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItemType", DiagnosticHelper.AssemblyQualifiedShortName(mainItemType), BackendParameterCompareEnum.EQ),
                new("Created", "DESC", BackendParameterCompareEnum.Order),
            };
            if (incompleteMainItemId != null)
                searchParams.Add(new("MainItemId", incompleteMainItemId, BackendParameterCompareEnum.Like));
            else searchParams.Add(new("MainItemId", mainItemId, BackendParameterCompareEnum.EQ));
            var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, editMode, ct).ConfigureAwait(false);
            if (instances.Count == 0) return null;
            return
                instances.FirstOrDefault(x => x.MainItemId.Contains('%') || x.MainItemId.Contains('_')) ??
                instances.FirstOrDefault(x => x.MainItemId == mainItemId) ??
                ((mainItemId.Contains('%') || mainItemId.Contains('_')) ? instances.First() : null);
        }

        [Obsolete("#13472. Use method with Type Name and Id instead")]
        public static IList<SchemeInstance> Find(DataContext context, string mainItemFullId) {
            // Exact match on the combined MainItem column, newest Started first, loaded without
            // edit mode.
            var searchParams = new List<BackendParameter>() {
                new("MainItem", mainItemFullId, BackendParameterCompareEnum.EQ),
                new("Started", "DESC", BackendParameterCompareEnum.Order),
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        public static IList<SchemeInstance> Find(DataContext context, string mainItemTypeName, string mainItemId) {
            // Exact match on separate type name and id columns, newest Started first, without edit
            // mode.
            var searchParams = new List<BackendParameter>() {
                new("MainItemType", mainItemTypeName, BackendParameterCompareEnum.EQ),
                new("MainItemId", mainItemId, BackendParameterCompareEnum.EQ),
                new("Started", "DESC", BackendParameterCompareEnum.Order),
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        [Obsolete("#13472. Use method with Type Name and Id instead")]
        public static async Task<IList<SchemeInstance>> FindAsync(DataContext context, string mainItemFullId, CancellationToken ct) {
            // Async form of the combined-column search, with the same order and read-only load.
            var searchParams = new List<BackendParameter>() {
                new("MainItem", mainItemFullId, BackendParameterCompareEnum.EQ),
                new("Started", "DESC", BackendParameterCompareEnum.Order),
            };
            return await ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, false, ct).ConfigureAwait(false);
        }

        public static async Task<IList<SchemeInstance>> FindAsync(DataContext context, string mainItemTypeName, string mainItemId, CancellationToken ct) {
            // Async form of the type-name and id search.
            var searchParams = new List<BackendParameter>() {
                new("MainItemType", mainItemTypeName, BackendParameterCompareEnum.EQ),
                new("MainItemId", mainItemId, BackendParameterCompareEnum.EQ),
                new("Started", "DESC", BackendParameterCompareEnum.Order),
            };
            return await ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, false, ct).ConfigureAwait(false);
        }

        [Obsolete("#13472. Use method with Type Name and Id instead")]
        public static List<SchemeInstance> Find(DataContext context, Guid schemeId, String mainItemFullId) {
            // Adds a SchemeId filter to the combined-column search, matching only instances of one
            // scheme.
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItem", mainItemFullId, BackendParameterCompareEnum.EQ),
                new("Started", "DESC", BackendParameterCompareEnum.Order),
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        public static List<SchemeInstance> Find(DataContext context, Guid schemeId, string mainItemTypeName, string mainItemId) {
            // The type-name and id search limited to one SchemeId, newest Started first.
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItemType", mainItemTypeName, BackendParameterCompareEnum.EQ),
                new("MainItemId", mainItemId, BackendParameterCompareEnum.EQ),
                new("Started", "DESC", BackendParameterCompareEnum.Order),
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        /// <summary>
        /// Find books for pnr
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="bookedAfter">In out booked after param Date in UTC time zone</param>
        /// <param name="pnr">PNR for find</param>
        /// <param name="except">Ids for filter</param>
        public static List<SchemeInstance> FindBookProcessingByPnr(DataContext context, DateTime bookedAfter, string pnr, Guid[] except) {
            // Booking instances created at or after bookedAfter whose id starts with "pnr/", with
            // each excluded instance id added as its own NEQ condition.
            var searchParams = new List<BackendParameter>() {
                new("Created", bookedAfter, BackendParameterCompareEnum.GE),
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", pnr + "/%", BackendParameterCompareEnum.Like)
            };
            // A null or empty exclusion array adds no conditions.
            if(except?.Length > 0) {
                foreach (Guid i in except) {
                    searchParams.Add(new("Id", i, BackendParameterCompareEnum.NEQ));
                }
            }
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        public static Task<List<SchemeInstance>> FindBookProcessingByPnrAsync(DataContext context, String pnr, Guid? schemeId, CancellationToken ct) {
            // Booking instances for a PNR with no date filter, optionally limited to one scheme
            // when schemeId has a value.
            var searchParams = new List<BackendParameter>() {
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", pnr + "/%", BackendParameterCompareEnum.Like)
            };
            if(schemeId.HasValue) searchParams.Add(new("SchemeId", schemeId.Value, BackendParameterCompareEnum.EQ));
            return ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, false, ct);
        }
        
        /// <summary>
        /// Find books for pnr
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="bookedAfter">In out booked after param Date in UTC time zone</param>
        /// <param name="pnr">PNR for find</param>
        /// <param name="except">Ids for filter</param>
        public static Task<List<SchemeInstance>> FindBookProcessingByPnrAsync(DataContext context, DateTime? bookedAfter, string pnr, Guid[] except, CancellationToken ct) {
            // Here bookedAfter is optional; without it no Created condition is added, and
            // exclusions become one NEQ per id as in the synchronous form.
            var searchParams = new List<BackendParameter>() {
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", pnr + "/%", BackendParameterCompareEnum.Like)
            };
            if (bookedAfter.HasValue) searchParams.Add(new("Created", bookedAfter.Value, BackendParameterCompareEnum.GE));
            if (except?.Length>0) searchParams.AddRange(except.Select(x => new BackendParameter("Id", x, BackendParameterCompareEnum.NEQ)));
            return ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, false, ct);
        }

        /// <summary>
        /// Find processing instances by scheme
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="schemeId">Id of the Scheme</param>
        /// <param name="pnr">PNR for find</param>
        /// <returns></returns>
        public static List<SchemeInstance> FindBookProcessingByPnr(DataContext context, Guid schemeId, string pnr) {
            // Booking instances for a PNR within one scheme; the "/" after the PNR keeps "AB1"
            // from matching "AB12/...".
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", pnr + "/%", BackendParameterCompareEnum.Like)
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        /// <summary>
        /// Find processing instances by scheme
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="schemeId">Id of the Scheme</param>
        /// <param name="ticketNo">Ticket number for find</param>
        /// <returns></returns>
        public static List<SchemeInstance> FindTicketProcessingByTicketNo(DataContext context, Guid schemeId, string ticketNo) {
            // Ticket instances whose id starts with ticketNo. Unlike the PNR searches there is no
            // separator, so "123" also matches "1234".
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsTicket, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", ticketNo + '%', BackendParameterCompareEnum.Like)
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        /// <summary>
        /// Find processing instances by scheme
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="schemeId">Id of the Scheme</param>
        /// <param name="emdNo">EMD number for find</param>
        /// <returns></returns>
        public static List<SchemeInstance> FindEmdProcessingByEmdNo(DataContext context, Guid schemeId, string emdNo) {
            // EMD instances whose id starts with emdNo, with the same prefix matching as the
            // ticket search.
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsEmd, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", emdNo + '%', BackendParameterCompareEnum.Like)
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        /// <summary>
        /// Find processing instances by scheme
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="schemeId">Id of the Scheme</param>
        /// <param name="bookId">GDS booking id for find</param>
        /// <returns></returns>
        public static List<SchemeInstance> FindBookProcessingByBookId(DataContext context, Guid schemeId, string bookId) {
            // Exact booking id match within one scheme; no pattern is applied.
            var searchParams = new List<BackendParameter>() {
                new("SchemeId", schemeId, BackendParameterCompareEnum.EQ),
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", bookId, BackendParameterCompareEnum.EQ)
            };
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }

        public static List<SchemeInstance> FindActiveBookProcessingByPnr(DataContext context, string pnr, Guid? schemeId)
        {
            // Booking instances for a PNR that are scheduled, Unknown or Running; those three
            // conditions form one OR group combined with the PNR and optional scheme filters.
            var searchParams = new List<BackendParameter>() {
                new("MainItemType", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel", BackendParameterCompareEnum.EQ),
                new("MainItemId", pnr + "/%", BackendParameterCompareEnum.Like)
            };
            var taskParams = new List<BackendParameter>() {
                new("NextRun", null, BackendParameterCompareEnum.NEQ),
                new("State", WorkItemStateEnum.Unknown, BackendParameterCompareEnum.EQ),
                new("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.EQ)
            };

            searchParams.Add(new(null, taskParams, BackendParameterCompareEnum.CombineOR));
            if(schemeId.HasValue) searchParams.Add(new("SchemeId", schemeId.Value, BackendParameterCompareEnum.EQ));
            return ObjectFabric.SearchObjects<SchemeInstance>(searchParams, context, false);
        }


        public static Task<List<SchemeInstance>> FindActiveBookProcessingByPnrAsync(DataContext context, string pnr, Guid? schemeId, CancellationToken ct) {
            var searchParams = new List<BackendParameter>() {
                new("MainItem", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|"+pnr+"/%", BackendParameterCompareEnum.Like)
            };
            var taskParams = new List<BackendParameter>() {
                new("NextRun", null, BackendParameterCompareEnum.NEQ),
                new("State", WorkItemStateEnum.Unknown, BackendParameterCompareEnum.EQ),
                new("State", WorkItemStateEnum.Running, BackendParameterCompareEnum.EQ)
            };

            searchParams.Add(new(null, taskParams, BackendParameterCompareEnum.CombineOR));
            if (schemeId.HasValue) 
                searchParams.Add(new("SchemeId", schemeId.Value, BackendParameterCompareEnum.EQ));
            return ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, false, ct);
        }

        public override async Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail, CancellationToken ct) {
            // The scheme's SchemeType supplies the address. GetSchemeAsync throws when no scheme
            // can be resolved, so the call fails instead of returning null.
            var scheme = await GetSchemeAsync(context, ct).ConfigureAwait(false);
            return await scheme.SchemeType.GetClientEmailAddressAsync(context, this, useSsrForClientEmail, ct).ConfigureAwait(false);
        }

        public override async Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct) {
            // Agent address from the scheme type, with the same failure when no scheme resolves.
            var scheme = await GetSchemeAsync(context, ct).ConfigureAwait(false);
            return await scheme.SchemeType.GetAgentEmailAddressAsync(context, this, ct).ConfigureAwait(false);
        }

        public override async Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct) {
            // Agent common id from the scheme type, with the same failure when no scheme resolves.
            var scheme = await GetSchemeAsync(context, ct).ConfigureAwait(false);
            return await scheme.SchemeType.GetAgentCommonIdAsync(context, this, ct).ConfigureAwait(false);
        }
        
        public override async Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct) {
            var scheme = await GetSchemeAsync(context, ct).ConfigureAwait(false);
            var userCultureId = await scheme.SchemeType.GetClientCultureIdAsync(context, this, ct).ConfigureAwait(false);
            // Falls back to the back-office culture when the scheme type returns null.
            return userCultureId ?? GlobalSettings.BackofficeCultureId;
        }

        // A fixed 15 seconds for every instance, whatever the scheme.
        public int SendEmailDelaySeconds => 15;

        public EmailTypeEnum GetEmailType(DataContext context) {
            // Unknown when no scheme can be resolved from the cache or ParentId.
            return GetScheme(context)?.SchemeType.EmailType ?? EmailTypeEnum.Unknown;
        }

        protected override async Task WritePreRunTraceAsync(DataContext context) {
            // Takes QueuePriority from the cached or stored scheme before recording the pre-run
            // trace. With no scheme it becomes null, and OnEnqueueToProcessingQueueAsync then
            // fails on .Value and logs the error.
            QueuePriority = GetScheme(context)?.QueuePriority;
            await HistoryItemPreRunSchemeInstance.RecordAsync(context, this);
        }

        protected override async Task WriteRunTraceAsync(DataContext context) {
        }

        protected override async Task WriteStopTraceAsync(DataContext context, bool successfulStop) {
            // Successful and failed stops are recorded as different history items. Finished-item
            // analysis data is then collected only when analysis export and event export are both
            // on, and either all data is exported or the context carries the "AnalyticalData"
            // token.
            if (successfulStop) await HistoryItemSuccessfulStopSchemeInstance.RecordAsync(context, this);
            else await HistoryItemStopSchemeInstance.RecordAsync(context, this);
            if(AnalysisDataExportSettings.AnalysisDataExportEnabled && AnalysisDataExportSettings.EventExportEnabled && (AnalysisDataExportSettings.EventAllData || context.HasToken("AnalyticalData", false))) {
                WorkItemFinishedEvent.CollectAndRiseData(context, Id, typeof(SchemeInstance));
            }
        }

        /// <summary>
        /// Return tag list of current instance
        /// </summary>
        /// <param name="context"></param>
        public EntityTag[] GetEntityTags(DataContext context) {
            // Tags of this instance valid at the current UTC time, copied into an array.
            return EntityTag.GetEntityTags(context, EntityType.SchemeInstance, Id, DateTime.UtcNow).ToArray();
        }

        /// <summary>
        /// Return tag list of current instance
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ct"></param>
        public async Task<EntityTag[]> GetEntityTagsAsync(DataContext context, CancellationToken ct) {
            // Async form with the same current-time cut.
            return (await EntityTag.GetEntityTagsAsync(context, EntityType.SchemeInstance, Id, DateTime.UtcNow, ct).ConfigureAwait(false)).ToArray();
        }
        
        /// <summary>
        /// Make new tag and add it to the current instance
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tagId"></param>
        /// <param name="author">The author user name for personal tag or UserNikeHost or SystemNikeHost</param>
        public async Task<EntityTag> SetEntityTagAsync(DataContext context, int tagId, string author, bool systemCreator, CancellationToken ct) {
            // Adds tag tagId to this instance for the given author; systemCreator and ct are
            // passed on unchanged.
            return await EntityTag.SetEntityTagAsync(context, Id, EntityType.SchemeInstance, tagId, author, systemCreator, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Remove tag from the current instance
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tagId"></param>
        /// <param name="author">The author user name for personal tag or UserNikeHost or SystemNikeHost</param>
        public async Task<bool> RemoveEntityTagAsync(DataContext context, int tagId, string author, CancellationToken ct) {
            // Removes tagId for the given author; the result reports what
            // EntityTag.RemoveEntityTagAsync returned.
            return await EntityTag.RemoveEntityTagAsync(context, Id, EntityType.SchemeInstance, tagId, author, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Load SchemeInstance by GUID id
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="instanceId">Id of SchemeInstance</param>
        /// <param name="editMode">Open instance in edit mode</param>
        /// <returns>Defined instance or null if it object not found</returns>
        public static SchemeInstance Get(DataContext context, Guid instanceId, bool editMode) {
            return ObjectFabric.GetObject<SchemeInstance>(instanceId.ToString(), context, editMode);
        }

        /// <summary>
        /// Load SchemeInstance by GUID id
        /// </summary>
        /// <param name="context">Context with the backend connection</param>
        /// <param name="instanceId">Id of SchemeInstance</param>
        /// <param name="editMode">Open instance in edit mode</param>
        /// <param name="ct"></param>
        /// <returns>Defined instance or null if it object not found</returns>
        public static async Task<SchemeInstance> GetAsync(DataContext context, Guid instanceId, bool editMode, CancellationToken ct) {
            return await ObjectFabric.GetObjectAsync<SchemeInstance>(instanceId.ToString(), context, editMode, ct).ConfigureAwait(false);
        }

        public override async Task<bool> IsLockedInQueueAsync(DataContext context, CancellationToken ct) {
            // A missing CoreClient throws at once instead of answering.
            if (context.CoreClient is null) throw new InvalidOperationException("CoreClient is not set");
            
            var jobQueue = context.CoreClient.CreateJobQueue();
            await using var queue = jobQueue.ConfigureAwait(false);
            // Asks the job queue whether this instance's job is locked and logs a warning with the
            // start time when it is. Any exception is logged, and the instance is then reported as
            // locked.
            try {
                bool result = await jobQueue.IsLockedAsync(JobTypeEnum.SchemeInstance, GuidId.ToString(), ct).ConfigureAwait(false);
                if(result) {
                    Log.ForContext<SchemeInstance>().Warning("SchemeInstance {InstanceId} processing since {Started:u} and it is still locked", GuidId, Started);
                }
                return result;
            } catch (Exception e) {
                Log.ForContext<SchemeInstance>().Error(e, "IsLockedInQueueAsync");
            }
            return true;
        }

        public override Type ItemType => typeof(SchemeInstance);

        // The scheme type is told before the base finishing logic runs. GetSchemeAsync throws if
        // no scheme resolves, and then the base is not reached.
        protected override async Task OnRunIsFinishedAsync(DataContext context) {
            var scheme = await GetSchemeAsync(context, CancellationToken.None).ConfigureAwait(false);
            await scheme.SchemeType.InstanceRunFinishAsync(context, this).ConfigureAwait(false);
            await base.OnRunIsFinishedAsync(context).ConfigureAwait(false);
        }

        public override void OnProcessingEvent(object workItem, DataContext context, PersistentObjectEventTypeEnum eventType, object arg, string description = null) {
            // Events about this instance itself are also saved as WorkItemEvent rows, with
            // ObjectId taken from arg when it is a persistent object. Every event, for this item
            // or another, is then passed to the base.
            if (workItem == this) {
                var evt = new WorkItemEvent(this, eventType, description) { ObjectId = (arg as IPersistentObject)?.Id };
                evt.Save(context, false);
            }
            base.OnProcessingEvent(workItem, context, eventType, arg, description);
        }


        public static async Task<ToRunDescriptor[]> FindToCheckProfitCandidatesAsync(DataContext context, int? topCount, CancellationToken ct) {
            // Builds run descriptors for instances whose profit-check time has come, oldest first,
            // optionally limited to topCount. Reads skip the cache and take no locks, and the
            // finally block restores both context settings. Loading and Running instances are
            // skipped, and so are those with a next run less than an hour away.
            var oldCacheUse = context.CacheUse;
            var oldHints = context.BackendHints;
            try {
                context.CacheUse = CacheUseHint.IgnoreCacheRead;
                context.BackendHints = BackendHintEnum.NotLock;
                
                var now = DateTime.UtcNow;

                var searchParams = new List<BackendParameter>() {
                    new("ProfitCheckDate", now, BackendParameterCompareEnum.LE),
                    new("State", (int)WorkItemStateEnum.Disabled, BackendParameterCompareEnum.NEQ),
                    new("State", (int)WorkItemStateEnum.Paused, BackendParameterCompareEnum.NEQ),
                    new ("ProfitCheckDate", "ASC", BackendParameterCompareEnum.Order)
                };
                if (topCount.HasValue)
                    searchParams.Add(new BackendParameter(null, topCount.Value, BackendParameterCompareEnum.Top));
                var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, true, ct).ConfigureAwait(false);
                var result = new List<ToRunDescriptor>();
                foreach (var instance in instances) {
                    // On cancellation the loop stops early, and the descriptors gathered so far
                    // are still returned.
                    if (ct.IsCancellationRequested) {
                        break;
                    }
                    if (instance.State == WorkItemStateEnum.Loading || instance.State == WorkItemStateEnum.Running) {
                        continue;
                    }
                    // Example: a next run 30 minutes ahead, or 10 minutes overdue, gives
                    // TotalHours below 1 and skips the instance; 2 hours ahead keeps it, and no
                    // next run keeps it too.
                    if (instance.NextRun.HasValue && instance.NextRun.Value.Subtract(DateTime.UtcNow).TotalHours < 1) {
                        continue;
                    }

                    // A child context with the same no-cache, no-lock hints is used only to work
                    // out the licence type, and it is disposed at the end of each round.
                    var workItemContext = new DataContext(context, false, false);
                    await using var itemContext = workItemContext.ConfigureAwait(false);
                    workItemContext.CacheUse = CacheUseHint.IgnoreCacheRead;
                    workItemContext.BackendHints = BackendHintEnum.NotLock;
                    // Every descriptor gets Normal priority and the time the search started, not
                    // the instance's own priority or next run.
                    var descriptor = new ToRunDescriptor(instance.ParentId, JobPriorityEnum.Normal, instance.GuidId, now, instance.State, instance.RequiredLicenseType(workItemContext));
                    result.Add(descriptor);
                }
                return result.ToArray();
            } finally {
                context.CacheUse = oldCacheUse;
                context.BackendHints = oldHints;
            }
        }

        public async Task<bool> DisableProcessingBySchemeAsync(DataContext context, string userName, DateTime schemeStopTimeUtc, CancellationToken ct) {
            // Disables the instance and records which user stopped the scheme and when. Returns
            // false, with no history record, when the base disable returns false.
            if (await DisableProcessingAsync(context, ct).ConfigureAwait(false)) {
                HistoryItemSchemeInstanceDisableByScheme.Record(context, this, userName, schemeStopTimeUtc);
                return true;
            }
            return false;
        }

        private async Task<bool> EnableProcessingBySchemeAsync(DataContext context, string userName, DateTime? schemeStartTimeUtc, CancellationToken ct) {
            // Re-enables the instance. A positive delay from the base counts as success and is
            // recorded with the scheme's enabling user and time; a zero or negative delay returns
            // false without a record.
            TimeSpan delay = await EnableProcessingAsync(context, ct).ConfigureAwait(false);
            if(delay > TimeSpan.Zero) {
                HistoryItemSchemeInstanceEnableByScheme.Event(context, this, userName, schemeStartTimeUtc, delay);
                return true;
            }
            return false;
        }

        public static async Task<bool> TryEnableProcessingBySchemeAsync(DataContext context, Scheme scheme, CancellationToken ct) {
            // Enables up to 100 disabled instances inline and returns true only when every counted
            // one was enabled. With more than 100, or when any could not be locked or enabled, a
            // background CheckDisabledSchemesFunction run is requested and false is returned.
            // Example: 80 counted and 80 enabled gives true; 80 counted and 79 enabled gives a
            // background request.
            var count = CountDisabledInstances(context, scheme.SchemeGuid);
            if(count <= 100) {
                var prCount = count;
                var count2 = await EnableProcessingBySchemeAsync(context, scheme, ct).ConfigureAwait(false);
                if(prCount == count2) return true;
            }
            await CheckDisabledSchemesFunction.RequestStartAsync(context, ct).ConfigureAwait(false);
            Log.ForContext<SchemeInstance>().Information("Background activation requested for {Count} instances on scheme {Scheme} ({SchemeId})", count, scheme.Name, scheme.SchemeGuid);
            return false;
        }

        // Enables every disabled instance of the scheme, each under its own mutex with a wait of
        // 1000, and counts the successes. A cancellation or any other failure while locking skips
        // that instance; a cancellation after locking throws out of the loop. Without a CoreClient
        // the lock is null, and await using on null disposes nothing.
        public static async Task<int> EnableProcessingBySchemeAsync(DataContext context, Scheme scheme, CancellationToken ct) {
            var count = 0;
            var instances = await GetDisabledInstancesAsync(context, scheme.SchemeGuid, ct).ConfigureAwait(false);

            foreach (var instance in instances) {
                MutexLock instanceLock;
                try {
                    instanceLock = context.CoreClient is null ? null : (
                        await context.CoreClient.WaitMutexAsync(instance.LockId, 1000, ct).ConfigureAwait(false));
                } catch (OperationCanceledException) {
                    Log.ForContext<SchemeInstance>().Information("Request to cancel processing after locking instance '{InstanceId}'", instance.Id);
                    continue;
                } catch (Exception ex) {
                    Log.ForContext<SchemeInstance>().Information(ex, "Instance '{InstanceId}' cannot be locked now", instance.Id);
                    continue;
                }
                await using(instanceLock) {
                    // The watchdog is pinged once per locked instance, so a long pass over many
                    // instances still reports progress.
                    context.Watchdog?.Alive();
                    ct.ThrowIfCancellationRequested();
                    if (await instance.EnableProcessingBySchemeAsync(context, scheme.EnabledBy, scheme.Enabled, ct)
                            .ConfigureAwait(false)) count++;
                }
            }
            return count;
        }

        public static async Task<int> DisableProcessingForDeletedSchemeAsync(DataContext context, Scheme scheme, CancellationToken ct) {
            // Disables every still-active instance of a deleted scheme and returns how many were
            // actually disabled. It throws when the scheme lacks a deletion time or user. The
            // whole pass holds a per-scheme mutex named DisableProcessingByScheme_<guid>, with a
            // wait of 10000, so passes for one scheme do not overlap, and each instance is locked
            // as in EnableProcessingBySchemeAsync.
            if (scheme.Deleted is null || String.IsNullOrWhiteSpace(scheme.DeletedBy)) throw new ArgumentException("Scheme is not deleted", nameof(scheme));
            MutexLock jobLock = null;
            if (context.CoreClient is not null) {
                jobLock = await context.CoreClient.WaitMutexAsync($"DisableProcessingByScheme_{scheme.SchemeGuid}", 10000, ct).ConfigureAwait(false);
            }
            await using (jobLock) {
                int count = 0;
                var instances = await GetActiveInstancesAsync(context, scheme.SchemeGuid, ct).ConfigureAwait(false);

                foreach (var instance in instances) {
                    MutexLock instanceLock;
                    try {
                        instanceLock = context.CoreClient is null ? null : (
                            await context.CoreClient.WaitMutexAsync(instance.LockId, 1000, ct).ConfigureAwait(false));
                    } catch (OperationCanceledException) {
                        Log.ForContext<SchemeInstance>().Information("Request to cancel processing after locking instance '{InstanceId}'",
                            instance.Id);
                        continue;
                    } catch (Exception ex) {
                        Log.ForContext<SchemeInstance>().Information(ex, "Instance '{InstanceId}' cannot be locked now", instance.Id);
                        continue;
                    }

                    await using (instanceLock) {
                        // Cancellation is checked only after the instance lock is held, so the
                        // lock is released by await using when it throws.
                        ct.ThrowIfCancellationRequested();
                        context.Watchdog?.Alive();
                        if (await instance.DisableProcessingBySchemeAsync(context, scheme.DeletedBy,
                                scheme.Deleted.Value, ct).ConfigureAwait(false))
                            count++;
                    }
                }

                return count;
            }
        }


        private static Task<List<SchemeInstance>> GetDisabledInstancesAsync(DataContext context, Guid schemeGuid, CancellationToken ct) {
            // Instances of every version of the scheme in state Disabled, loaded in edit mode so
            // they can be enabled.
            var searchParams = new List<BackendParameter>() {
                new("ParentId", new String(schemeGuid.ToString() + "%"), BackendParameterCompareEnum.Like),
                new("State", WorkItemStateEnum.Disabled, BackendParameterCompareEnum.EQ),
            };
            return ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, true, ct);
        }

        private static long CountDisabledInstances(DataContext context, Guid schemeGuid) {
            // The same filter as GetDisabledInstancesAsync, counted in the backend without loading
            // objects.
            var searchParams = new List<BackendParameter>() {
                new("ParentId", new String(schemeGuid.ToString() + "%"), BackendParameterCompareEnum.Like),
                new("State", WorkItemStateEnum.Disabled, BackendParameterCompareEnum.EQ),
            };
            return ObjectFabric.GetCount(typeof(SchemeInstance), searchParams, context);
        }

        private static Task<List<SchemeInstance>> GetActiveInstancesAsync(DataContext context, Guid schemeGuid, CancellationToken ct) {
            // Active means not Disabled and either scheduled or in state Unknown; the instances
            // are loaded in edit mode so they can be disabled.
            var searchParams = new List<BackendParameter>() {
                new("ParentId", new String(schemeGuid.ToString() + "%"), BackendParameterCompareEnum.Like),
                new("State", WorkItemStateEnum.Disabled, BackendParameterCompareEnum.NEQ),
                new(null, new List<BackendParameter>() {
                    new("NextRun", null, BackendParameterCompareEnum.NEQ),
                    new("State", WorkItemStateEnum.Unknown, BackendParameterCompareEnum.EQ)
                }, BackendParameterCompareEnum.CombineOR)
            };
            return ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, true, ct);
        }

        public override DateTime GetFirstStartTimeUtc(DataContext context) {
            // The first start is the start of the earliest non-event history session for this
            // instance, or the base value when no such session exists.
            var firstSession = HistoryView.FindFirstNonEventSession(context, GuidId, typeof(SchemeInstance));
            return firstSession?.StartUtc ?? base.GetFirstStartTimeUtc(context);
        }

        protected override async Task<bool> OnFatalStopNotificationAsync(DataContext context, string source, string problem,
                                                                         HistoryEvent fatalHistoryEvent) {
            // Notification is delegated to the scheme's type. GetSchemeAsync throws if the scheme
            // cannot be resolved, so no notification is sent in that case.
            var scheme = await GetSchemeAsync(context, CancellationToken.None).ConfigureAwait(false);
            var type = scheme.SchemeType;
            return await type.OnFatalStopNotificationAsync(context, this, source, problem, fatalHistoryEvent).ConfigureAwait(false);
        }
    }
}
