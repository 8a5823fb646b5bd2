namespace BrivoLio
{
	/// <summary>
	/// Object synchronization state
	/// Values are explicit, so members may be reordered without changing stored numbers.
	/// Unsynchronized is 0 and therefore the default of an unset field.
	/// </summary>
	public enum SyncStateEnum
	{
		/// <summary>
		/// Not synced
		/// </summary>
		Unsynchronized = 0,

		/// <summary>
		/// Synchronized
		/// </summary>
		Synchronized = 1,

		/// <summary>
		/// Accindently deleted
		/// </summary>
		NotExists = 2,

		/// <summary>
		/// Final state, no changes will be expected
		/// </summary>
		Finalized = 3,

		/// <summary>
		/// Error
		/// </summary>
		Error = 4,

		/// <summary>
		/// The error is fatal and repetition of synchronization is not possible
		/// </summary>
		FatalError = 5,

		/// <summary>
		/// Synchronization process is underway
		/// </summary>
		OnSynchronization = 6,

		/// <summary>
		/// Sync object is not trusted and any operation is forbidden because it has low quality data
		/// </summary>
		UntrustedState = 7,

		/// <summary>
		/// The object was found under another id than the one it was asked for
		/// </summary>
		DataIdHasBeenChanged = 8,
	}

	public static class SyncStateEnumExtender
	{
		/// <summary>
		/// Checks if object is disable for sync
		/// </summary>
		/// <param name="state"></param>
		/// <returns></returns>
		public static bool IsSyncDisabled(this SyncStateEnum state)
		{
			// Finalized and deleted objects are never synchronized again; error states remain
			// eligible.
			return state == SyncStateEnum.Finalized || state == SyncStateEnum.NotExists;
		}

		public static string ToHumanString(this SyncStateEnum e)
		{
			// Values outside the list fall back to the enum name.
			return e switch
			{
				SyncStateEnum.Unsynchronized => "Not synced",
				SyncStateEnum.Synchronized => "Synchronized",
				SyncStateEnum.NotExists => "Not exists",
				SyncStateEnum.Finalized => "will not change in final condition",
				SyncStateEnum.Error => "Error",
				SyncStateEnum.FatalError => "Serious error",
				SyncStateEnum.OnSynchronization => "Currently being synced",
				SyncStateEnum.UntrustedState => "Untrusted state",
				_ => e.ToString(),
			};
		}
	}
}
