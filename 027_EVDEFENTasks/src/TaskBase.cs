/*
 * Lets a concrete task describe its work through properties, turn that work into a stored
 * TaskInstance, and later run it against a work item. A task is queued in one of three ways: run
 * now, with RunAsync reusing the newest matching instance; stored at once with Send/SendAsync; or
 * scheduled for a time. When the scheduler executes it, DoTaskAsync gets the action of the type
 * given to the constructor, which is lazily created and cached per task object. It copies
 * properties marked with TaskActionMappingAttribute onto that action, runs it, and turns the
 * returned state into a work item transition. The shared Watchdog is handed to watchdog-aware
 * actions during that run.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;
using SerilogTracing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using Serilog;
using MivoNix.Common;
using BrivoLio.Settings;
using EVDEFEN.Tasks.History;
using System.Threading;

namespace EVDEFEN.Tasks
{
#pragma warning disable CS1591
    /// <summary>
    /// Base for every task; a subclass passes its action type to the constructor and exposes the
    /// values the action needs as mapped properties.
    /// </summary>
    public abstract class TaskBase
    {
        [JsonIgnore]
        public const int DisabledWatchdogLimit = -1;

        public virtual bool DryRun { get; set; } = false;

        [JsonIgnore]
        public abstract string Description { get; }

        /// <summary>
        /// Holds the requested run time in UTC when the scheduled Send/SendAsync overloads could
        /// not register the delayed run.
        /// </summary>
        public DateTime? Postpone { get; set; }

        /// <summary>
        /// Filled from parent.FullId by the Send/SendAsync overloads that take a parent, before the
        /// instance referencing this task is created; it stays null when no parent is given.
        /// </summary>
        public string ParentWorkItemFullId { get; set; } = null;

        /// <summary>
        /// actionType must be a type that has a public parameterless constructor and derives from
        /// ActionBase; otherwise the Action getter throws on first access instead of here.
        /// </summary>
        protected TaskBase(Type actionType)
        {
            ActionType = actionType;
            WorkItemDataFullIdList = new List<string>();
        }

        [JsonIgnore]
        public Watchdog Watchdog { get; set; }

        [JsonIgnore]
        public virtual int WatchdogLimitSeconds => 0; // прерывать задание не по таймауту.

        /// <summary>
        /// Cached action instance, created once per task object and reused by every later Action
        /// read.
        /// </summary>
        [JsonIgnore]
        private ActionBase actionObject = null;
        [JsonIgnore]
        private object actionObjectLock = new object();
        [JsonIgnore]
        public ActionBase Action
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the action exists,
                // and the inner test stops two racing threads from each creating an instance.
                if (actionObject == null)
                {
                    lock (actionObjectLock)
                    {
                        if (actionObject == null)
                        {
                            // The `as` cast gives null when ActionType is not an ActionBase, which
                            // turns into the ApplicationException below.
                            actionObject = Activator.CreateInstance(ActionType) as ActionBase;

                            if (actionObject == null)
                                throw new ApplicationException("Can't create Action object");
                        }
                    }
                }

                return actionObject;
            }
        }

        [JsonIgnore]
        private Type ActionType { get; set; }

        /// <summary>
        /// Reuses the newest stored instance whose serialized data equals this task's, so repeated
        /// runs of an identical task share one instance. Otherwise it creates a new one. It returns
        /// null when the immediate-run request is not accepted.
        /// </summary>
        public async Task<TaskInstance> RunAsync(DataContext context, string userName, CancellationToken ct, JobPriorityEnum? priority = null)
        {
            var taskInstance = await FindLastInstanceAsync(context, ct);
            if (taskInstance == null)
                taskInstance = new TaskInstance(GetType().GetFullName()) { ProcessTask = this };

            taskInstance.QueuePriority = priority;

            var result = await taskInstance.RequestRunNowAsync(context, Name, userName, ct, queuePriority: priority);
            if (result.IsOk)
                return taskInstance;

            return null;
        }

        private async Task<TaskInstance> FindLastInstanceAsync(DataContext context, CancellationToken ct)
        {
            // Type names are embedded in the JSON, and this exact string is used as the data
            // filter, so tasks that differ in any serialized property value are looked up with
            // different strings.
            var data = this.ObjectToJson(new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects });
            // Filters by task type and data, orders by creation time descending and keeps the top
            // one, which yields only the newest matching instance.
            var searchParameters = new List<BackendParameter>()
                {
                    new BackendParameter("ParentId", GetType().GetFullName()),
                    new BackendParameter("data", data),
                    new BackendParameter("Created", "DESC", BackendParameterCompareEnum.Order),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                };
                    

            // FirstOrDefault gives null when nothing matches, which makes the caller build a new
            // instance.
            return (await ObjectFabric.SearchObjectsAsync<TaskInstance>(searchParameters, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
        }

        /// <summary>
        /// Looks up the newest instance by main item rather than by task data. mainItemFullId must
        /// be "type|id", because both parts are read when a new instance is built.
        /// </summary>
        public async Task<TaskInstance> RunAsync(DataContext context, string userName, string mainItemFullId, CancellationToken ct, JobPriorityEnum? priority = null)
        {
            var taskInstance = await FindLastInstanceAsync(context, GetType(), mainItemFullId, ct);
            // Splits at the first '|' only, so "Order|42|x" gives type "Order" and id "42|x".
            // Without a '|', only ids[0] exists.
            var ids = mainItemFullId.Split('|', 2);
            if (taskInstance == null)
                taskInstance = new TaskInstance(GetType().GetFullName()) { ProcessTask = this, MainItemTypeName = ids[0], MainItemId = ids[1] };

            taskInstance.QueuePriority = priority;
            
            var result = await taskInstance.RequestRunNowAsync(context, Name, userName, ct, queuePriority: priority);
            if (result.IsOk)
                return taskInstance;

            return null;
        }

        /// <summary>
        /// Static so callers can find the newest instance of a task type for a main item without
        /// building a task object.
        /// </summary>
        public static async Task<TaskInstance> FindLastInstanceAsync(DataContext context, Type taskType, string mainItemFullId, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>()
                {
                    new BackendParameter("ParentId", taskType.GetFullName()),
                    new BackendParameter("MainItem", mainItemFullId),
                    new BackendParameter("Created", "DESC", BackendParameterCompareEnum.Order),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                };


            return (await ObjectFabric.SearchObjectsAsync<TaskInstance>(searchParameters, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
        }

        /// <summary>
        /// Stores the task right away; returns null when Save reports failure, otherwise the saved
        /// instance.
        /// </summary>
        public TaskInstance Send(DataContext context, WorkItem parent = null, bool blockRun = false)
        {
            if (parent != null)
                ParentWorkItemFullId = parent.FullId;

            var task = new TaskInstance(GetType().GetFullName()) { BlockRun = blockRun, ProcessTask = this };
            if (!task.Save(context, false))
                return null;

            return task;
        }

        public async Task<TaskInstance> SendAsync(DataContext context, CancellationToken ct, WorkItem parent = null, bool blockRun = false)
        {
            if (parent != null)
                ParentWorkItemFullId = parent.FullId;

            var task = new TaskInstance(GetType().GetFullName()) { BlockRun = blockRun, ProcessTask = this };
            if (!await task.SaveAsync(context, false, ct).ConfigureAwait(false))
                return null;

            return task;
        }

        /// <summary>
        /// Convenience overload for tasks with a parameterless constructor; it builds a fresh T and
        /// delegates to the instance SendAsync.
        /// </summary>
        public static Task<TaskInstance> SendAsync<T>(DataContext context, CancellationToken ct, WorkItem parent = null, bool blockRun = false)
        where T : TaskBase, new()
        {
            var t = new T();
            return t.SendAsync(context, ct, parent, blockRun);
        }

        /// <summary>
        /// Same as the immediate Send but with a label; it leaves ParentWorkItemFullId untouched.
        /// </summary>
        public TaskInstance Send(DataContext context, string label, bool blockRun = false)
        {
            var task = new TaskInstance(GetType().GetFullName()) { BlockRun = blockRun, Label = label, ProcessTask = this };

            if (!task.Save(context, false))
                return null;

            return task;
        }

        public async Task<TaskInstance> SendAsync(DataContext context, string label, CancellationToken ct, bool blockRun = false)
        {
            var task = new TaskInstance(GetType().GetFullName()) { BlockRun = blockRun, Label = label, ProcessTask = this };

            if (!await task.SaveAsync(context, false, ct).ConfigureAwait(false))
                return null;

            return task;
        }

        /// <summary>
        /// Unlike the other Send overloads, this returns the instance even when registering the
        /// delayed run fails; failure is recorded only through Postpone.
        /// </summary>
        public TaskInstance Send(DataContext context, DateTime runDateTime, WorkItem parent = null, bool blockRun = false)
        {
            if (parent != null)
                ParentWorkItemFullId = parent.FullId;

            var instance = new TaskInstance(GetType().GetFullName()) { BlockRun = blockRun, ProcessTask = this };
            var ret = instance.RequestRunLater(context, Name, null, runDateTime); // отправит уведомление планировщику

            if (!ret.IsOk)
            {
                // ToUniversalTime converts a Local or Unspecified time, so a local 12:00 at UTC+3
                // is stored as 09:00 UTC.
                Postpone = runDateTime.ToUniversalTime(); // если не получилось, будем ждать что запустит сканер
            }

            return instance;
        }

        public async Task<TaskInstance> SendAsync(DataContext context, DateTime runDateTime, CancellationToken ct, WorkItem parent = null, bool blockRun = false)
        {
            if (parent != null)
                ParentWorkItemFullId = parent.FullId;

            var instance = new TaskInstance(GetType().GetFullName()) { ProcessTask = this };
            var ret = await instance.RequestRunLaterAsync(context, Name, null, runDateTime, ct).ConfigureAwait(false); // отправит уведомление планировщику
            
            if (!ret.IsOk)
            {
                Postpone = runDateTime.ToUniversalTime(); // если не получилось, будем ждать что запустит сканер
            }

            return instance;
        }

        /// <summary>
        /// Runs one execution of the task for a work item and moves the item to its next state from
        /// the action result. It returns null when no action could be prepared.
        /// </summary>
        public async Task<ActionResultAnswer> DoTaskAsync(WorkItem item, DataContext context, CancellationToken ct)
        {
            ActionResultAnswer result = null;
            try
            {
                // GetFilledAction returns null when filling failed for an unexpected reason, which
                // is handled as a fatal "No action." below.
                var action = GetFilledAction(context, Action);
                if (action == null)
                {
                    var history = HistoryItemTaskNoAction.Record(context, this);
                    await item.FatalAsync(context, GetType().Name, "No action.", history).ConfigureAwait(false);
                }
                else
                {
                    using var loggerActivity = Log.ForContext(typeof(TaskBase)).StartActivity(Serilog.Events.LogEventLevel.Information, "Task: {TaskName}. Action: {ActionName} WorkItemId:{WorkItemId}", Name, action.Title, item.Id);
                    // Only WatchdogActionBase actions receive the watchdog; Alive is signalled
                    // before and after the action so a long action is not mistaken for a hang at
                    // either edge.
                    var actionWatchdog = action as WatchdogActionBase;
                    if (actionWatchdog != null)
                    {
                        actionWatchdog.Watchdog = Watchdog;
                        Watchdog?.Alive();
                    }


                    Log.ForContext(typeof(TaskBase)).Information("Action \"{Title}\" running for task \"{Name}\" with id {ItemId}", action.Title, Name, item.Id);
                    result = await action.DoActionAsync(item, context, ct).ConfigureAwait(false);
                    Watchdog?.Alive();

                    // Null when the action returned a plain ActionResultAnswer, so every NextRun
                    // read below is guarded.
                    var taskActionResultAnswer = result as TaskActionResultAnswer;
                    // States not listed here leave the item's state unchanged; the item is still
                    // saved in the finally block.
                    switch (result.State)
                    {
                        case ActionStateEnum.PostponeRequested:
                            var historyPostpone = await HistoryItemActionRequestPostpone.RecordAsync(context, action, ct);
                            // Without a NextRun, the retry is one minute ahead, e.g. 10:00 UTC
                            // becomes 10:01. The postpone window length comes from
                            // GlobalFatalAfterPostponeHours.
                            await item.PostponeAsync(context, historyPostpone, new PostponeRequestData(action.Title, taskActionResultAnswer?.NextRun ?? DateTime.UtcNow.AddMinutes(1), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours))).ConfigureAwait(false);
                            break;
                        case ActionStateEnum.Complete:
                        case ActionStateEnum.Complete_NoChanges:
                        case ActionStateEnum.Complete_EndChain:
                            // A completed action that asks for a NextRun completes the item with
                            // that time. Otherwise the item is finished only from Running, Paused
                            // or Unknown, so an item already in another state is left as it is.
                            if (result is TaskActionResultAnswer && taskActionResultAnswer.NextRun.HasValue)
                                await item.CompleteAsync(context, "TaskInstanceId: " + item.Id, taskActionResultAnswer.NextRun.Value).ConfigureAwait(false);
                            else if (item.State == WorkItemStateEnum.Running || item.State == WorkItemStateEnum.Paused || item.State == WorkItemStateEnum.Unknown)
                                await item.FinishAsync(context, "TaskInstanceId: " + item.Id).ConfigureAwait(false);
                            break;
                        case ActionStateEnum.Error:
                            var history = await HistoryItemActionError.RecordAsync(context, action, result.ErrorInfo, ct);
                            // An error with NextRun is retried at that time within the global
                            // postpone window; without it the plain error path is used.
                            if (taskActionResultAnswer?.NextRun != null)
                                await item.ErrorAsync(context, history, new PostponeRequestData(action.Title, taskActionResultAnswer.NextRun.Value, TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours))).ConfigureAwait(false);
                            else
                                await item.ErrorAsync(context, history).ConfigureAwait(false);
                            break;
                        case ActionStateEnum.Fatal:
                            var history2 = await HistoryItemActionFatal.RecordAsync(context, action, result.ErrorInfo, ct);
                            await item.FatalAsync(context, action.Title, result.ErrorInfo, history2).ConfigureAwait(false);
                            break;
                    }
                }
            }
            finally
            {
                // Saves the item even when the action or a state change threw.
                // CancellationToken.None is used so a cancelled ct cannot stop this save.
                await item.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
            }

            return result;
        }

        /// <summary>
        /// Copies each property of this task that has TaskActionMappingAttribute onto the action by
        /// reflection and returns the same action, or null on an unexpected exception.
        /// </summary>
        private ActionBase GetFilledAction(DataContext context, ActionBase action)
        {
            try
            {
                var actionProperties = action.GetType().GetProperties();
                var taskProperties = GetType().GetProperties();
                foreach (var eventPropInfo in taskProperties)
                {
                    var mappingAttribute = eventPropInfo.GetCustomAttribute<TaskActionMappingAttribute>();
                    if (mappingAttribute == null)
                        continue;

                    // The target name is ActionMethodName when set, else the task property's own
                    // name. For example, task property OrderId with ActionMethodName "Order" fills
                    // action.Order, and with an empty name fills action.OrderId.
                    var actionPropInfo = actionProperties.FirstOrDefault(x => x.Name == (string.IsNullOrEmpty(mappingAttribute.ActionMethodName) ? eventPropInfo.Name : mappingAttribute.ActionMethodName));
                    if (actionPropInfo == null)
                    {
                        // A missing target property is only logged, and the rest of the mapping
                        // continues.
                        Log.ForContext(typeof(TaskBase)).Warning("Not found Property {PropName}({MethodName}) in Action: {Title} for Task: {TypeName}", eventPropInfo.Name, mappingAttribute.ActionMethodName, Action.Title, GetType().Name);
                        continue;
                    }

                    // Read-only action properties are skipped silently.
                    if (actionPropInfo.CanWrite)
                    {
                        // In Id mode the task holds an identifier; its string form is loaded
                        // through ObjectFabric.GetObject and the loaded object is assigned instead
                        // of the raw value.
                        if (mappingAttribute.ObjStoreType == TaskActionMappingAttribute.ObjStoreTypeEnum.Id)
                            actionPropInfo.SetValue(action, ObjectFabric.GetObject(eventPropInfo.GetValue(this)?.ToString(), context, false));
                        else
                            actionPropInfo.SetValue(action, eventPropInfo.GetValue(this));
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // These control-flow exceptions propagate unchanged so cancellation, fatal, break
                // and postpone handling happen in the caller rather than becoming a "No action."
                // failure.
                throw;
            }
            catch (FatalFunctionCallException)
            {
                throw;
            }
            catch (BreakProcessingException)
            {
                throw;
            }
            catch (PostponeNeededException)
            {
                throw;
            }
            catch (BackendException e)
            {
                Log.ForContext(typeof(TaskBase)).Information(e, "Processing BackendException");
                // A postpone wrapped in a BackendException is rethrown as the bare
                // PostponeNeededException so callers see a postpone; any other BackendException is
                // rethrown as is.
                if (e.InnerException is PostponeNeededException e1)
                {
                    throw e1;
                }

                throw;
            }
            catch (Exception e)
            {
                Log.ForContext(typeof(TaskBase)).Error(e, "TaskBase.GetFilledAction exception");
                // Any other failure is logged, and null makes DoTaskAsync record a fatal "No
                // action." on the item.
                return null;
            }

            return action;
        }

        /// <summary>
        /// Set to an empty list by the constructor.
        /// </summary>
        [JsonIgnore]
        public List<string> WorkItemDataFullIdList { get; set; }

        [JsonIgnore]
        public virtual CacheUseHint TaskCacheUseHint => CacheUseHint.Default;

        /// <summary>
        /// These lookups throw NotImplementedException unless a subclass overrides them, so call
        /// them only on tasks known to override them.
        /// </summary>
        public virtual Task<string> GetClientEmailAsync(DataContext context, WorkItem wi, bool useSsrForClientEmail, CancellationToken ct) => throw new NotImplementedException();
        public virtual Task<string> GetAgentEmailAsync(DataContext context, WorkItem wi, CancellationToken ct) => throw new NotImplementedException();
        public virtual Task<string> GetAgentCommonIdAsync(DataContext context, WorkItem wi, CancellationToken ct) => throw new NotImplementedException();
        public virtual Task<string> GetClientCultureIdAsync(DataContext context, WorkItem wi, CancellationToken ct) => throw new NotImplementedException();

        /// <summary>
        /// Defaults to the class name; it is passed to the run requests and used in the log lines.
        /// </summary>
        [JsonIgnore]
        public virtual string Name => GetType().Name;

        [JsonIgnore]
        protected Dictionary<string, object> Parameters
        {
            get
            {
                var result = new Dictionary<string, object>();
                foreach (var eventPropInfo in GetType().GetProperties())
                {
                    var mappingAttribute = eventPropInfo.GetCustomAttribute<TaskActionMappingAttribute>();
                    if (mappingAttribute == null)
                        continue;

                    result.Add(eventPropInfo.Name, eventPropInfo.GetValue(this));
                }

                return result;
            }
        }

        [JsonIgnore]
        public string ParametersString
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var keyValue in Parameters)
                {
                    // Each entry becomes one line of name, JSON value and "; ", e.g. "Count - 5;
                    // ".
                    sb.AppendLine($"{keyValue.Key} - {keyValue.Value.ObjectToJson()}; ");
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the creation time of the newest instance of the given task type, or
        /// DateTime.MinValue when none exists or the search returns null.
        /// </summary>
        public static async Task<DateTime> GetLastRunAsync(DataContext context, [NotNull] Type type, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>()
                {
                    new BackendParameter("parentid", type.GetFullName()),
                    new BackendParameter("created", "DESC", BackendParameterCompareEnum.Order),
                    new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                };

            var top = (await ObjectFabric.SearchObjectsAsync<TaskInstance>(searchParameters, context, false, ct).ConfigureAwait(false))?.FirstOrDefault();
            if (top != null)
            {
                return top.Created;
            }

            return DateTime.MinValue;
        }

        public virtual void StartHistorySession(DataContext context, TaskInstance taskInstance)
        {
            // Virtual so a task can replace how its history session is opened; the base passes the
            // task type, its class name, Description and the context's last session descriptor.
            HistorySession.CreateHistorySession(context, taskInstance, GetType(), GetType().Name, Description, context.LastGdsSessionDescriptor, true);
        }
    }
#pragma warning restore CS1591
}
