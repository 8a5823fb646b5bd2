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
		// the names below are used by callers in this tree; they keep their own values, because
		// the state is stored by its name (ToString), which an alias would make ambiguous
		Processed = 10,
		New = 12,
		Inconsistent = 14,
		ToManualProcess = 15,
		NoData = 16,
		InProgress = 17,
		Ignored = 18,
		Growth = 19,
		FullSync = 20,
		Success = 21,
		Queued = 23,
		GdsUnavailable = 24,
		Sold = 26,
		NotFound = 27,
		Successful = 28,
		TicketActuallyMissing = 29,
		NotSynced = 30,
		Purged = 31,
		NoError = 32,
		NotTracked = 33,
		ReadyToShow = 34,
		Active = 35,
		TicketNotFound = 36,
		Persisted = 37,
		Sourced = 38,
		Received = 39,
		Good = 40,
		EmdRetrieveNotSupported = 41,
		SoftSynced = 42,
		BookNotFoundInGds = 43,
		BookFirstConflictError2 = 44,
		BookRefreshOk = 45,
		Empty = 46,
		Filled = 47,
		NotSupported = 48,
		Complete = 49,
		NotDefined = 50,
		NoPersistedData = 51,
		Updated = 52,
		Created = 53,
		Closed = 54,
		AvailableFull = 55,
		AvailabilityUnknown = 56,
		Processing = 57,
		Proxy = 58,
		Master = 59,
		SynchronizedWithWarning = 60,
		PermanentlyUntrusted = 61,
		LocallyUntrusted = 62,
		Cancelled = 63,
		DoneReadOnly = 64,
		Obsolete = 65,
		Finished = 66,
		SyncImpossible = 67,
		Unsynced = 68,
		OK = 69,
		Unchecked = 70,
		ApiIsNotStable = 71,
		Removed = 72,
		BookNotFound = 73,
		Sync = 74,
		Unloaded = 75,
		SyncUnderWork = 76,
		NotActual = 77,
		NoGdsData = 78,
		CriticalError = 79,
		NoSectionNo = 80,
		Unknown = 81,
		Unsupported = 82,
		Unprocessable = 83,
		NoBooking = 84,
		Orphaned = 85,
		SyncFailed = 86,
		ExceptionLoading = 87,
		OutOfSync = 88,
		HasUnsavedChanges = 89,
		Exact = 90,
		I = 91,
		Generated = 92,
		Fine = 93,
		FatalErr = 94,
		NotSync = 95,
		NotExist = 96,
		Skip = 97,
		Err = 98,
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
		IsSynced = 109,
		Failed = 110,
		// used by 070 EVDEFEN.SkyDesk.Services
		Running = 111,
		PendingCreate = 112,
	    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
	    NoneParametersChanged = 113,
	    Exception = 114,
	    EntityNotFound = 115,
	    Missing = 116,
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
