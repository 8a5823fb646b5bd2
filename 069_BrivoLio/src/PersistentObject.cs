using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BelbeRix;

namespace BrivoLio
{
    /// <summary>
    /// Type abstraction for a EVDEFEN Common (FrameworkV6) Data Fabric persistent object.
    /// Normally persisting data objects inherit from this class.
    /// EVDEFEN.Data.Steady segment contains special persistent object that utilised ControlCore steady objects.
    /// </summary>
    [DataContract]
    public abstract class PersistentObject : IPersistentObject
    {
        /// <summary>
        /// Upper bound on caught save failures. Save and SaveAsync make up to this many attempts
        /// whose exceptions are logged and swallowed, then one final attempt whose exception
        /// propagates, so a failing save runs MaxSaveRepeats + 1 = 6 times in total.
        /// </summary>
        private const int MaxSaveRepeats = 5;

        /// <summary>
        /// Set once in a constructor; the one-argument constructor scopes it to the runtime type so
        /// log entries from subclasses carry the concrete type name.
        /// </summary>
        protected readonly ILogger Logger;

        /// <summary>
        /// Primary key
        /// </summary>
        [DataMember]
        public abstract string Id { get; protected set; }

        /// <summary>
        /// List of parameters that required to select this object
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns>List of BackendParameter suitable to select object from database</returns>
        public abstract List<BackendParameter> GetSelectParameters(string tableName);

        /// <summary>
        /// Captured when the instance is constructed, not when it was loaded or saved;
        /// IsUpdateNeeded measures the five-minute freshness window from this moment.
        /// </summary>
        private readonly DateTime _objectCreated = DateTime.UtcNow;

        /// <summary>
        /// The protected constructor (though it may be public). It used only when instantiation object internally and ObjetFabric procedures.
        /// Must never used outside BrivoLio project.
        /// </summary>
        /// <param name="editMode">If true, one can change object and than save them</param>
        protected PersistentObject(bool editMode)
        {
            // GetType() returns the concrete subclass here, so each derived type gets its own
            // logging context even though this runs in the base constructor.
            Logger = Log.ForContext(GetType());
            EditMode = editMode;
        }

        /// <summary>The constructor for object, which inherit from this class and would use different logger.</summary>
        /// <remarks>You have to use this instead of PersistentObject(bool editMode) base constructor, if you need a special ILogger.
        /// This constructor has sense only for objects with complex logic, and in case, if default logger is not suitable.
        /// Usually, all business logic related to persistent object <b>must </b>be performed in wrapper object,
        /// while persistent object must be used just as a dummies (DTO). </remarks>
        /// <param name="editMode">If true, the object can be changed for later saving</param>
        /// <param name="logger">ILogger instance</param>
        protected PersistentObject(bool editMode, ILogger logger)
        {
            // The passed logger is stored as given; with null, later logging calls such as those
            // in Save and SaveAggregated would throw.
            Logger = logger;
            EditMode = editMode;
        }

        /// <summary>
        /// Compare with object id
        /// </summary>
        /// <param name="objectId">Id for compare with</param>
        /// <returns>True if Id the same as objectId</returns>
        public virtual bool CheckId(string objectId) { return Id == objectId; }

        /// <summary>
        /// DataEngine type name of a fabric.
        /// </summary>
        /// <remarks>Must return proper table name that will be used in SQL statement for storing values in backend (database). </remarks>
        [DataMember]
        public string TypeName => GetType().AssemblyQualifiedShortName();

        /// <summary>An unique identifier of persistent object in whole EVDEFEN.Data fabric</summary>
        /// <remarks> User of object will use this string value to get the object</remarks>
        [DataMember]
        public virtual string FullId => ObjectFabric.MakeFullId(GetType(), Id);

        /// <summary>Id of lock object to make it thread safe</summary>
        public virtual string LockId => GetLockId(Id);

        /// <summary>Get lock Id for this type and appropriate id</summary>
        public virtual string GetLockId(string id) { return CreateLockId(GetType(), id); }

