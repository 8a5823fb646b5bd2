/*
 * Abstract base for persisted objects that carry creator, creation-time and last-editor fields and
 * keep a change journal. Every load, save and delete hook delegates to one private
 * LoggedObjectImpl per instance. The impl snapshots the object after load, skips a save when
 * nothing differs from that snapshot, and writes a journal entry after a save or delete. The sync
 * and async hooks make the same impl calls, so both paths behave alike.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BelbeRix.Similar;
using Newtonsoft.Json;
using Serilog;
using SerilogTracing;

namespace BrivoLio
{
    /// <summary>
    /// Логированный объект, сохраняет историю всех изменений в таблице xxxJournal, хранит автора и время последнего изменения
    /// </summary>
#pragma warning disable 618 // Для того, чтобы убрался варнинг об устаревающем IDataContractSurrogate
    [System.Runtime.Serialization.DataContract]
    public abstract class LoggedObject
        : PersistentObject, ISimilarity, ILoggedObject
    {
        /// <summary>
        /// Holds the snapshot between hooks, so changes can only be detected after OnAfterLoad has
        /// run or OnBeforeSave has fetched the stored copy.
        /// </summary>
        private readonly LoggedObjectImpl<LoggedObject> _impl = new LoggedObjectImpl<LoggedObject>();

        protected LoggedObject(bool editMode) : base(editMode)
        {

        }

        /// <summary>
        /// Дата и время последнего сохранения объекта.
        /// </summary>
        public DateTime EditedUtc => LastSave;

        /// <summary>
        /// Имя пользователя, редактировавшего объект последним
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DbBackendColumn("EditorName", Order = 100001, MaxLength = 250)]
        public string EditorName { get; set; }

        /// <summary>
        /// Дата и время создания в UTC
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DbBackendColumn("Created", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 100002)]
        public DateTime? CreatedUtc { get; set; }

        /// <summary>
        /// Имя пользователя, создавшего объект
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DbBackendColumn("CreatorName", Order = 100003, MaxLength = 250)]
        public string CreatorName { get; set; }

        public override bool OnAfterLoad(DataContext context)
        {
            // The snapshot is taken before base.OnAfterLoad runs, so any change the base makes
            // during load counts as an edit at the next save.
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
            var result = _impl.OnBeforeSave(this, backend, context, keepEdit);
            // A null result means changes exist and the base save logic should run. True means no
            // changes were found and the backend was told to skip this object once, so the base
            // hook is bypassed.
            return result ?? base.OnBeforeSave(backend, context, keepEdit);
        }

        public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
        {
            var result = _impl.OnBeforeSave(this, backend, context, keepEdit);
            // Same rule as the synchronous hook; the impl decides synchronously, so a definite
            // answer is returned as an already-completed ValueTask.
            return result.HasValue ? ValueTask.FromResult(result.Value) : base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
        }

        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit,
            bool saveWithoutChildren)
        {
            // The base runs first; when it reports failure, no journal entry is written and the
            // snapshot is left as it was.
            if (!base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren))
                return false;
            return _impl.OnAfterSave(this, backend, context, keepEdit, saveWithoutChildren);
        }

        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren,
            CancellationToken ct)
        {
            if (!await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct))
                return false;
            return _impl.OnAfterSave(this, backend, context, keepEdit, saveWithoutChildren);
        }

        public override void OnDeleted(BackendBase backend, DataContext context)
        {
            // Only the Delete journal entry is written; a failure to save it is logged by the impl
            // and not passed on.
            _impl.OnDeleted(this, context);
        }

        public override Task OnDeletedAsync(BackendBase backend, DataContext context, CancellationToken ct)
        {
            _impl.OnDeleted(this, context);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Uses the same SimilarAttribute comparison the impl relies on to decide whether a save
        /// has changes.
        /// </summary>
        public bool IsSimilar(object otherItem) => SimilarAttribute.IsSimilar(this, otherItem);

        public string[] GetDifferences(object otherItem) => SimilarAttribute.GetDifferences(this, otherItem);

        public ChangeBase GetChanges(object oldItem) => SimilarAttribute.GetChanges(this, oldItem);
    }
}
