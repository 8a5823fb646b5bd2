#region Using Directives

using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Caching;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Schema;
using System.Text.Json.Serialization.Metadata;

#endregion

namespace BrivoLio {
#pragma warning disable CA1040 // Avoid empty interfaces
  /// <summary>
  /// Contract for business objects that the framework caches, locks, edits and saves through a
  /// backend. Most lifecycle steps come in sync and async pairs; a backend may call either one, so
  /// both members of a pair should behave the same.
  /// </summary>
  public interface IPersistentObject
  {
    /// <summary>
    /// Object ID.
    /// </summary>
    string Id
    {
      get;
    }

    /// <summary>
    /// Should be reimplemented in the inherited classes to determine
    /// the logical name of the object's fabric. Used to create FQN.
    /// </summary>
    string TypeName
    {
      get;
    }

    /// <summary>
    /// Fabric-qualified name (TypeName:Id)
    /// </summary>
    string FullId
    {
      get;
    }

    /// <summary>
    /// Identifies lock owners. Usually the same value as FullId + could reimplement in the backend.
    /// </summary>
    string LockId
    {
      get;
    }

    /// <summary>
    /// Creates a LockId value for a given
    /// persistent object. This method should be the same as TGTravel.Utilities.FormatLockId()
    /// and should be reimplemented for each Fabric.
    /// </summary>
    /// <param name="id">Object identifier. It can be one of the fabric components (id given, fullId calculated)
    /// or a full identifier (FullId given).</param>
    /// <returns>Lock identifier, we should use it in TGTravel.Utilities.GetLock() function</returns>
    string GetLockId(string id);

    /// <summary>
    /// Last save datetime.
    /// </summary>
    DateTime LastSave
    {
      get;
    }

    /// <summary>
    /// It is supposed to be executed before persistent object's removal
    /// from the internal cache. It should contain all activity that is needed
    /// on the persistent object removal from the internal cache.
    /// </summary>
    bool Delete(DataContext context);

    bool Save(DataContext context, bool keepEdit);
    Task<bool> SaveAsync(DataContext context, bool keepEdit, CancellationToken ct);

    /// <summary>
    /// Updates DB record for the entity in fast way without saving possibly changed dependent properties.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="columnNames">Column names to update returned by LoadForUpdate command.
    /// If null - update all columns. If none - do nothing.</param>
    /// <returns></returns>
    bool Update(DataContext context, string[] columnNames);
    /// <summary>
    /// The column rule matches Update: null writes every column and an empty array writes nothing.
    /// Pass the names returned by the LoadForUpdate command.
    /// </summary>
    Task<bool> UpdateAsync(DataContext context, string[] columnNames, CancellationToken ct);

    /// <summary>
    /// Saves entity without saving of any known dependencies. Useful when a child-owner of current 
    /// entity has already saved it. In this case call to SaveDependentObjects will fail due to 
    /// circular references. 
    /// </summary>
    /// <returns></returns>
    public Task<bool> SaveWithoutChildrenAsync(DataContext context, CancellationToken ct);

    /// <summary>
    /// There is a special Setter attribute to mark Backend-specific column.
    /// Reflection scans all Setters for persistent object and selects those which have
    /// Backend-specific column defined for Load() stored procedure.
    /// The method returns a list of values to be passed to the backend based on selector.
    /// </summary>
    /// <returns></returns>
    List<BackendParameter> GetSelectParameters(string tableName);

    /// <summary>
    /// Similar to GetSelectParameters() but returns properties with exact equility comparison
    /// (DateFolin error fix).
    /// </summary>
    /// <param name="tableName"></param>
    /// <returns></returns>
    List<BackendParameter> GetExactSelectParameters(string tableName);

    /// <summary>
    /// Unlike TypeName, the fabric name is resolved against a DataContext, so it can differ from
    /// one context to another.
    /// </summary>
    string GetFabricName(DataContext context);

