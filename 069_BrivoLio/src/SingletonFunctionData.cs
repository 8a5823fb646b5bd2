using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using MivoNix.Client;
using BelbeRix;
using EVDEFEN.Messaging;

namespace BrivoLio;

/// <summary>
/// Data for a global function in the "one function - one process" concept.
/// </summary>
/// <remarks>
/// This class creates the foundation for the concept "one function - one process". This concept means that the core function of the application,
/// for example, collecting and recording some information in the service database, should be executed under certain conditions in only one process,
/// even if several processes of the application are running.
/// Many services have settings where you can specify how often (one time per hour or daily at a specific time) you need to execute a function:
/// collect information, clean up incorrect data, free up disk space, and so on.
///
/// Determine whether only one function (that is, one process) is required or whether the same function can be executed in several processes simultaneously:
///    * Scope = SingletonFunctionScopeEnum.Global - if the function must be executed once for the entire environment;
///    * Scope = SingletonFunctionScopeEnum.Machine - if the function must be executed once on each server.
///    * Scope = SingletonFunctionScopeEnum.Application - if the function must be executed once in each instance of the service.
///
/// A start of the function is requested with <see cref="RequestStartAsync"/>, which records the next start time and raises the start signal
/// named by <c>SingletonFunctionBase.GetStartSignalName</c>.
///
/// The result of the function is recorded in the fields of this class.
/// </remarks>
[DbBackendTable("ServiceFunction")]
public class SingletonFunctionData : PersistentObject
{
	/// <summary>
	/// Do not use it, it is public for serializer only
	/// </summary>
	public SingletonFunctionData(bool editMode) :
		base(editMode)
	{
		FunctionName = "";
		ProcessMarker = "";
	}

	/// <summary>
	/// Simplified constructor specifically for creating objects for sending
	/// </summary>
	public SingletonFunctionData(SingletonFunctionBase functionBase) : this(functionBase.FunctionName, GetProcessMarker(functionBase.Scope))
	{
	}

	/// <summary>
	/// Simplified constructor specifically for creating objects for sending
	/// </summary>
	public SingletonFunctionData(string functionName, string processMarker) : base(true)
	{
		FunctionName = functionName;
		ProcessMarker = processMarker;
	}

	/// <summary>
	/// With an empty id the lock is built from this object's own name and marker; otherwise the
	/// name and marker are taken from the id, so the lock may belong to a different row.
	/// </summary>
	public override string GetLockId(string id)
	{
		if (string.IsNullOrWhiteSpace(id))
		{
			return MakeLockId(FunctionName, ProcessMarker);
		}

		ParseId(id, out var functionName, out var processMarker);
		return MakeLockId(functionName, processMarker);
	}

	/// <summary>
	/// Temporary - for serializer
	/// </summary>
	public override string Id
	{
		// The id is "name@marker", e.g. "Cleanup@Global"; the setter splits it back, so a function
		// name containing '@' would not round-trip.
		get => MakeId(FunctionName, ProcessMarker);
		protected set
		{
			ParseId(value, out var functionName, out var processMarker);
			FunctionName = functionName;
			ProcessMarker = processMarker;
		}
	}

	public static string MakeId(string functionName, string processMarker)
	{
		// The '@' separator is what ParseId splits on; changing it here requires changing ParseId
		// too.
		return $"{functionName}@{processMarker}";
	}

	public static string MakeLockId(SingletonFunctionBase functionBase)
	{
		return MakeLockId(functionBase.FunctionName, GetProcessMarker(functionBase.Scope));
	}

	public static string MakeLockId(string functionName, string processMarker)
	{
		return MakeId(functionName, processMarker).ReplaceAll([' ', ',', '.', '@'], '_');
	}

	private static void ParseId(string id, out string functionName, out string processMarker)
	{
		// An id without '@' leaves a single element and strings[1] throws
		// IndexOutOfRangeException; anything after a second '@' is dropped.
		var strings = id.Split('@');
		functionName = strings[0];
		processMarker = strings[1];
	}

	public override List<BackendParameter> GetSelectParameters(string tableName)
	{
		var ret = new List<BackendParameter>()
				  {
					  new BackendParameter("Name", FunctionName, BackendParameterCompareEnum.EQ),
					  new BackendParameter("Marker", ProcessMarker, BackendParameterCompareEnum.EQ)
				  };
		return ret;
	}

	public override bool IsCacheDisabled
	{
		// Caching is off so every read sees the current start and finish state written by other
		// processes.
		get { return true; }
	}

	[DbBackendColumn("Name", Order = 0, IsKey = true, MaxLength = 250)]
	[DbIndex("_1", 1, true)]
	public string FunctionName
	{
		get;
		private set;
	}

	/// <summary>
	/// Marker comparison is case-insensitive, so machine names differing only in case share one
	/// row.
	/// </summary>
	[DbBackendColumn("Marker", Order = 1, IsKey = true, MaxLength = 250, IsCaseSensitive = false)]
	[DbIndex("_1", 2, true)]
	public string ProcessMarker
	{
		get;
		private set;
	}

