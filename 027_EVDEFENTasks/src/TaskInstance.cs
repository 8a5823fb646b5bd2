/*
 * Runs one persisted task as a work item. The task, a TaskBase, is rebuilt on first use from the
 * lazily loaded JSON data column or, when that is blank, by creating an instance of the type named
 * by ParentId, and is then cached. OnRunAsync records the start in history and then either defers
 * the run until the task's own Postpone time or calls the task's DoTaskAsync; a cancellation
 * reschedules the instance a few seconds later. The other overrides connect the instance to the
 * work-item framework: queueing as a TaskInstance job, history traces, fatal-stop mails gated by
 * WriteFatalMail, and recipient lookups handed to the task.
 */
using Newtonsoft.Json;
using BrivoLio;
using System;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Mail;
using EVDEFEN.Processor.History;
using System.Collections.Generic;
using EVDEFEN.Tasks.History;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using EVDEFEN.Tasks.Exceptions;
using Serilog;
using System.Threading;
using System.Linq;

namespace EVDEFEN.Tasks
{
    [DbBackendTable("TaskInstance")]
    public class TaskInstance : WorkItem
    {
        static private ILogger _logger = Log.Logger.ForContext(typeof(TaskInstance));

        /// <summary>
        /// Cache for ProcessTask; it stays null until a task is unpacked or assigned, so a read
        /// that finds nothing tries again on the next access.
        /// </summary>
        private TaskBase _task = null;
        private ActionBase _action = null;

        /// <summary>
        /// Every constructor leaves the instance runnable and with fatal-stop mails enabled;
        /// parentId is passed to the base, and ProcessTask treats it as a type name when the data
        /// column is blank.
        /// </summary>
        public TaskInstance(bool editMode) : base(editMode)
        {
            BlockRun = false;
            WriteFatalMail = true;
        }

        public TaskInstance(string parentId, PersistentObject taskObj) : base(parentId, taskObj)
        {
            BlockRun = false;
            WriteFatalMail = true;
        }

        public TaskInstance(string parentId) : base(parentId, null)
        {
            BlockRun = false;
            WriteFatalMail = true;
        }

        /// <summary>
        /// JSON of the TaskBase, written with type names; blank for tasks whose type is taken from
        /// ParentId instead.
        /// </summary>
        [DbBackendColumn(LazyLoadImplemented = true, Order = 60)]
        private string data;

        [DbBackendColumn("Label", MaxLength = 250, Order = 61)]
        public string Label { get; set; }

        [DbBackendColumn("BlockRun", Default = false, Order = 80)]
        public bool BlockRun { get; set; }

        public bool IsdataLoaded { get; private set; }


