/*
 * Defines a persisted work item that runs one scheduled task, storing that task as type-tagged
 * JSON in a lazily loaded column. ProcessTask unpacks the JSON on first use, or builds a task from
 * ParentId read as a type name, and caches it; its setter writes the JSON back. OnRunAsync runs
 * the task, or reschedules the item and saves it when the task is postponed or the run is
 * cancelled. Other overrides put the item on the core job queue, report whether it is still
 * locked, write history traces and send fatal-stop mail when allowed. E-mail, culture and agent
 * lookups are passed to the task.
 */
using Newtonsoft.Json;
using NCrontab.Advanced;
using NCrontab.Advanced.Extensions;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Daemons;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks.Exceptions;
using EVDEFEN.Tasks.History;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ControlCoreJobQueue = MivoNix.Client.CoreJobQueue;
using MivoNix.Common;
using MivoNix.Common.Exceptions;


namespace EVDEFEN.Tasks
{
    [DbBackendTable("TaskInstance")]
    public class TaskInstance : WorkItem
    {
        /// <summary>
        /// One logger is shared by all instances.
        /// </summary>
        private static ILogger _logger = Log.Logger.ForContext(typeof(TaskInstance));

        /// <summary>
        /// Every constructor sets BlockRun to false and WriteFatalMail to true.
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

        public TaskInstance(string parentId)
            : base(parentId, null)
        {
            BlockRun = false;
            WriteFatalMail = true;
        }

        [DbBackendColumn("Label", MaxLength = 250, Order = 61)]
        public string Label { get; set; }

        /// <summary>
        /// Holds the task as JSON with type names. It is fetched on demand by ProcessTask and
        /// rewritten by its setter.
        /// </summary>
        [DbBackendColumn(LazyLoadImplemented = true, Order = 60)]
        private string data;

        [DbBackendColumn("BlockRun", Default = false, Order = 80)]
        public bool BlockRun { get; set; }

        private TaskBase _task = null;

        private ActionBase _action = null;

        /// <summary>
        /// Records that the data column has been fetched or overwritten, so a later lazy fetch does
        /// not replace JSON written by the setter.
        /// </summary>
        public bool IsdataLoaded { get; private set; }

        public virtual TaskBase ProcessTask
        {
            get
            {
                // The task is cached after the first successful read, so later reads reuse the
                // same object.
                if (_task == null)
                {
                    try
                    {
                        if (!IsdataLoaded)
                        {
                            // The lazy column must be fetched before it can be tested or
                            // deserialized.
                            ObjectFabric.FillLazyLoadProperty(this, "data");
                            IsdataLoaded = true;
                        }

                        // With no stored JSON, ParentId is treated as a type name and a fresh
                        // instance is created; an unresolvable name yields null.
                        if (string.IsNullOrWhiteSpace(data))
                        {
                            // Type.GetType returns null for an unresolvable name. A resolved type
                            // that is not a TaskBase also yields null through the as cast.
                            var type = Type.GetType(ParentId);
                            if (type != null)
                                _task = Activator.CreateInstance(type) as TaskBase;

                            return _task;
                        }

                        // Object type names in the JSON restore the concrete task subclass.
                        _task = JsonHelper.JsonToObject(data, new JsonHelperSettings
                        {
                            TypeNameHandling = TypeNameHandling.Objects
                        }) as TaskBase;
                    }
                    catch (Exception e)
                    {
                        // Any load, parse or construction failure surfaces as TaskUnpackException,
                        // with the original exception kept as inner.
                        throw new TaskUnpackException(e.Message, e);
                    }
                }
                return _task;
            }
            set
            {
                // Null is ignored, so the cached task and its JSON stay in place while the data is
                // still marked loaded.
                if (value != null)
                {
                    _task = value;
                    // The same type-name setting as the getter, so the stored JSON deserializes
                    // back to the same subclass.
                    data = JsonHelper.ObjectToJson(value, new JsonHelperSettings
                    {
                        TypeNameHandling = TypeNameHandling.Objects
                    });
                }
                IsdataLoaded = true;
            }
        }

        protected virtual bool UseDryRunProtection => false;

        public bool WriteFatalMail { get; set; }