    /// <summary>
    /// Method is called by a backend on saving entity.
    /// </summary>
    /// <param name="backend"></param>
    /// <param name="context"></param>
    /// <param name="keepEdit"></param>
    /// <returns>False if cache creation is disabled</returns>
    bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit);
    /// <summary>
    /// The async save and load hooks return ValueTask, which may be awaited only once. Await the
    /// result directly rather than storing it and awaiting it again.
    /// </summary>
    ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct);

    /// <summary>
    /// OnBeforeLoad() is called by the backend on loading entity from the source.
    /// </summary>
    /// <param name="backend"></param>
    /// <param name="context"></param>
    /// <param name="editMode"></param>
    /// <returns>False if cache creation is disabled</returns>
    bool OnBeforeLoad(BackendBase backend, DataContext context, bool editMode);
    ValueTask<bool> OnBeforeLoadAsync(BackendBase backend, DataContext context, bool editMode, CancellationToken ct);

    /// <summary>
    /// Method is called by a backend on saving entity.
    /// </summary>
    /// <param name="backend"></param>
    /// <param name="context"></param>
    /// <param name="keepEdit"></param>
    /// <param name="saveWithoutChildren">appropriate flag from Save() method</param>
    /// <returns>False if cache creation is disabled</returns>
    bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren);
    /// <summary>
    /// saveWithoutChildren lets the hook tell a full save from SaveWithoutChildrenAsync, where
    /// dependent objects must not be saved again.
    /// </summary>
    ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct);

    /// <summary>
    /// If backend allows to reassign the object to another backend transferring all
    /// information in memory - usually it is the worst case scenario. OnAfterLoad()
    /// will setup backend, parameter and call OnLoad() to reload information from
    /// the source if possible.
    /// </summary>
    bool OnAfterLoad(DataContext context);
    /// <summary>
    /// This hook gets no backend, unlike the other hooks; the summary above says the object sets up
    /// its backend itself here.
    /// </summary>
    ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct);

    /// <summary>
    /// Method is called by a backend on deleting entity.
    /// </summary>
    /// <param name="backend"></param>
    /// <param name="context"></param>
    /// <returns>False if cache creation is disabled</returns>
    bool OnBeforeDelete(BackendBase backend, DataContext context);
    /// <summary>
    /// The delete hooks return Task rather than ValueTask, so unlike the save and load hooks their
    /// results can be awaited more than once.
    /// </summary>
    Task<bool> OnBeforeDeleteAsync(BackendBase backend, DataContext context, CancellationToken ct);

    /// <summary>
    /// OnDeleted returns nothing. Of the delete hooks, only OnBeforeDelete reports a bool result.
    /// </summary>
    void OnDeleted(BackendBase backend, DataContext context);
    Task OnDeletedAsync(BackendBase backend, DataContext context, CancellationToken ct);

    /// <summary>
    /// Returns true if object is editable.
    /// </summary>
    bool EditMode
    {
      get;
    }

    /// <summary>
    /// When edit mode changed the object must not be deleted from the FramworkCache -
    /// the object must be returned only to another process when the object is saved and deleted
    /// from the FrameworkCache.
    /// Serializer deserializes values directly to the properties, so cache invalidation doesn't matter.
    /// This method return true when persistent object is processed (edited) in the same process
    /// as it was loaded.
    /// </summary>
    /// <returns>Returns false (_EditMode == true) to prevent caching.</returns>
    IPersistentObject StartEdit(DataContext context);

    /// <summary>
    /// Can be reimplementented (should call this method last) to
    /// close an entity at the end of the process to return the entity to
    /// cache and the database.
    /// </summary>
    void EndEdit();

    /// <summary>
    /// Must be reimplemented in each class to check if the object Id
    /// passed in a method parameter meets the object Id format.
    /// </summary>
    /// <param name="objectId">ID to check</param>
    /// <returns>Returns true if the ID is correct</returns>
    bool CheckId(string objectId);

    /// <summary>
    /// Object should return true when it should not be cached inside the frameowork.
    /// Good to use when cache eviction by DB polling is temporarily switched off
    /// (select cache-freezing period there is not enough control) or backend signaling
    /// mechanism is temporarily disabled and it is still possible to create two independent
    /// object instances (one of them is already cached and the other is loaded and processed
    /// by another thread).
    /// DO NOT FORGET TO RESTORE IsCacheDisabled BACK TO FALSE - THE CACHE CAN NOT WORK WITH
    /// THIS OBJECT CORRECTLY!
    /// </summary>
    bool IsCacheDisabled
    {
      get;
    }

    /// <summary>
    /// To log an event inside the entity lifetime.
    /// </summary>
    /// <param name="workItem"></param>
    /// <param name="context"></param>
    /// <param name="eventType"></param>
    /// <param name="arg"></param>
    /// <param name="description"></param>
    void OnProcessingEvent(
      object workItem, 
      DataContext context, 
      PersistentObjectEventTypeEnum eventType, 
      object arg, 
      string description = null);

    /// <summary>
    /// Checks against DB that current version of an entity in memory is up to date.
    /// </summary>
    /// <returns></returns>
    bool IsUpdateNeeded(DataContext context);
    Task<bool> IsUpdateNeededAsync(DataContext context, CancellationToken ct);

    void Close(DataContext context);

    /// <summary>
    /// Direvtive passed to backend saving specific entity.
    /// </summary>
    PersistentObjectSaveHint SaveHint
    {
      // SaveHint and Parent are the only settable members of this interface, so a caller can steer
      // the next save without going through the object's own methods.
      get;
      set;
    }

    /// <summary>
    /// If db record for the entity already exists - new one shouldn't be inserted.
    /// BackendBase should update this value after performing Save operation.
    /// </summary>
    bool HasDbRecord
    {
      get;
    }

    /// <summary>
    /// IsPurged takes a DataContext, so its answer may come from storage rather than from the state
    /// held in memory.
    /// </summary>
    bool IsPurged(DataContext context);

    /// <summary>
    /// If true disables re-saving of calculated fields for a stable object. Safe to set true only if full 
    /// recalculation will cause inconsistency with the rest of the system.
    /// </summary>
    bool IsSteady
    {
      get;
    }

    /// <summary>
    /// Shows that this entity is managed by non-standard backend (EVDEFEN.Configuration, Rules fabrics).
    /// </summary>
    bool IsStaticFabric
    {
      get;
    }

    /// <summary>
    /// Unique separation objects for email delivery temporary entities.
    /// </summary>
    object[] GetEmailSeparationObjects(DataContext context);

    CalendarFileGeneratorBase GetCalendarFilesGenerator();

    /// <summary>
    /// Marked Obsolete, so calls still compile but raise a warning. Use IsCorrectIdUpdate, which
    /// takes an Id where this method takes a FullId.
    /// </summary>
    [Obsolete("Use IsCorrectIdUpdate instead")]
    bool IsCorrectFullIdChange(string fullId);

    bool IsCorrectIdUpdate(string idToUpdate);

    /// <summary>
    /// Usage: used on saving the instance of transacted object which is already
    /// saved in another transaction.
    /// </summary>
    bool SaveWithTransaction
    {
      get;
    }

    /// <summary>
    /// Parent is settable, so ownership can change after the object is loaded.
    /// </summary>
    IPersistentObject Parent
    {
      get;
      set;
    }

    /// <summary>
    /// ToDump returns a plain object, so each implementation decides its shape and callers should
    /// not depend on a particular type.
    /// </summary>
    object ToDump();
  }
}