        /// <summary>Calculate LockId for this type and given object id</summary>
        /// <param name="objectType">type of persistent object</param>
        /// <param name="objectId">Id of persistent object</param>
        public static string CreateLockId(Type objectType, string objectId) { return ObjectFabric.MakeFullId(objectType, objectId).ReplaceAll(new[] { ' ', ',', '.', '@' }, '_').ToUpperInvariant(); }

        #region Service properties

        /// <summary>
        /// The column name and order are fixed on the base property. An override that redeclares
        /// the attribute could change the mapping that LastSave relies on, so overrides should keep
        /// the same column.
        /// </summary>
        [DbBackendColumn("LastSave", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 100000)]
        protected virtual DateTime? LastSaveProtected { get; set; }

        /// <summary> Last save timestamp. </summary>
        /// <remarks>(dangerous) This property is sealed and underlined backend column name/order can't be changed. </remarks>
        [DataMember]
        public DateTime LastSave
        {
            // A record that has never been saved reads as DateTime.MinValue instead of null, so
            // callers cannot tell "never saved" apart from a real minimum timestamp.
            get => LastSaveProtected ?? DateTime.MinValue;
            protected set => LastSaveProtected = value;
        }

        /// <summary>
        /// Optional hint values for ObjectFabric.SavePersistentObject/ObjectFabric.SavePersistentObjectAsync method to perform save operation properly
        /// </summary>
        public PersistentObjectSaveHint SaveHint { get; set; }

        /// <summary>
        /// Return false if any cache may be used for that fabric
        /// </summary>
        public virtual bool IsCacheDisabled => false;
        #endregion

        #region ObjectFabric code

        /// <summary>
        /// Close object (end edit mode) and unlock
        /// Just for use under context using()
        /// </summary>
        /// <param name="context">Operation context</param>
        public virtual void Close(DataContext context) { }