        /// <summary>
        /// Resolves the task once and caches it in _task. Example: with data blank and ParentId
        /// naming a TaskBase subclass, a new instance of that type is created; if Type.GetType
        /// finds nothing, null is returned and nothing is cached. Any failure while loading or
        /// unpacking is wrapped in TaskUnpackException with the original as inner exception.
        /// </summary>
        public virtual TaskBase ProcessTask
        {
            get
            {
                if (_task == null)
                {
                    try
                    {
                        if (!IsdataLoaded)
                        {
                            ObjectFabric.FillLazyLoadProperty(this, "data");
                            IsdataLoaded = true;
                        }
                        if (string.IsNullOrWhiteSpace(data))
                        {
                            // interní task
                            Type tp = Type.GetType(this.ParentId);
                            if (tp != null)
                                _task = Activator.CreateInstance(tp) as TaskBase;
                            return _task;
                        }

                        _task = data == null ? null : (JsonHelper.JsonToObject(data, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects }) as TaskBase);
                    }
                    catch (Exception ex)
                    {
                        throw new TaskUnpackException(ex.Message, ex);
                    }

                }
                return _task;
            }
            // Setting a task replaces the cache and serializes data again, which is the only way a
            // change to the task reaches the stored JSON; null is ignored apart from marking the
            // data loaded.
            set
            {
                if (value != null)
                {
                    _task = value;
                    data = JsonHelper.ObjectToJson(value, new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects });
                }
                IsdataLoaded = true;
            }
        }

        /// <summary>
        /// Defaults to false; a subclass may override it.
        /// </summary>
        protected virtual bool UseDryRunProtection
        {
            get { return false; }
        }

        public bool WriteFatalMail { get; set; }

        protected override async Task OnRunAsync(DataContext context, CancellationToken ct)
        {
            try
            {
                // A task that cannot be resolved ends the run with an ApplicationException, which
                // neither catch below handles, so it reaches the caller.
                if (ProcessTask == null)
                    throw new ApplicationException("TGTask not found");

                // The start is recorded before the postpone check, so a deferred run also leaves a
                // start entry.
                await TaskInstanceHistory.StartInstanceAsync(context, this, ct);

                // Postponement applies only while the stored Postpone time is still ahead of the
                // current UTC time; a past or null value lets the task run now.
                if (ProcessTask.Postpone != null && ProcessTask.Postpone > DateTime.UtcNow)
                {
                    var historyEvent = await HistoryItemTaskPostponeRequest.RecordAsync(context, ProcessTask, ct);
                    // Reschedules to the task's Postpone time, passing a window of
                    // GlobalFatalAfterPostponeHours taken from the daemon settings.
                    await PostponeAsync(context, historyEvent, new PostponeRequestData("TaskAutoPostpone", (DateTime)ProcessTask.Postpone!, TimeSpan.FromHours(BrivoLio.Settings.DaemonsSettings.GlobalFatalAfterPostponeHours)));

                    // Postpone is cleared and the task assigned back through the setter so the
                    // JSON in data is rewritten; changing the cached object alone would not alter
                    // what SaveAsync stores.
                    TaskBase task = ProcessTask;
                    task.Postpone = null;
                    ProcessTask = task;
                    await base.SaveAsync(context, false, ct).ConfigureAwait(false);
                    return;
                }

                ActionResultAnswer taskresult = await ProcessTask.DoTaskAsync(this, context, ct).ConfigureAwait(false);
            }
            catch (AggregateException ae)
            {
                // Cancellation can arrive wrapped in an AggregateException; it is treated as
                // cancellation only when one of the inner exceptions is an
                // OperationCanceledException, otherwise it is rethrown unchanged.
                if (ae.InnerExceptions.Any(x => x is OperationCanceledException))
                {
                    await HandleCancellationAsync();
                }
                else
                {
                    throw;
                }

            }
            catch (OperationCanceledException)
            {
                await HandleCancellationAsync();
            }

            // Handler shared by both catch blocks. It uses CancellationToken.None because the
            // run's own token may already be cancelled, and reschedules the instance five seconds
            // ahead with a 24-hour window; for example, a cancellation at 10:00:00 UTC asks for a
            // rerun at 10:00:05.
            async Task HandleCancellationAsync()
            {
                _logger.Warning($"TaskInstance processing. CancellationRequested");

                var historyEvent = await EVDEFEN.Tasks.History.HistoryItemTaskCancelled.RecordAsync(context, ProcessTask, CancellationToken.None);
                await PostponeAsync(context, historyEvent, new PostponeRequestData("TaskAutoPostpone", DateTime.UtcNow.AddSeconds(5), TimeSpan.FromHours(24)))
                    .ConfigureAwait(false);

                // As in the postpone path, Postpone is cleared through the setter so the saved
                // JSON no longer carries it.
                TaskBase task = ProcessTask;
                task.Postpone = null;
                ProcessTask = task;
                await SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
            }
        }

        public override Type ItemType { get => typeof(TaskInstance); }

        protected override void OnRun(DataContext context, WaitHandle stopHandle)
        {
            // Synchronous entry point that blocks on OnRunAsync with CancellationToken.None, so a
            // run started here cannot be cancelled through a token.
            AsyncHelpers.RunSync(() => this.OnRunAsync(context, CancellationToken.None));
        }


        /// <summary>
        /// Both overloads send the task-instance stop mail only when WriteFatalMail is true and
        /// otherwise return null, meaning no mail was produced.
        /// </summary>
        protected override EVDEFEN.Mail.Email? WriteFatalStopEmail(DataContext context, string source, string mainMessage, string errorMessage, string stackTrace, string preformattedComments,
            bool sendToSystemWideRecipientsOnly)
        {
            if (WriteFatalMail)
                return TaskInstanceStoppedSystemEmail.Send(context, this, source, mainMessage, errorMessage, stackTrace, preformattedComments);
            else
                return null;
        }

        protected override EVDEFEN.Mail.Email? WriteFatalStopEmail(DataContext context, string source, string problem,
            HistoryEvent fatalHistoryEvent, string stackTrace, bool sendToSystemWideRecipientsOnly)
        {
            if (WriteFatalMail)
                return TaskInstanceStoppedSystemEmail.Send(context, this, source, problem, fatalHistoryEvent, stackTrace);
            else
                return null;
        }

        protected override bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason)
        {
            // Task instances carry no markers; the reason is always filled for the caller.
            reason = "Markers are not supported";
            return false;
        }

        /// <summary>
        /// Async counterpart of OnIsPossibleSetMarker, answering impossible with the same reason.
        /// </summary>
        protected override Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct)
        {
            return Task.FromResult(PossibilityAnswer.Impossible("Markers are not supported", true));
        }

        /// <summary>
        /// Adds a TaskInstance job keyed by GuidId, due at NextRun or immediately when NextRun is
        /// null, with a time limit of MaximumProcessorDaemonWorkerTime minutes; the change event is
        /// sent only after the job has been added.
        /// </summary>
        protected override async Task OnEnqueueToProcessingQueueAsync(DataContext context)
        {
            try
            {
                await using CoreJobQueue jobQueue = context.CoreClient.CreateJobQueue();
                await jobQueue.AddJobAsync(JobTypeEnum.TaskInstance, GuidId.ToString(),
                                        (MivoNix.Common.JobPriorityEnum)QueuePriority!,
                                        NextRun != null ? (DateTime)NextRun : DateTime.UtcNow,
                                        TimeSpan.FromMinutes(BrivoLio.Settings.DaemonsSettings.MaximumProcessorDaemonWorkerTime),
                                        this.RequiredLicenseType(context)
                                        );
                ObjectChangeEvent.Send(this.GetType(), this.Id, State);
            }
            catch (JobQueueException ex)
            {
                // Failures are logged and not rethrown, so the caller carries on; queue errors are
                // logged as warnings and any other exception as an error.
                _logger.Warning(ex, "TaskInstance {InstanceId} could not be added to the job queue", this.GuidId);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "TaskInstance {InstanceId} could not be enqueued", this.GuidId);
            }
        }

        public override LicenseTypeEnum RequiredLicenseType(DataContext context)
        {
            // Task instances need no license, and this value is also passed to the job queue when
            // enqueuing.
            return LicenseTypeEnum.None;
        }

        /// <summary>
        /// The pre-run, run and stop traces each write a task-specific history entry; the choice of
        /// stop entry is made in TaskInstanceHistory.
        /// </summary>
        protected override async Task WritePreRunTraceAsync(DataContext context)
        {
            await EVDEFEN.Tasks.History.HistoryItemTaskInstancePreRun.RecordAsync(context, this);
        }

        protected override async Task WriteRunTraceAsync(DataContext context)
        {
            await EVDEFEN.Tasks.History.HistoryItemTaskInstanceRun.RecordAsync(context, this);
        }

        protected override Task WriteStopTraceAsync(BrivoLio.DataContext context, bool successfulStop)
        {
            return TaskInstanceHistory.StopInstanceAsync(context, this, successfulStop);
        }

        /// <summary>
        /// Each of these lookups returns a completed null result when the task cannot be resolved
        /// and otherwise hands the call to the task, passing this instance.
        /// </summary>
        public override Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail, CancellationToken ct)
        {
            if (ProcessTask == null)
                return Task.FromResult<string>(null);

            return ProcessTask.GetClientEmailAsync(context, this, useSsrForClientEmail, ct);
        }

        public override Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessTask == null)
                return Task.FromResult<string>(null);

            return ProcessTask.GetAgentEmailAsync(context, this, ct);
        }

        public override Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessTask == null)
                return Task.FromResult<string>(null);

            return ProcessTask.GetAgentCommonIdAsync(context, this, ct);
        }

        public override Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessTask == null)
                return Task.FromResult<string>(null);

            return ProcessTask.GetClientCultureIdAsync(context, this, ct);
        }

        /// <summary>
        /// Reports whether the job queue holds a lock on this instance's job, logging a warning
        /// with the start time when it does. If the query throws, the error is logged and true is
        /// returned, so an unknown state counts as locked; the queue is created before the try, so
        /// a failure there propagates.
        /// </summary>
        public override async Task<bool> IsLockedInQueueAsync(DataContext context, CancellationToken ct)
        {
            await using CoreJobQueue jobQueue = context.CoreClient.CreateJobQueue();
            try
            {
                bool result = await jobQueue.IsLockedAsync(JobTypeEnum.TaskInstance, GuidId.ToString(), ct);
                if (result)
                {
                    Log.ForContext<TaskInstance>().Warning("TaskInstance {InstanceId} processing since {Started:u} and it is still locked", this.GuidId, this.Started);
                }
                return result;
            }
            catch (Exception e)
            {
                Log.ForContext<TaskInstance>().Error(e, nameof(IsLockedInQueueAsync));
            }

            return true;
        }

        /// <summary>
        /// Loads an instance by its Guid, using the Guid's string form as the object id.
        /// </summary>
        public static Task<TaskInstance> GetAsync(DataContext context, Guid instanceId, bool editMode, CancellationToken ct)
        {
            return BrivoLio.ObjectFabric.GetObjectAsync<TaskInstance>(instanceId.ToString(), context, editMode,  ct);
        }

        /// <summary>
        /// Finds the newest instance whose ParentId equals the task type's full name and whose
        /// MainItem equals mainItem.FullId: rows are ordered by Created descending and limited to
        /// one, so the result is that row or null.
        /// </summary>
        public static TaskInstance GetLastWorkItemWithMainItemExists(Type taskType, IPersistentObject mainItem,
            DataContext context, bool editMode)
        {
            List<BackendParameter> searchParams = new List<BackendParameter>
                {
                    new BackendParameter(nameof(WorkItem.ParentId), taskType.GetFullName(), BackendParameterCompareEnum.EQ),
                    new BackendParameter(nameof(MainItem), mainItem.FullId, BackendParameterCompareEnum.EQ),
                    new BackendParameter(nameof(WorkItem.Created), "DESC", BackendParameterCompareEnum.Order),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                };
            List<TaskInstance> instances = BrivoLio.ObjectFabric.SearchObjects<TaskInstance>(searchParams, context, editMode);
            return instances.FirstOrDefault();
        }

        /// <summary>
        /// Async twin of GetLastWorkItemWithMainItemExists with the same filter, order and limit.
        /// </summary>
        public static async Task<TaskInstance> GetLastWorkItemWithMainItemExistsAsync(Type taskType, IPersistentObject mainItem,
            DataContext context, bool editMode, CancellationToken ct)
        {
            List<BackendParameter> searchParams = new List<BackendParameter>
                {
                    new BackendParameter(nameof(WorkItem.ParentId), taskType.GetFullName(), BackendParameterCompareEnum.EQ),
                    new BackendParameter(nameof(MainItem), mainItem.FullId, BackendParameterCompareEnum.EQ),
                    new BackendParameter(nameof(WorkItem.Created), "DESC", BackendParameterCompareEnum.Order),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                };
            List<TaskInstance> instances = await BrivoLio.ObjectFabric.SearchObjectsAsync<TaskInstance>(searchParams, context, editMode, ct).ConfigureAwait(false);
            return instances.FirstOrDefault();
        }

        /// <summary>
        /// Requires ProcessTask to resolve; a null task raises a NullReferenceException here.
        /// </summary>
        public override void StartHistorySession(DataContext context)
        {
            ProcessTask!.StartHistorySession(context, this);
        }
    }
}
