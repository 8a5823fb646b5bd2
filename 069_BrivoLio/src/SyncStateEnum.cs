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
		// the names below are used by callers in this tree
		// names that mean an existing member are its aliases
		Actual = Synchronized,
		Processed = Synchronized,
		Deleted = NotExists,
		New = 12,
		InGds = Synchronized,
		Inconsistent = Error,
		ToManualProcess = Error,
		NoData = NotExists,
		InProgress = OnSynchronization,
		Ignored = Error,
		Growth = 19,
		FullSync = Synchronized,
		Success = Synchronized,
		Current = Synchronized,
		Queued = 23,
		GdsUnavailable = Error,
		Ok = Synchronized,
		Sold = Synchronized,
		NotFound = NotExists,
		Successful = Synchronized,
		TicketActuallyMissing = NotExists,
		NotSynced = Unsynchronized,
		Purged = NotExists,
		NoError = Synchronized,
		NotTracked = 33,
		ReadyToShow = Synchronized,
		Active = Synchronized,
		TicketNotFound = NotExists,
		Persisted = Synchronized,
		Sourced = Synchronized,
		Received = 39,
		Good = Synchronized,
		EmdRetrieveNotSupported = Error,
		SoftSynced = 42,
		BookNotFoundInGds = Error,
		BookFirstConflictError2 = 44,
		BookRefreshOk = Synchronized,
		Empty = 46,
		Filled = Synchronized,
		NotSupported = 48,
		Complete = Synchronized,
		NotDefined = Unsynchronized,
		NoPersistedData = 51,
		Updated = Synchronized,
		Created = Synchronized,
		Closed = Finalized,
		AvailableFull = 55,
		AvailabilityUnknown = 56,
		Processing = OnSynchronization,
		Proxy = Synchronized,
		Master = Synchronized,
		SynchronizedWithWarning = 60,
		PermanentlyUntrusted = 61,
		LocallyUntrusted = 62,
		Cancelled = 63,
		DoneReadOnly = 64,
		Obsolete = NotExists,
		Finished = Synchronized,
		SyncImpossible = 67,
		Unsynced = Unsynchronized,
		OK = Synchronized,
		Unchecked = 70,
		ApiIsNotStable = 71,
		Removed = NotExists,
		BookNotFound = NotExists,
		Sync = Synchronized,
		Unloaded = 75,
		SyncUnderWork = 76,
		NotActual = 77,
		NoGdsData = 78,
		CriticalError = FatalError,
		NoSectionNo = 80,
		Unknown = 81,
		Unsupported = 82,
		Unprocessable = Error,
		NoBooking = NotExists,
		Orphaned = 85,
		SyncFailed = 86,
		ExceptionLoading = 87,
		OutOfSync = Error,
		HasUnsavedChanges = 89,
		Exact = Synchronized,
		I = 91,
		Generated = 92,
		Fine = Synchronized,
		FatalErr = FatalError,
		NotSync = Unsynchronized,
		NotExist = NotExists,
		Skip = Finalized,
		Err = Error,
		ManualChecked = 99,
		Pending = 100,
		RemoveLinks = 101,
		Forbidden = 102,
		NotSet = 103,
		Delete = 104,
		Unchanged = 105,
		Off = 106,
		Rejected = 107,
		Archived = 108,
		IsSynced = Synchronized,
		Failed = Error,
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