        /// <summary>
        /// Close object (end edit mode) and unlock
        /// Just for use under context using()
        /// </summary>
        /// <param name="context">Operation context</param>
        /// <param name="ct">Cancellation support</param>
        public virtual Task CloseAsync(DataContext context,
#pragma warning disable RCS1163 // Unused parameter.    Cancellation support
                                       CancellationToken ct)
#pragma warning restore RCS1163 // Unused parameter.
        {
            // The base implementation does nothing and ignores the token; overrides that hold
            // locks or edit state should release them here.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Indicate whether object can be changed and saved later </summary>
        [JsonIgnore]
        public bool EditMode { get; protected set; }

        /// <summary>
        /// Start edit an object
        /// </summary>
        /// <param name="context">Context of operation</param>
        public virtual IPersistentObject StartEdit(DataContext context)
        {
            // An object already in edit mode is returned as is, so repeated StartEdit calls on the
            // same instance never reload it.
            if (EditMode) return this;
            // Asks the fabric for a fresh instance of the same FullId in edit mode; the true
            // argument requests that mode. When one comes back, the caller must use the returned
            // object and not this one.
            PersistentObject po = ObjectFabric.GetObject(FullId, context, true) as PersistentObject;
            if (po == null)
            {
                // Fallback when the fabric returns nothing or a non-PersistentObject, for example
                // a record that does not exist in storage yet: this instance itself switches to
                // edit mode.
                EditMode = true;
                po = this;
            }
            return po;
        }

        /// <summary>
        /// End edit session and release lock
        /// </summary>
        /// <remarks>You almost never need to call this method manually. It is always done after save.
        /// If you want to finish edit session without saving use Close(DataContext context) method.</remarks>
        public void EndEdit() { EditMode = false; }

        /// <summary>
        /// Turns on edit mode on this instance without going through the fabric, so no fresh copy
        /// is loaded. The debug log records each such switch by Id.
        /// </summary>
        protected void SwitchToDangerousSelfEditMode()
        {
            EditMode = true;
            Logger.Debug("{Id}:Switch to dangerous self edit mode", Id);
        }

        /// <summary>
        /// Save(context, keepEdit: false): the object leaves edit mode after the save.
        /// </summary>
        public bool Save(DataContext context) => Save(context, false);

        /// <summary>Save in current context object</summary>
        /// <remarks>If you call this method you must provide data context. We recommend you to surround save + context disposable in using() clause.
        /// Note that save() method sets edit mode permanently, so if you need further saving of this object with this property multiple times
        /// you can keep just one datacontext surrounded with using and save object in all places that require save. We recommend you to surround save
        /// operation in The method will be repeated MaxSaveRepeats times if any exception appeared during save operation.</remarks>
        /// <param name="context">Context for single save or null if you need to furit transaction save</param>
        /// <param name="keepEdit">True if you need to stay edit mode for later saving in multiple save scenario</param>
        /// <returns>True if all succeeded</returns>
        public virtual bool Save(DataContext context, bool keepEdit)
        {
            // The caller's edit mode is remembered because the finally block restores it. Edit
            // mode stays on only if it was on before and keepEdit is true.
            bool oldEditMode = EditMode;
            // Edit mode is forced on for the duration of the save, since the fabric save runs with
            // this object in edit mode.
            EditMode = true;
            bool mineContext = false;
            try
            {
                if (context == null)
                {
                    mineContext = true;
                    // With a null context a private one is created and disposed in the finally
                    // block. Each retry then reuses that same context, not a new one.
                    context = new DataContext(null);
                }
                int repeatCounter = 0;
                do
                {
                    repeatCounter++;
                    try
                    {
                        // A successful attempt returns straight away, and its result is returned
                        // as is. A false result is not retried; only exceptions cause another
                        // attempt.
                        return ObjectFabric.SaveObject(this, context, keepEdit);
                    }
                    catch (Exception ex)
                    {
                        Logger.Warning(ex, "Save. Let's try again");
                    }
                } while (repeatCounter < MaxSaveRepeats);
                // The last attempt runs outside the catch, so if it fails its exception reaches
                // the caller. The earlier failures appear only in the log.
                return ObjectFabric.SaveObject(this, context, keepEdit);
            }
            finally
            {
                if (mineContext)
                    context.Dispose();
                // For example, an object that was read-only before the call (oldEditMode false)
                // ends read-only even when keepEdit is true.
                EditMode = keepEdit && oldEditMode;
            }
        }

        /// <summary>
        /// SaveAsync without keeping edit mode (like Save(context)).
        /// </summary>
        public Task<bool> SaveAsync(DataContext context, CancellationToken ct = default) => SaveAsync(context, false, ct);

        /// <summary>
        /// SaveAsync IPersistentObject in Object Fabric and DataEngine Database
        /// </summary>
        /// <remarks>
        /// Current implementation will repeate save for MaxSaveRepeats times
        /// if error will occure.
        /// </remarks>
        public virtual async Task<bool> SaveAsync(DataContext context,
                                                  bool keepEdit,
                                                  CancellationToken ct)
        {
            // A token that is already cancelled throws before edit mode is touched, so the object
            // state stays unchanged.
            ct.ThrowIfCancellationRequested();

            bool oldEditMode = EditMode;
            EditMode = true;
            bool mineContext = false;
            try
            {
                if (context == null)
                {
                    mineContext = true;
                    context     = new DataContext(null);
                }

                int repeatCounter = 0;
                do
                {
                    repeatCounter++;
                    try
                    {
                        // Cancellation raised inside SaveObjectAsync is an exception too, so it is
                        // caught, logged and retried like any other failure until the check below
                        // stops the loop.
                        return await ObjectFabric.SaveObjectAsync(this, context, keepEdit, ct)
                                                 .ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        Logger.Warning(ex, "SaveAsync. Let's try again");
                    }
                    // Checked after each failed attempt so that a cancelled save stops retrying.
                    // The OperationCanceledException from here propagates through the finally
                    // block.
                    ct.ThrowIfCancellationRequested();
                } while (repeatCounter < MaxSaveRepeats);
                return await ObjectFabric.SaveObjectAsync(this, context, keepEdit, ct).ConfigureAwait(false);
            }
            finally
            {
                // Only a context created here is disposed; one supplied by the caller is never
                // disposed by this method.
                if (mineContext && context != null)
                    await context.DisposeAsync()
                                 .ConfigureAwait(false);
                // Same rule as in Save: edit mode remains on only when it was on before the call
                // and keepEdit is true.
                EditMode = keepEdit && oldEditMode;
            }
        }

        /// <summary>
        /// Update current object state in data base
        /// </summary>
        /// <param name="context">Operation context</param>
        /// <param name="columnNames">Specific columns to update</param>
        /// <returns>True if has been updated</returns>
        public bool Update(DataContext context, string[] columnNames)
        {
            // Unlike Save, Update has no fallback context of its own and no retry loop.
            if (context == null) throw new ArgumentNullException(nameof(context));
            return ObjectFabric.UpdateObject(this, context, columnNames);
        }

        /// <summary>
        /// Update current object state in Data Base
        /// </summary>
        /// <param name="context">Contex of operation(Transaction scope)</param>
        /// <param name="columnNames">Specific columns to update</param>
        /// <param name="ct">Token to cancel async operation</param>
        /// <returns>True if updated</returns>
        public Task<bool> UpdateAsync(DataContext context,
                                      string[] columnNames,
                                      CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            if (context == null) throw new ArgumentNullException(nameof(context));
            return ObjectFabric.UpdateObjectAsync(this, context, columnNames, ct);
        }

        /// <summary>
        /// Save in Data Engine without saving aggregates and does not changing state of aggregates.
        /// </summary>
        /// <remarks><p><strong class="text-danger">Use this method only for revert the persistent object!</strong></p>
        /// <p>If you call this method you must provide data context or use SaveWithoutChildren() method.
        /// We recommend you to surround save/context disposable in using() clause. Note that save() method sets
        /// edit mode permanently, so if you need further saving of this object with this property multiple times
        /// you can keep data context surrounded with using and save object in all places that require save.
        /// We recommend you to surround save operation in <strong class="text-primary">try/catch/finaly</strong> block.</p></remarks>
        /// <param name="context">Context for single save or null if you need to future transaction save</param>
        /// <returns>True if success</returns>
        public bool SaveWithoutChildren(DataContext context)
        {
            // A context is required here. The two trailing true arguments ask for the object to be
            // kept in edit mode and saved without children.
            if (context == null) throw new ArgumentNullException(nameof(context));
            return ObjectFabric.SaveObject(this, context, true, true);
        }

        /// <inheritdoc cref="SaveWithoutChildren" />
        public Task<bool> SaveWithoutChildrenAsync(DataContext context, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            if (context == null) throw new ArgumentNullException(nameof(context));
            return ObjectFabric.SaveObjectAsync(this, context, true, ct, true);
        }

        /// <summary>
        /// Get objects with aggregation of this object
        /// </summary>
        /// <remarks>For internal use only</remarks>
        /// <typeparam name="T">Aggregated object type</typeparam>
        /// <param name="context">Required context value if you need session information for query.
        /// Provide null if you sure you don't need any aggregates in context. </param>
        /// <returns>List of objects or empty list if none exists. Note aggregated object is returned in edit mode if this object is also in edit</returns>
        protected List<T> GetAggregated<T>(DataContext context) where T : PersistentObject
        {
            // The fourth argument is always false here, and child objects inherit this object's
            // edit mode.
            return ObjectFabric.GetAggregatedObjects<T>(context, this, EditMode, false);
        }

        /// <summary>Get objects with aggregation of this object</summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context">Context for session information</param>
        /// <param name="ct">Operation CancellationToken</param>
        /// <returns>List of objects or empty list if none exists.
        /// Note aggregated object is returned in edit mode if this object is also in edit</returns>
        protected Task<List<T>> GetAggregatedAsync<T>(DataContext context, CancellationToken ct)
            where T : PersistentObject
        {
            ct.ThrowIfCancellationRequested();
            return ObjectFabric.GetAggregatedObjectsAsync<T>(context, this, EditMode, false, ct);
        }

        /// <summary>
        /// Save persistent object list by aggregating object that own this persistent list.
        /// </summary>
        /// <remarks>
        /// This method is used inside persistent object save for saving the list of aggregated objects.
        /// Call this method inside PersistentObject.Save override </remarks>
        /// <param name="objectTypes">All types of objects in list</param>
        /// <param name="list">List of aggregated objects</param>
        /// <param name="context">Contex of operation</param>
        /// <param name="keepEdit">Indicate whether save with keeping edit mode</param>
        /// <returns>True if success</returns>
        protected bool SaveAggregated(Type[] objectTypes,
                                      IEnumerable<IPersistentObject> list,
                                      DataContext context,
                                      bool keepEdit)
        {
            bool retVal = true;
            // A null list counts as empty, and every stored child of the given types is then
            // deleted. An array is used as is, without copying.
            var persistentObjects = list as IPersistentObject[] ?? list?.ToArray() ??
                                    Array.Empty<IPersistentObject>();
            if (Logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                Logger.Verbose("SaveAggregated this:{ThisType} objectTypes:{ObjectTypes} list.Count:{Count}",
                               GetType()
                                  .Name,
                               string.Join(",", objectTypes.Select(x => x.Name)),
                               persistentObjects.Length);
            // The full ids of all children currently stored for each given type. This list is
            // taken before any child is saved, so it reflects the state before this call.
            var exists
                = objectTypes.SelectMany(t => ObjectFabric.GetAggregatedFullIds(context, t, this, false))
                             .ToList();
            if (persistentObjects.Length != 0)
            {
                foreach (var obj in persistentObjects)
                {
                    // When both parent and child are dual objects, the child receives the parent's
                    // sync state and last error before it is saved.
                    if (this is IDualObject dualMe && obj is IDualObject dual)
                        dual.SetSyncResult(context, dualMe.SyncState, dualMe.LastSyncError);
                    // Every child is saved even after an earlier one fails; the result is the AND
                    // of all of them. For example, results true, false, true give false.
                    bool saved = obj.Save(context, keepEdit);
                    retVal &= saved;
                }
                // Stored children whose FullId is no longer in the list are deleted. Deletion
                // results are ignored and do not affect the return value.
                var absent = exists.Except(persistentObjects.Select(o => o.FullId));
                absent.ForEach(id => ObjectFabric.DeleteObject(id, context));
            }
            else
            {
                // With an empty list, every stored child of the given types is deleted.
                exists.ForEach(id => ObjectFabric.DeleteObject(id, context));
            }
            return retVal;
        }

        /// <summary>Save persistent object list by aggregating object that own this persistent list.</summary>
        /// <remarks>This method is used inside persistent object save for saving the list of aggregated objects.
        /// Call this method inside <c>PersistentObject.SaveAsync</c> override</remarks>
        /// <param name="objectTypes">All types of objects in list</param>
        /// <param name="list">List of aggregated objects</param>
        /// <param name="context">Contex of operation</param>
        /// <param name="keepEdit">Indicate whether save with keeping edit mode</param>
        /// <param name="ct">Operation CancellationToken</param>
        /// <returns>True if success</returns>
        protected async Task<bool> SaveAggregatedAsync(Type[] objectTypes,
                                                       IEnumerable<IPersistentObject> list,
                                                       DataContext context,
                                                       bool keepEdit,
                                                       CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            bool retVal = true;

            var persistentObjects = list as IPersistentObject[] ?? list?.ToArray() ??
                                    Array.Empty<IPersistentObject>();

            if (Logger.IsEnabled(Serilog.Events.LogEventLevel.Verbose))
                Logger.Verbose("SaveAggregatedAsync this:{ThisType} objectTypes:{ObjectTypes} list.Count:{Count}",
                               GetType()
                                  .Name,
                               string.Join(",", objectTypes.Select(x => x.Name)),
                               persistentObjects.Length);
            // The ids are fetched one type at a time in the order given, awaiting each before the
            // next, unlike the sync version, which uses a single SelectMany.
            var exists = new List<string>();
            foreach (Type t in objectTypes)
            {
                exists.AddRange(await ObjectFabric.GetAggregatedFullIdsAsync(context, t, this, false, ct)
                                                  .ConfigureAwait(false));
            }
            if (persistentObjects.Length != 0)
            {
                foreach (IPersistentObject obj in persistentObjects)
                {
                    if (this is IDualObject dualMe && obj is IDualObject dual)
                        await dual.SetSyncResultAsync(context, dualMe.SyncState, dualMe.LastSyncError, ct)
                                  .ConfigureAwait(false);
                    bool saved = await obj.SaveAsync(context, keepEdit, ct)
                                          .ConfigureAwait(false);
                    retVal &= saved;
                }
                IEnumerable<string> absent = exists.Except(persistentObjects.Select(o => o.FullId));
                // Removes stored children that are missing from the list; as in the sync version,
                // deletion results do not change the return value.
                await absent.ForEachAsync(async id => await ObjectFabric.DeleteObjectAsync(id, context, ct)
                                                                        .ConfigureAwait(false))
                            .ConfigureAwait(false);
            }
            else
            {
                await exists.ForEachAsync(async id => await ObjectFabric.DeleteObjectAsync(id, context, ct)
                                                                        .ConfigureAwait(false))
                            .ConfigureAwait(false);
            }

            return retVal;
        }

        /// <summary>Get list of object parameters except dependent objects, just only for this object</summary>
        /// <param name="tableName">Preferable table name or null if you don't care</param>
        /// <returns>List of backend storage parameter</returns>
        public virtual List<BackendParameter> GetExactSelectParameters(string tableName)
            => GetSelectParameters(tableName);

        /// <summary>
        /// Return true if this object has associated record in backend storage.
        /// In most cases this flag is just object was loaded/saved from backend storage, but overrides can use other
        /// logic to determine this flag value.
        /// </summary>
        [DataMember]
        public bool HasDbRecord { get; private set; }

        /// <summary>
        /// Return true when this object is starting for purging and should not be loaded/saved/used
        /// </summary>
        /// <param name="context">context of operation</param>
        public virtual bool IsPurged(DataContext context) { return false; }

        /// <summary>Indicate that this person object (or base object) must travel in Steady mode only.</summary>
        public virtual bool IsSteady => false;

        /// <summary> See <see cref="IPersistentObject"/> description. </summary>
        public virtual bool IsStaticFabric => true;

        /// <summary>
        /// Called before save of the object in database
        /// </summary>
        /// <param name="backend">Our backend to have access to db engine</param>
        /// <param name="context">The context (session) of saving</param>
        /// <param name="keepEdit">Edit mode after save</param>
        /// <returns>Override must return true if success</returns>
        public virtual bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
        {
            // The timestamp is set in UTC just before the write. Overrides that skip the base call
            // leave LastSave unchanged.
            LastSave = DateTime.UtcNow;
            return true;
        }

        /// <inheritdoc cref="OnBeforeSave" />
        public virtual ValueTask<bool> OnBeforeSaveAsync(BackendBase backend,
                                                         DataContext context,
                                                         bool keepEdit,
                                                         CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            LastSave = DateTime.UtcNow;
            return ValueTask.FromResult(true);
        }

        /// <summary>
        /// Called after save of the object in database.
        /// If overridden call this method before or after your code.
        /// </summary>
        /// <param name="backend">Backend for access to storage engine</param>
        /// <param name="context">The context (session) of call</param>
        /// <param name="keepEdit">Edit mode after operation</param>
        /// <param name="saveWithoutChildren">if true the object was saved without their children in Data Engine</param>
        /// <remarks>Parameter keepEdit not necessarily needed by many description. It is passed only for author convenience.</remarks>
        public virtual bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            // Marks the object as stored. Overrides that do not call the base leave HasDbRecord
            // false after the save.
            HasDbRecord = true;
            return true;
        }

        /// <inheritdoc cref="OnAfterSave" />
        public virtual ValueTask<bool> OnAfterSaveAsync(BackendBase backend,
                                                        DataContext context,
                                                        bool keepEdit,
                                                        bool saveWithoutChildren,
                                                        CancellationToken ct)
        {
            HasDbRecord = true;
            return ValueTask.FromResult(true);
        }
        /// <summary>
        /// Called before load of the object in database engine to allow to customize load query
        /// </summary>
        /// <param name="backend">Our backend to have access to db engine</param>
        /// <param name="context">The context (session) of loading operation</param>
        /// <param name="editMode">We edit mode after loading</param>
        /// <returns>Override must return false if any error occurs</returns>
        public virtual bool OnBeforeLoad(BackendBase backend, DataContext context, bool editMode) { return true; }

        /// <inheritdoc cref="OnBeforeLoad" />
        public virtual ValueTask<bool> OnBeforeLoadAsync(BackendBase backend,
                                                         DataContext context,
                                                         bool editMode,
                                                         CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            return ValueTask.FromResult(true);
        }

        /// <summary>
        /// Called after load of the object from database engine. If you override this method you must call this base implementation inside of YOUR code.
        /// </summary>
        /// <param name="context">Context (session) in which loading accomplished</param>
        /// <returns>True if load was as expected</returns>
        public virtual bool OnAfterLoad(DataContext context)
        {
            // Any object delivered by a load is marked as having a database record.
            HasDbRecord = true;
            return true;
        }

        /// <inheritdoc cref="OnAfterLoad" />
        public virtual ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            HasDbRecord = true;
            return ValueTask.FromResult(true);
        }
        /// <summary>
        /// Called before load of the object in database engine to allow to customize delete
        /// </summary>
        /// <param name="backend">Our backend to have access to db engine</param>
        /// <param name="context">The context (session) of deletion</param>
        /// <returns>Override must return false if operation must be canceled</returns>
        public virtual bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            // The flag is cleared before the delete actually runs, so it stays false even if the
            // deletion then fails or is cancelled by an override.
            HasDbRecord = false;
            return true;
        }