        protected override async Task OnRunAsync(DataContext context, CancellationToken ct)
        {
            try
            {
                // This exception is neither an AggregateException nor a cancellation, so it
                // propagates out of the method.
                if (ProcessTask == null)
                    throw new ApplicationException("TGTask not found");

                // The start is recorded before the postpone check, so postponed runs also get a
                // start entry.
                TaskInstanceHistory.StartInstance(context, this);
                ActionResultAnswer taskresult = null;

                // A task postponed into the future is not run; instead the work item is
                // rescheduled with a 24-hour-free fatal window taken from DaemonsSettings.
                if (ProcessTask.Postpone.HasValue && ProcessTask.Postpone > DateTime.UtcNow)
                {
                    var historyEvent = HistoryItemTaskPostponeRequest.Record(context, ProcessTask);
                    // The item is rescheduled for the task's own postpone time.
                    await PostponeAsync(context, historyEvent, new PostponeRequestData("TaskAutoPostpone", ProcessTask.Postpone.Value, TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours)), null);
                    // The postpone is cleared and the task reassigned through the setter so the
                    // JSON is rewritten; otherwise the next run would postpone again.
                    var pr = ProcessTask;
                    pr.Postpone = null;
                    ProcessTask = pr;
                    await SaveAsync(context, createNewVersion: false, ct).ConfigureAwait(false);
                }
                else
                {
                    // The task receives this instance, so it can reach the work item while it
                    // runs.
                    taskresult = await ProcessTask.DoTaskAsync(this, context, ct).ConfigureAwait(false);
                }
            }
            catch (AggregateException ae)
            {
                // Only aggregates that contain a cancellation are treated as cancellation; any
                // other aggregate is rethrown to the base processing.
                if (ae.InnerExceptions.Any(x => x is OperationCanceledException))
                {
                    await ls();
                }
                else
                {
                    throw;
                }
            }
            catch (OperationCanceledException)
            {
                await ls();
            }

            // On cancellation the item is retried about 5 seconds later, with a 24-hour window
            // before it counts as fatal.
            async Task ls()
            {
                _logger.Warning("TaskInstance processing. CancellationRequested");
                var cancelledregsitered = HistoryItemTaskCancelled.Record(context, ProcessTask);
                // For example, a cancellation at 10:00:00 UTC schedules the next attempt for
                // 10:00:05 UTC.
                await PostponeAsync(context, cancelledregsitered, new PostponeRequestData("TaskAutoPostpone", DateTime.UtcNow.AddSeconds(5), TimeSpan.FromHours(24)), null).ConfigureAwait(false);
                // As in the postpone path, reassigning through the setter rewrites the JSON before
                // saving.
                var pr = ProcessTask;
                pr.Postpone = null;
                ProcessTask = pr;
                // Unlike the postpone path, this save is passed no cancellation token.
                await SaveAsync(context, createNewVersion: false).ConfigureAwait(false);
            }
        }

        public override Type ItemType { get => typeof(TaskInstance); }

        /// <summary>
        /// Blocks the calling thread until the async run has finished.
        /// </summary>
        protected override void OnRun(DataContext context, WaitHandle stopHandle)
        {
            // The synchronous entry point ignores the stop handle and runs without cancellation.
            AsyncHelpers.RunSync(() => OnRunAsync(context, CancellationToken.None));
        }

        /// <summary>
        /// Both fatal-stop overloads return null and send nothing when WriteFatalMail is false.
        /// </summary>
        protected override Email WriteFatalStopEmail(DataContext context, string source, string mainMessage, string errorMessage, string stackTrace, string preformattedComments, bool sendToSystemWideRecipientsOnly)
        {
            if (WriteFatalMail)
                return TaskInstanceStoppedSystemEmail.Send(context, this, source, mainMessage, errorMessage, stackTrace, preformattedComments, null, null);
            return null;
        }

        protected override Email WriteFatalStopEmail(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent, string stackTrace, bool sendToSystemWideRecipientsOnly)
        {
            if (WriteFatalMail)
                return TaskInstanceStoppedSystemEmail.Send(context, this, source, problem: problem, historyEvent: fatalHistoryEvent, stackTrace: stackTrace);
            return null;
        }

