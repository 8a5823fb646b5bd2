using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// Sync is skipped entirely when disabled, regardless of state or a fresh-data request.
	/// </summary>
	[DataContract]
	public abstract class GdsPersistentObject : DualPersistentObject
	{
		protected GdsPersistentObject(bool editMode) : base(editMode) { }

		/// <inheritdoc />
		/// <summary>
		/// Returns false if sync is disabled; otherwise true if <see cref="SyncState"/> is not <see cref="SyncStateEnum.Synchronized"/> or fresh data is requested.
		/// </summary>
        public override bool IsUpdateNeeded(DataContext context)
		{
			// The disabled check must come first, otherwise an unprocessed but disabled object
			// would still report that an update is needed.
			if (SyncState.IsSyncDisabled())
				return false;

            if (SyncState != SyncStateEnum.Synchronized)
                return true;

            if (context.UseFreshData())
                return true;

			return false;
		}

		/// <summary>
		/// Same decision as the synchronous version, returned as a completed task without any
		/// awaiting.
		/// </summary>
		public override Task<bool> IsUpdateNeededAsync(DataContext context, CancellationToken ct)
		{
			if (SyncState.IsSyncDisabled())
				return Task.FromResult(false);

			if (SyncState != SyncStateEnum.Synchronized)
					return Task.FromResult(true);

			if (context.UseFreshData())
				return Task.FromResult(true);

			return Task.FromResult(false);
		}

		/// <inheritdoc />
		/// <summary>
		/// Does nothing here, should be implemented in successors.
		/// </summary>
		public override Task OnAfterSyncAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
		{
			return base.OnAfterSyncAsync(context, syncStartUtc, ct);
		}
	}
}