        /// <inheritdoc cref="OnBeforeDelete"/>
        public virtual Task<bool> OnBeforeDeleteAsync(BackendBase backend,
                                                      DataContext context,
                                                      CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            HasDbRecord = false;
            return Task.FromResult(true);
        }

        /// <summary>
        /// Called after deletion of the object in database engine.
        /// If overridden call this method before or after your code.
        /// </summary>
        /// <param name="backend">Backend for access to storage engine</param>
        /// <param name="context">The context (session) of call</param>
        public virtual void OnDeleted(BackendBase backend, DataContext context) { }

        /// <inheritdoc cref="OnDeleted"/>
        public virtual Task OnDeletedAsync(BackendBase backend,
                                           DataContext context,
                                           CancellationToken ct)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Return DB fabric name. Only Fabric for specified contructor is used by DataFabric. The Fabric for default contructor used only in platform purposes.
        /// Normal way is to tern-off this behavior by removing Data source from Fabric configuration section and use app.config as a main source of DB fabric.  
        /// </summary>
        public virtual string GetFabricName(DataContext context) => null;

        /// <summary>
        /// Override that method to provide custom handling for some postponable and deferable actions such as GmsPoll or GdsStatus change.
        /// Usually custom handling calls operation tracking to provide onscreen feedback to user.
        /// </summary>
        /// <param name="workItem">Work item instance (usually instance of  type AccountOp.RequestBase)</param>
        /// <param name="context">DataEngine context to handle</param>
        /// <param name="eventType">Event as enumerated member</param>
        /// <param name="arg">Optional event arg (Such as old/new value in case of object update notification)</param>
        /// <param name="description">Event description</param>
        public virtual void OnProcessingEvent(object workItem, DataContext context, PersistentObjectEventTypeEnum eventType, object arg, string description = null) { }