	[DbBackendColumn("NextStart", Order = 2, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
	public DateTime? NextStart
	{
		get;
		set;
	}

	[DbBackendColumn("LastStart", Order = 3, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
	public DateTime? LastStart
	{
		get;
		private set;
	}

	[DbBackendColumn("Started", Order = 4, ConvertTo = typeof(string), IsNullable = true)]
	public SingletonFunctionStartEnum? StartCode
	{
		get;
		private set;
	}

	[DbBackendColumn("LastFinish", Order = 5, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
	public DateTime? LastFinish
	{
		get;
		private set;
	}

	[DbBackendColumn("Duration", Order = 6)]
	public TimeSpan? Duration
	{
		get;
		private set;
	}

	[DbBackendColumn("LastResult", Order = 10)]
	public string LastResult
	{
		get;
		protected set;
	}

	[DbBackendColumn("Result", Order = 11, ConvertTo = typeof(string), IsNullable = true)]
	public SingleFunctionResultEnum? ResultCode
	{
		get;
		protected set;
	}

	[DbBackendColumn("FuncData", Order = 20)]
	public string? CustomData
	{
		get;
		set;
	}

	/// <summary>
	/// Printing time to start.
	/// Returns false if such time was recorded at the moment
	/// </summary>
	public Task<bool> SetNextStartAsync(DataContext context, DateTime nextStartUtc, CancellationToken ct)
	{
		// Saving is skipped when the time is unchanged, so repeated scheduling of the same start
		// does not write to the database.
		if (nextStartUtc == NextStart)
		{
			return Task.FromResult(false);
		}

		NextStart = nextStartUtc;
		return SaveAsync(context, false, ct);
	}

	public Task<bool> MarkStartAsync(DataContext context, SingletonFunctionStartEnum? singletonFunctionStart, CancellationToken ct)
	{
		// Starting clears the previous finish time and result, so a row with LastStart set and
		// LastFinish null means a run is in progress or never finished.
		StartCode = singletonFunctionStart;
		LastStart = DateTime.UtcNow;
		LastResult = null;
		LastFinish = null;
		ResultCode = null;

		return SaveAsync(context, true, ct);
	}

	public Task<bool> MarkFinishAsync(DataContext context, SingletonFunctionBase.SingletonFunctionResult result, TimeSpan elapsed, CancellationToken ct)
	{
		LastFinish = DateTime.UtcNow;
		ResultCode = result.ResultCode;
		LastResult = result.Result;
		Duration = elapsed;

		return SaveAsync(context, true, ct);
	}

	public static string GetProcessMarker(SingletonFunctionScopeEnum scope)
	{
		// Global shares one row everywhere, Machine gives one row per host name, Application one
		// row per application name.
		return scope switch
		{
			SingletonFunctionScopeEnum.Global => "Global",
			SingletonFunctionScopeEnum.Machine => Environment.MachineName,
			SingletonFunctionScopeEnum.Application => DiagnosticHelper.AppName,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static Task<SingletonFunctionData?> GetDataAsync(DataContext context, SingletonFunctionBase functionBase, bool editMode, CancellationToken ct)
	{
		return GetDataAsync(context, functionBase.FunctionName, GetProcessMarker(functionBase.Scope), editMode, ct);
	}

	public static Task<SingletonFunctionData?> GetDataAsync(DataContext context, string functionName, string processMarker, bool editMode, CancellationToken ct)
	{
		return ObjectFabric.GetObjectAsync<SingletonFunctionData>(MakeId(functionName, processMarker), context, editMode, ct);
	}

	/// <summary>
	/// Requests the start of the persistent function with the given name for the given process (atomically)
	/// </summary>
	public static async Task<bool> RequestStartAsync(DataContext context, string functionName, string processMarker, ILogger logger, CancellationToken ct, int waitTimeoutMilliseconds = 10 * 1000)
	{
		// Start requests go through the core client's mutex, so without it no request can be made.
		if (context.CoreClient == null) throw new InvalidOperationException("Core client not initialized");
		var lockId = MakeLockId(functionName, processMarker);

		// Attempt to obtain the lock
		MutexLock mutexLock;
		try
		{
			// If the lock is not obtained within the timeout (10 seconds by default) the request
			// is abandoned and false is returned rather than thrown.
			mutexLock = await context.CoreClient.WaitMutexAsync(lockId, waitTimeoutMilliseconds, ct, false, true).ConfigureAwait(false);
		}
		catch (TimeoutException)
		{
			logger.Debug("RequestStartAsync for {FunctionName}. Timeout. Cannot obtain mutex {MutexName}", functionName, lockId);
			return false;
		}
		catch (MivoNix.Client.Exceptions.GettingMutexException ex)
		{
			logger.Debug(ex, "RequestStartAsync for {FunctionName}. Cannot obtain mutex {MutexName}", functionName, lockId);
			return false;
		}
		catch (Exception ex)
		{
			logger.Error(ex, "RequestStartAsync for {FunctionName}. Cannot obtain mutex {MutexName}", functionName, lockId);
			return false;
		}

		// The mutex is held until the method returns, covering the read, the save and the signal.
		await using var asyncLockDisposable = ((IAsyncDisposable)mutexLock).ConfigureAwait(false);

		// A function that has never run has no row yet, so a new one is created and inserted by
		// the save.
		var data = await GetDataAsync(context, functionName, processMarker, true, ct).ConfigureAwait(false) ?? new SingletonFunctionData(functionName, processMarker);
		// Setting the next start to now makes the function due immediately.
		data.NextStart = DateTime.UtcNow;
		var result = await data.SaveAsync(context, false, ct).ConfigureAwait(false);

		if (result)
		{
			logger.Debug("Start request for the function \"{FunctionName}\"", functionName);
			// The signal is raised only after a successful save, so a woken function finds the new
			// start time already stored.
			SignalBase<ManualResetSignal>.FastSet(SingletonFunctionBase.GetStartSignalName(functionName), CancellationToken.None);
		}
		else
		{
			logger.Debug("Could not make start request for the function \"{FunctionName}\"", functionName);
		}

		return result;
	}
}
