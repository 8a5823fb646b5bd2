/*
 * Adds audit fields and a change journal to persistent objects. LoggedObject passes its load, save
 * and delete hooks to a LoggedObjectImpl, which keeps a JSON-cloned snapshot of the object as last
 * loaded or saved. Before a save, the impl compares the object with that snapshot through
 * SimilarAttribute. If nothing differs, it asks the backend to skip the write once; otherwise it
 * fills creator fields on a first save and may stamp the editor. After the save it writes an Added
 * or Changed ChangeJournal entry and refreshes the snapshot, and a deletion writes a Deleted
 * entry.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BelbeRix.Similar;

namespace BrivoLio
{
    [DataContract]
    public abstract class LoggedObject : PersistentObject, ISimilarity, ILoggedObject
    {
        /// <summary>
        /// Each instance has its own impl, which holds the snapshot shared by the load, save and
        /// delete hooks below.
        /// </summary>
        readonly LoggedObjectImpl<LoggedObject> _impl = new LoggedObjectImpl<LoggedObject>();

        protected LoggedObject(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// The impl compares this value with the snapshot's value to decide whether to overwrite
        /// EditorName.
        /// </summary>
        public DateTime EditedUtc => LastSave;

        [DataMember]
        [DbBackendColumn("EditorName", Order = 100001, MaxLength = 250)]
        public string EditorName { get; set; }

        [DataMember]
        [DbBackendColumn("Created", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 100002)]
        public DateTime? CreatedUtc { get; set; }

        [DataMember]
        [DbBackendColumn("CreatorName", Order = 100003, MaxLength = 250)]
        public string CreatorName { get; set; }

        public override bool OnAfterLoad(DataContext context)
        {
            // Refreshing the snapshot on every load makes the next save diff against what was
            // loaded.
            _impl.OnAfterLoad(this, context);
            return base.OnAfterLoad(context);
        }

        public override ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
        {
            _impl.OnAfterLoad(this, context);
            return base.OnAfterLoadAsync(context, ct);
        }

        public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
        {
            // A non-null result means the impl found no changes and told the backend to skip the
            // write, so the base hook is bypassed and true is returned; null means the normal save
            // continues.
            bool? result = _impl.OnBeforeSave(this, backend, context, keepEdit);
            if (result != null)
                return result.Value;

            return base.OnBeforeSave(backend, context, keepEdit);
        }

        public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
        {
            bool? result = _impl.OnBeforeSave(this, backend, context, keepEdit);
            if (result != null)
                return ValueTask.FromResult(result.Value);

            return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
        }

        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            // The && means journaling runs only when the base after-save succeeds; a false from
            // base leaves the snapshot as it was.
            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren)
                   && _impl.OnAfterSave(this, backend, context, keepEdit, saveWithoutChildren);
        }


        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            // This mirrors the synchronous path: a failed base hook skips journaling.
            if (false == await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct))
                return false;

            return _impl.OnAfterSave(this, backend, context, keepEdit, saveWithoutChildren);
        }

        public override void OnDeleted(BackendBase backend, DataContext context)
        {
            _impl.OnDeleted(this, context);
        }

        public override Task OnDeletedAsync(BackendBase backend, DataContext context, CancellationToken ct)
        {
            // The journal entry is written synchronously, so a completed task is returned.
            _impl.OnDeleted(this, context);
            return Task.CompletedTask;
        }

        /// <summary>
        /// This uses the same SimilarAttribute comparison that the impl relies on to detect changes
        /// before saving.
        /// </summary>
        public bool IsSimilar(object otherItem)
        {
            return SimilarAttribute.IsSimilar(this, otherItem);
        }

        public string[] GetDifferences(object otherItem)
        {
            return SimilarAttribute.GetDifferences(this, otherItem);
        }

        public ChangeBase GetChanges(object oldItem)
        {
            return SimilarAttribute.GetChanges(this, oldItem);
        }
    }

    /// <summary>
    /// Holds per-object audit state between hooks; T must implement ILoggedObject so that ids,
    /// HasDbRecord and the creator and editor fields are reachable.
    /// </summary>
    [DataContract]
    public sealed class LoggedObjectImpl<T> where T : class, ILoggedObject
    {
        /// <summary>
        /// This is the baseline for change detection; it stays null until a load, a fetch in
        /// OnBeforeSave or a completed save sets it.
        /// </summary>
        private T _reference;

        /// <summary>
        /// Reset at the start of each before-save and set only when a real save proceeds, this
        /// value becomes the journal entry's timestamp, and OnDeleted reuses whatever the last save
        /// left.
        /// </summary>
        private DateTime? _eventTime = null;

        public bool OnAfterLoad(T mainClass, DataContext context)
        {
            _reference = mainClass.CloneViaJson<T>();

            return true;
        }

        /// <summary>
        /// Returns true when the write was skipped for lack of changes and null to let the save
        /// proceed; it never returns false.
        /// </summary>
        public bool? OnBeforeSave(T mainClass, BackendBase backend, DataContext context, bool keepEdit)
        {
            _eventTime = null;

            // When an object has a database record but no snapshot, the stored version is fetched
            // in an isolated context as the baseline; on failure the error is logged and the save
            // continues without a baseline.
            if (_reference == null && mainClass.HasDbRecord)
            {
                using var newContext = new DataContext(context, isolateFromParent: true);
                newContext.CacheUse = CacheUseHint.UseFastReadOnly;
                newContext.BackendHints = BackendHintEnum.DisableGdsAccess;
                try
                {
                    _reference = ObjectFabric.GetObject(mainClass.FullId, newContext, false) as T;
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, "Error while loading reference object {MainClassId} of type {MainClassType}",
                        mainClass.Id, mainClass.GetType().Name);
                }
            }

            if (_reference == null && mainClass.HasDbRecord == false)
            {   // first save
                // These ??= assignments keep any creator name or creation time the caller already
                // set.
                mainClass.CreatorName ??= context.UserName;
                mainClass.CreatedUtc ??= DateTime.UtcNow;
            }

            if (false == HasChanges(mainClass))
            {
                // An identical object is not written at all, and no timestamp or journal entry is
                // produced for it.
                backend.DontSaveOnce(mainClass);
                return true;
            }

            if (_reference != null && mainClass.EditedUtc == _reference.EditedUtc)
            {
                // this is the first hook to be run when BrivoLio saves.
                // This means if we want to have EditorName updated when user edits it manually, we need to do it here.
                // This is a problem e.g. when user is calling changes on the nested object via PATCH request and only the fullid of
                // the main object is known, then we would then save it twice, first doing SetChanges applying changes and then rewrite EditorName manually again.
                mainClass.EditorName = context.UserName;
            }

            // The timestamp is taken only after the change checks have passed.
            _eventTime = DateTime.UtcNow;
            return null;
        }

        private bool HasChanges(T mainClass)
        {
            return false == SimilarAttribute.IsSimilar(mainClass, _reference);
        }

        public bool OnAfterSave(T mainClass, BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            // An ObjectChange is journaled as Changed and any other non-null result as Added; the
            // author name falls back from the context user to the object's names and then to the
            // application name.
            var changes = SimilarAttribute.GetChanges(mainClass, _reference);
            if (changes != null)
            {
                try
                {
                    ChangeJournal change;
                    if (changes is ObjectChange objectChange)
                        change = new ChangeJournal(mainClass, ObjectChangeTypeEnum.Changed, objectChange,
                            context.UserName ?? mainClass.EditorName ?? DiagnosticHelper.AppName, _eventTime);
                    else
                        change = new ChangeJournal(mainClass, ObjectChangeTypeEnum.Added, null,
                            context.UserName ?? mainClass.CreatorName ?? mainClass.EditorName ?? DiagnosticHelper.AppName, _eventTime);
                    // A journal failure is logged and swallowed, so the save still reports
                    // success.
                    change.Save(context, false);
                }
                catch (Exception ex)
                {
                    Serilog.Log.ForContext<T>().Error(ex, "Cannot save changes for {FullId}", mainClass.FullId);
                }

                // Re-snapshotting after journaling means the next save only records edits made
                // after this one.
                _reference = mainClass.CloneViaJson<T>();
            }

            // When no changes were reported, a snapshot is still created if none existed.
            _reference ??= mainClass.CloneViaJson<T>();

            return true;
        }

        public void OnDeleted(T mainClass, DataContext context)
        {
            try
            {
                // The timestamp may be null here if no save ran through this instance.
                var change = new ChangeJournal(mainClass, ObjectChangeTypeEnum.Deleted, null,
                    context.UserName ?? DiagnosticHelper.AppName, _eventTime);
                change.Save(context, false);
            }
            catch (Exception ex)
            {
                Serilog.Log.ForContext<T>().Error(ex, "Cannot save changes for {FullId}", mainClass.FullId);
            }
        }
    }
}