        /// <summary>
        /// Return true if this instance contain oudated data. This method is used in data power management (DataPower library)
        /// </summary>
        public virtual bool IsUpdateNeeded(DataContext context) { return context.UseFreshData() || DateTime.UtcNow.Subtract(_objectCreated).TotalMinutes > 5; }

        /// <summary>
        /// IsUpdateNeededAsync
        /// </summary>
        public virtual Task<bool> IsUpdateNeededAsync(DataContext context, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            // Fresh data is forced by the context; otherwise the object counts as outdated once it
            // is more than 5 minutes old. For example, at 5.01 minutes after construction this
            // returns true.
            return context.UseFreshData() ? Task.FromResult(true) : Task.FromResult(DateTime.UtcNow.Subtract(_objectCreated).TotalMinutes > 5);
        }

        /// <summary>
        /// Call OnDelete to delete object from whole fabric DataEngine backend and caches with use of context (or internal context if null is passed)
        /// </summary>
        /// <param name="context">Operation context</param>
        /// <returns>True if deleted is success</returns>
        /// <remarks>DataFabricAnalyzer is used for OnDelete method in most profiles, but note that static analysis is cannot be used for value passed as parameter.
        /// So if you call this overloaded version some extra delition operation may be performed by data fabric at backends</remarks>
        public bool Delete(DataContext context)
        {
            return OnDelete(context);
        }