        protected override async Task OnEnqueueToProcessingQueueAsync(DataContext context)
        {
            try
            {
                // The queue client is disposed when the block ends, whether or not the job was
                // added.
                var jobQueue = context.CoreClient.CreateJobQueue();
                await using (jobQueue)
                {
                    // The job is keyed by the instance's GUID and scheduled for NextRun, or now
                    // when it is unset. QueuePriority must have a value, otherwise .Value throws.
                    // The deadline is the configured worker time in minutes.
                    await jobQueue.AddJobAsync(
                        jobType: TaskInstance.ProcessorJobType,
                        dataId: GuidId.ToString(),
                        priority: QueuePriority!.Value,
                        scheduledFor: new DateTimeOffset(NextRun ?? DateTime.UtcNow),
                        deadline: TimeSpan.FromMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime),
                        jobLicenseType: RequiredLicenseType(context));

                    // The change event is sent only after the job has been added.
                    ObjectChangeEvent.Send(GetType(), Id, State);
                }
            }
            catch (JobQueueException ex)
            {
                // reservation failed. nothing to do. Next worker will process this item.
                _logger.Warning(ex, "TaskInstance {InstanceId} could not be added to the job queue", GuidId);
            }
            catch (Exception ex)
            {
                // something was wrong, but item state was changed already (To.InQueue)
                _logger.Error(ex, "TaskInstance {InstanceId} could not be enqueued", GuidId);
            }
        }

        /// <summary>
        /// Every task instance requests the free license, including the job enqueued above.
        /// </summary>
        public override LicenseTypeEnum RequiredLicenseType(DataContext context)
        {
            return LicenseTypeEnum.FreeLicense;
        }

        protected override void WritePreRunTrace(DataContext context)
        {
            // The pre-run, run and stop traces each go to task-specific history.
            HistoryItemTaskInstancePreRun.Record(context, this);
        }

        protected override void WriteRunTrace(DataContext context)
        {
            HistoryItemTaskInstanceRun.Record(context, this);
        }

        protected override void WriteStopTrace(DataContext context, bool successfulStop)
        {
            TaskInstanceHistory.StopInstance(context, this, successfulStop);
        }

        /// <summary>
        /// Получить реальный EMail-адрес клиента процесса
        /// </summary>
        public override Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail, CancellationToken ct)
        {
            // A null task gives a completed null result. A task that fails to unpack still throws
            // TaskUnpackException from the getter; the same holds for the lookups below.
            if (ProcessTask == null)
            {
                return Task.FromResult(default(string));
            }

            return ProcessTask.GetClientEmailAsync(context, this, useSsrForClientEmail, ct);
        }

        /// <summary>
        /// Email-адрес процесса, которому надо отправить письма (например, сообщить об ошибках)
        /// </summary>
        public override Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessTask == null)
            {
                return Task.FromResult(default(string));
            }

            return ProcessTask.GetAgentEmailAsync(context, this, ct);
        }

        public override Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessTask == null)
            {
                return Task.FromResult(default(string));
            }

            return ProcessTask.GetAgentCommonIdAsync(context, this, ct);
        }

        /// <summary>
        /// Cultureid клиента процесса
        /// </summary>
        public override Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct)
        {
            if (ProcessTask == null)
            {
                return Task.FromResult(default(string));
            }

            return ProcessTask.GetClientCultureIdAsync(context, this, ct);
        }

        /// <summary>
        /// Asks the queue whether this item's job is still locked.
        /// </summary>
        public override async Task<bool> IsLockedInQueueAsync(DataContext context, CancellationToken ct)
        {
            var jobQueue = context.CoreClient.CreateJobQueue();
            await using (jobQueue)
            {
                try
                {
                    // Any failure while asking the queue is logged, and the item is then reported
                    // as locked.
                    var result = await jobQueue.IsLockedAsync(TaskInstance.ProcessorJobType, GuidId.ToString(), ct);
                    if (result)
                    {
                        // Started is the time the current processing began.
                        Log.ForContext<TaskInstance>().Warning("TaskInstance {InstanceId} processing since {Started:u} and it is still locked", GuidId, Started);
                    }

                    return result;
                }
                catch (Exception e)
                {
                    Log.ForContext<TaskInstance>().Error(e, "IsLockedInQueueAsync");
                }

                return true;
            }
        }

        public static Task<TaskInstance> GetAsync(DataContext context, Guid instanceId, bool editMode, CancellationToken ct)
        {
            // Loads the instance by the string form of its GUID.
            return ObjectFabric.GetObjectAsync<TaskInstance>(instanceId.ToString(), context, editMode, ct);
        }

        public static TaskInstance GetLastWorkItemWithMainItemExists(Type taskType, IPersistentObject mainItem, DataContext context, bool editMode)
        {
            // Filters on the task type's full name and the main item, sorts newest first and
            // limits the browse to one row. The result is the latest matching instance, or null
            // when there is none.
            var searchParams = new List<BackendParameter>
                {
                    new BackendParameter("ParentId", taskType.GetFullName()),
                    new BackendParameter("MainItem", mainItem.FullId),
                    new BackendParameter("Created", "DESC", BackendParameterCompareEnum.Sort),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Browse)
                };

            List<TaskInstance> instances = ObjectFabric.SearchObjects<TaskInstance>(searchParams, context, editMode);

            return instances.FirstOrDefault();
        }

        public static async Task<TaskInstance> GetLastWorkItemWithMainItemExistsAsync(Type taskType, IPersistentObject mainItem, DataContext context, bool editMode, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
                {
                    new("ParentId", taskType.GetFullName()),
                    new("MainItem", mainItem.FullId),
                    new("Created", "DESC", BackendParameterCompareEnum.Sort),
                    new(null, 1, BackendParameterCompareEnum.Browse)
                };

            // This is the async form of the search above, with the same filters and the same
            // single-row limit.
            List<TaskInstance> instances = await ObjectFabric.SearchObjectsAsync<TaskInstance>(searchParams, context, editMode, ct).ConfigureAwait(false);

            return instances.FirstOrDefault();
        }

        public override void StartHistorySession(DataContext context)
        {
            // Throws when ProcessTask is null, unlike the e-mail and culture lookups, which return
            // null in that case.
            ProcessTask.StartHistorySession(context, this);
        }

    }
}
