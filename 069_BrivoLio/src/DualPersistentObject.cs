/*
 * Tracks an object's synchronization state with a second system and stores it in four dedicated
 * columns. Callers drive it through SetSyncResultAsync. Moving into OnSynchronization records an
 * in-memory start time and runs OnBeforeSyncAsync. Any other state places the object in the
 * context under LockId, runs OnAfterSyncAsync with that start time, and then clears the start
 * time. Afterwards only the sync columns are written back, and only for objects that already have
 * a database row.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio;

[DataContract]
public abstract class DualPersistentObject : PersistentObject, IDualObject
{
	/// <summary>
	/// Held only in memory, since it is neither a DataMember nor a column, so it lasts between
	/// calls on the same instance but not across a reload; null means no synchronization run is
	/// open.
	/// </summary>
	private DateTime? _syncStart;

	[DataMember]
	[DbBackendColumn("SyncState", ConvertTo = typeof(string), MaxLength = 20, Order = 100002,
		Default = nameof(SyncStateEnum.Unsynchronized))]
	public virtual SyncStateEnum SyncState { get; protected set; } = SyncStateEnum.Unsynchronized;

	protected DualPersistentObject(bool editMode) : base(editMode)
	{
	}

	[DbBackendColumn("LastSynced", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 100001)]
	protected virtual DateTime? LastSyncedProtected { get; set; }

	[DataMember]
	public DateTime LastSyncTime
	{
		// Returns DateTime.MinValue when the object has never been synced, so callers never see
		// null.
		get => LastSyncedProtected ?? DateTime.MinValue;
		protected set => LastSyncedProtected = value;
	}

	[DataMember]
	[DbBackendColumn("LastSyncError", Order = 100003)]
	public virtual string LastSyncError { get; protected set; }

	[DbBackendColumn("LastSuccessSync", Order = 100004)]
	protected virtual DateTime? LastSuccessSyncProtected { get; set; }

	[DataMember]
	public DateTime LastSuccessSyncTime
	{
		get
		{
			// Reading this getter can change state: a Synchronized object with no stored success
			// time takes the last sync time as its success time.
			if (!LastSuccessSyncProtected.HasValue && SyncState == SyncStateEnum.Synchronized)
				LastSuccessSyncProtected = LastSyncedProtected;
			return LastSuccessSyncProtected ?? DateTime.MinValue;
		}
		protected set => LastSuccessSyncProtected = value;
	}

	public string LastSyncContextId { get; private set; }

	public void SetSyncResult(DataContext context, SyncStateEnum syncState, string lastSyncError)
	{
		// Blocking wrapper with no cancellation; all logic lives in SetSyncResultAsync.
		AsyncHelpers.RunSyncExclusive(() => SetSyncResultAsync(context, syncState, lastSyncError, CancellationToken.None));
	}

	public async Task SetSyncResultAsync(DataContext context, SyncStateEnum syncState, string lastSyncError = null, CancellationToken ct = default)
	{
		//first time transition from non sync state, set sync start time
		if (syncState == SyncStateEnum.OnSynchronization && (!_syncStart.HasValue || SyncState != SyncStateEnum.OnSynchronization))
		{
			// A repeated OnSynchronization report keeps the original start, so the time passed to
			// OnAfterSyncAsync covers the whole run.
			_syncStart = DateTime.UtcNow;
		}

		LastSyncTime = DateTime.UtcNow;
		SyncState = syncState;
		// Must follow the LastSyncTime assignment so the success time equals this call's timestamp
		// rather than the previous sync's.
		if (syncState == SyncStateEnum.Synchronized) LastSuccessSyncProtected = LastSyncedProtected;
		LastSyncError = lastSyncError;
		LastSyncContextId = context.ContextId;
		if (syncState != SyncStateEnum.OnSynchronization)
		{
			try
			{
				// The object is placed in the context under its LockId before the hook runs; the
				// finally block removes it again when caching is off for the context or the
				// object.
				context[LockId] = this;
				await OnAfterSyncAsync(context, _syncStart, ct).ConfigureAwait(false);
				// Cleared only when the hook completes; if it throws, the start time is kept for
				// the next finishing call.
				_syncStart = null;
			}
			finally
			{
				//если отключен основной кэш или данный объект отключен от кеширования - тогда очищаем блокировку, чтобы случайно его не вычитать в другом контексте
				if (context.DataContextCacheDisabled() || IsCacheDisabled) context[LockId] = null;
			}
		}
		else await OnBeforeSyncAsync(context).ConfigureAwait(false);

		// Objects without a database row keep the new state in memory only.
		if (HasDbRecord) await SaveSyncFieldsAsync(context);
	}

	private Task<bool> SaveSyncFieldsAsync(DataContext context)
	{
		if (!HasDbRecord) return Task.FromResult(false);
		var fabric = ObjectFabric.GetFabricForType(context, GetType(), Id);
		// Any other backend type writes nothing and yields false.
		if (fabric.PersistentCacheBackend is not DbBackend backend) return Task.FromResult(false);
		// Only these four columns are written.
		return backend.UpdateObjectAsync(this, context, ["LastSynced", "SyncState", "LastSyncError", "LastSuccessSync"], CancellationToken.None);
	}

	protected virtual Task OnBeforeSyncAsync(DataContext context)
	{
		return Task.CompletedTask;
	}

	public virtual Task OnAfterSyncAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
	{
		return Task.CompletedTask;
	}

	public virtual EntityType EntityType => EntityType.Unspecified;
}