        /// <summary>
        /// Create special DataEngine supported object to delete current persistent object.
        /// Override this in complex class if any additional action is needed after deletion.
        /// </summary>
        /// <param name="context">Context of operation</param>
        /// <returns>true if successfull</returns>
        protected virtual bool OnDelete(DataContext context)
        {
            return ObjectFabric.DeleteObject(this, context);
        }

        /// <summary>
        /// Call OnDeleteAsync to delete object from whole fabric DataEngine backend and caches with use of
        /// context (or internal context if null is passed)
        /// </summary>
        /// <param name="context">Operation context</param>
        /// <param name="ct">Cancellation operation support</param>
        /// <returns>True if deleted is success</returns>
        /// <remarks>DataFabricAnalyzer is used for OnDelete method in most profiles,
        /// but note that static analysis is cannot be used for value passed as parameter.
        /// So if you call this overloaded version some extra delition operation may be performed by data fabric at backends</remarks>
        public Task<bool> DeleteAsync(DataContext context, CancellationToken ct)
        {
            ct.ThrowIfCancellationRequested();
            return OnDeleteAsync(context, ct);
        }

        /// <summary>
        /// Create special DataEngine supported object to delete current persistent object.
        /// Override this in complex class if any additional action is needed after deletion.
        /// </summary>
        /// <param name="context">Context of operation</param>
        /// <param name="ct">Operation CancellationToken</param>
        /// <returns>true if successfull</returns>
        protected virtual Task<bool> OnDeleteAsync(DataContext context, CancellationToken ct)
        {
            return ObjectFabric.DeleteObjectAsync(this, context, ct);
        }

        /// <summary>
        /// Return a list of additional paremeters (must be the same as object's own parametres but diff types) to add to predicate used in GetForSeparationEx, separation must be activated for table type (GmsDb) and negative to switch off caching
        /// </summary>
        /// <param name="context">Operation context</param>
        public virtual object[] GetEmailSeparationObjects(DataContext context) { return Array.Empty<object>(); }

        /// <summary>
        /// Get Calendar Files Generator implementation for SRV and AGM object
        /// </summary>
        public virtual CalendarFileGeneratorBase GetCalendarFilesGenerator() { throw new NotSupportedException(); }

        /// <summary>
        /// Override this function if you need special behaviour. By default it just allow to change locator (everything after the rightmost separator fabric value)
        /// In most cases you must not worry about save this object as a special case when FullId is changed and you want to make object migration
        /// from one Fabric to another.
        /// </summary>
        /// <param name="fullId"></param>
        public virtual bool IsCorrectFullIdChange(string fullId)
        {
            // Only the id part and the type are checked; the discarded third output plays no part
            // in the decision.
            string idString = ObjectFabric.ParseFullId(fullId, out Type objectType, out string _);
            if (idString == null || objectType != GetType()) return false;
            // A full id change is accepted when the id is unchanged or the new id contains '%'; it
            // is never accepted for a different type.
            return idString == Id || idString.Contains('%');
        }

        /// <summary>Override this function if you need special behaviour for change primary key Id by update method.</summary>
        /// <remarks>By default you can update your Id only if it contains magic percent sign.
        /// In most cases you must not worry about save this object with changed Id because
        /// careful study of PersistentObject source code will show that every complex object can use this mechanism
        /// to update its Id values (GdsHotOperation.X_Id, Account.X_Id and other values).</remarks>
        public virtual bool IsCorrectIdUpdate(string idToUpdate)
        {
            // A null or empty id always counts as a valid update.
            if (string.IsNullOrEmpty(value: idToUpdate)) return true;
            return idToUpdate.Contains('%');
        }

        /// <inheritdoc/>
        public virtual bool SaveWithTransaction => false;

        /// <inheritdoc/>
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        [IgnoreDataMember]
        public IPersistentObject Parent { get; set; }

        /// <inheritdoc/>
        public virtual object ToDump() =>
            new PersistentObjectDump(TypeName, Id, FullId, LockId, LastSave, EditMode, IsCacheDisabled, HasDbRecord,
                IsSteady, IsStaticFabric, SaveWithTransaction, SaveHint);
        #endregion
    }
}
