/*
 * Persists a counter per failing object and error signature, along with a retry time and a
 * postpone limit. Each record is keyed by object type name, object id and a normalized signature,
 * and the same three values form its Id. RegisterError looks the record up and either creates it
 * or increments it. The reset and cleanup methods delete records by object, by signature, by
 * expiry of the postpone limit or by age. Every public static method takes one static
 * reader/writer lock, and records report IsCacheDisabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Nito.AsyncEx;
using Serilog;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio;

[DataContract]
[DbBackendTable("ErrorShield")]
public class ErrorShield : PersistentObject
{
	/// <summary>
	/// Static, so it is shared by all DataContexts in this process and serializes every shield
	/// lookup and delete made through this class.
	/// </summary>
	private static readonly AsyncReaderWriterLock Lock = new();

	public ErrorShield(bool editMode) : base(editMode)
	{
	}

	/// <summary>
	/// Used by RegisterError for a first occurrence: starts with Count 1 and both occurrence times
	/// at the current UTC time. A blank sign throws ArgumentNullException; a null type is stored as
	/// the string "null", matching the search key RegisterError builds.
	/// </summary>
	protected ErrorShield(string errorSign, Type objectType, string objectId, string stackTrace, DateTime postponeTime,
		TimeSpan maxPostponeTime)
		: base(true)
	{
		ErrorSign = GetErrorSign(errorSign) ?? throw new ArgumentNullException(nameof(errorSign));
		ObjectType = objectType != null ? objectType.AssemblyQualifiedShortName() : "null";
		ObjectId = objectId;

		LastProcessName = DiagnosticHelper.CurrentProcessName;

		FirstOccurence = LastOccurence = DateTime.UtcNow;
		Count = 1;
		StackTrace = stackTrace;
		PostponeTime = postponeTime;
		MaxPostponeTime = maxPostponeTime;
	}

	/// <summary>
	/// Rehydration constructor for JSON serializers; takes values as stored, without normalizing
	/// the sign or stamping times.
	/// </summary>
	[JsonConstructor]
	[System.Text.Json.Serialization.JsonConstructor]
	public ErrorShield(
		bool editMode,
		string objectType,
		string objectId,
		string errorSign,
		DateTime firstOccurence,
		DateTime lastOccurence,
		string lastProcessName,
		int count,
		DateTime postponeTime,
		TimeSpan maxPostponeTime,
		string stackTrace)
		: base(editMode)
	{
		ObjectType = objectType;
		ObjectId = objectId;
		ErrorSign = errorSign;
		FirstOccurence = firstOccurence;
		LastOccurence = lastOccurence;
		LastProcessName = lastProcessName;
		Count = count;
		PostponeTime = postponeTime;
		MaxPostponeTime = maxPostponeTime;
		StackTrace = stackTrace;
	}

	public const string NonErrorSign = "NonError";

	/// <summary>
	/// ObjectType, ObjectId and Sign together form the table key, the same three values that make
	/// up Id.
	/// </summary>
	[DbBackendColumn(IsKey = true, MaxLength = 255, Order = 1)]
	[DataMember]
	public string ObjectType { get; protected set; } = "null";
		
	[DbBackendColumn(IsKey = true, MaxLength = 255, Order = 2)]
	[DataMember]
	public string ObjectId { get; protected set; } = "";

	[DbBackendColumn("Sign", IsKey = true, MaxLength = 255, Order = 3)]
	[DataMember]
	public string ErrorSign { get; protected set; } = "";

	private static string MakeId(string errorSign, string objectType, string objectId)
	{
		return $"{objectType}|{objectId}|{errorSign}";
	}

	public override string Id
	{
		// Example: type "A", id "42", sign "Timeout" gives "A|42|Timeout"; the setter below splits
		// that string back in the same order.
		get => MakeId(ErrorSign, ObjectType, ObjectId);
		protected set
		{
			if (value != null)
			{
				var ids = value.Split('|');
				// Values with fewer than three parts leave the key fields unchanged; parts beyond
				// the third are ignored.
				if (ids.Length >= 3)
				{
					ObjectType = ids[0];
					ObjectId = ids[1];
					ErrorSign = ids[2];
				}
			}
		}
	}

	/// <summary>
	/// Selects by the three key columns, matching the fields in Id.
	/// </summary>
	public override List<BackendParameter> GetSelectParameters(string tableName)
	{
		var searchParams = new List<BackendParameter>
		{
			new BackendParameter("Sign", ErrorSign, BackendParameterCompareEnum.EQ),
			new BackendParameter("ObjectType", ObjectType, BackendParameterCompareEnum.EQ),
			new BackendParameter("ObjectId", ObjectId, BackendParameterCompareEnum.EQ)
		};
		return searchParams;
	}

	public override bool IsCacheDisabled => true;

	[DbBackendColumn("ProcessName", IsNullable = false, MaxLength = 255, Order = 7)]
	[DataMember]
	public string LastProcessName { get; protected set; } = "";

	[DbBackendColumn(Order = 5)]
	[DataMember]
	public DateTime FirstOccurence { get; protected set; }

	[DbBackendColumn(Order = 6)]
	[DataMember]
	public DateTime LastOccurence { get; protected set; }

	/// <summary>
	/// Span between the first and latest registration, not up to now.
	/// </summary>
	public TimeSpan ErrorDuration => LastOccurence.Subtract(FirstOccurence);

	[DbBackendColumn(Order = 8)]
	[DataMember]
	public int Count { get; protected set; }

	[DbBackendColumn(Order = 9)]
	[DataMember]
	public DateTime PostponeTime { get; set; }

	[DbBackendColumn(Order = 10)]
	[DataMember]
	public TimeSpan MaxPostponeTime { get; set; }

	[DbBackendColumn(Order = 11)]
	[DataMember]
	public string StackTrace { get; protected set; }

	/// <summary>
	/// Measured from FirstOccurence, so repeated errors do not extend the limit. Example: a first
	/// error at 10:00 with a one-hour maximum reports true from just after 11:00, however recent
	/// LastOccurence is.
	/// </summary>
	public bool IsAfterPostponeLimit => DateTime.UtcNow.Subtract(FirstOccurence) > MaxPostponeTime;

	private static string GetErrorSign(string error)
	{
		if (string.IsNullOrWhiteSpace(error)) return null;
		// Only the first non-empty line is kept, so messages that differ only in later lines share
		// a signature.
		var errorRows = error.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
		// Cut to 255 characters, then '|' is replaced with '≀' so the sign cannot break the Id
		// split. Example: "Timeout | retry" followed by a stack line becomes "Timeout ≀ retry".
		return errorRows[0].Length > 255 ? errorRows[0][..255].ReplaceAll("|", "≀") : errorRows[0].ReplaceAll("|", "≀");
	}

	public override string ToString()
	{
		return
			$"Error shield for {ObjectId} of type {ObjectType} on {LastProcessName}:\nSignature: \"{ErrorSign}\"\nFirst occurence: {FirstOccurence:s}\nLast occurence: {LastOccurence:s}\nCounter: {Count}\nMax postpone: {MaxPostponeTime:g}\nPostponed till: {PostponeTime:s}";
	}

	/// <summary>
	/// Регистрирует ошибку
	/// </summary>
	/// <returns>Возвращает конечное состояние ErrorShield</returns>
	public static ErrorShield RegisterError(DataContext context, Exception error, Type objectType,
		string objectId)
	{
		// A PostponeNeededException supplies its own retry time and fatal interval; any other
		// exception uses now plus AfterErrorRepeatDelaySeconds and GlobalWorkItemsErrorsPeriod.
		var postponeNeededException = error as PostponeNeededException;
		var postponeTime = postponeNeededException?.PostponeTime ??
		                   DateTime.UtcNow.AddSeconds(DaemonsSettings.AfterErrorRepeatDelaySeconds);
		var maxPostponeTime = postponeNeededException?.PostponeToFatalStopInterval ??
		                      DaemonsSettings.GlobalWorkItemsErrorsPeriod;

		// The signature is the exception type name, so errors of one type on the same object add
		// up in one record whatever their messages.
		return RegisterError(context, error.GetType().Name, objectType, objectId, error.StackTrace, postponeTime,
			maxPostponeTime);
	}

	/// <summary>
	/// Регистрирует ошибку
	/// </summary>
	/// <returns>Возвращает конечное состояние ErrorShield</returns>
	public static ErrorShield RegisterError(DataContext context, string errorSign, Type objectType,
		string objectId, string stackTrace, DateTime postponeTime, TimeSpan maxPostponeTime)
	{
		var now = DateTime.UtcNow;

		// Normalized as in the constructor so lookups match stored rows; a blank sign throws here,
		// before the try, so it reaches the caller instead of returning null.
		errorSign = GetErrorSign(errorSign) ?? throw new ArgumentNullException(nameof(errorSign));
		// The writer lock spans lookup and save, so two registrations in this process cannot both
		// find no record and each create one.
		using var dummy = Lock.WriterLock();
		var oldContextUse = context.CacheUse;
		try
		{
			// ForcedRead applies to the lookup, and the previous hint is restored in finally even
			// when the search or save throws.
			context.CacheUse = CacheUseHint.ForcedRead;
			var searchParameters = new List<BackendParameter>
			{
				new("Sign", errorSign, BackendParameterCompareEnum.EQ),
				new("ObjectType", objectType != null ? objectType.AssemblyQualifiedShortName() : "null",
					BackendParameterCompareEnum.EQ),
				new("ObjectId", objectId, BackendParameterCompareEnum.EQ),
				new("FirstOccurence", "ASC", BackendParameterCompareEnum.Order),
				new(null, 1, BackendParameterCompareEnum.Top)
			};
			// Ordered by FirstOccurence ascending and limited to one row, so when several rows
			// match, the oldest is the one updated.
			var result = ObjectFabric.SearchObjects<ErrorShield>(searchParameters, context, false).FirstOrDefault();

			if (result == null)
			{
				result = new ErrorShield(errorSign, objectType, objectId, stackTrace,
					postponeTime, maxPostponeTime);
				Log.ForContext(typeof(ErrorShield)).Debug("New ErrorShield");
			}
			else
			{
				// An existing record keeps its FirstOccurence, so its postpone limit keeps
				// counting from the first error; only count, last time, stack trace and postpone
				// settings change.
				result.Count++;
				result.LastOccurence = now;
				// On update a null stack trace is replaced by the current call stack; a new record
				// keeps null.
				result.StackTrace = stackTrace == null ? new StackTrace(true) + "" : stackTrace;
				result.PostponeTime = postponeTime;
				result.MaxPostponeTime = maxPostponeTime;
				Log.ForContext(typeof(ErrorShield)).Debug("Update ErrorShield");
			}

			// The save result only controls the log line; the record is returned either way.
			if (result.Save(context, false))
				Log.ForContext(typeof(ErrorShield)).Debug("Error is registered.\n{ErrorShield}", result);
			return result;
		}
		catch (Exception ex)
		{
			// Any failure during lookup or save is logged, and the method returns null rather than
			// throwing.
			Log.ForContext(typeof(ErrorShield)).Error(ex, "RegisterError");
		}
		finally
		{
			context.CacheUse = oldContextUse;
		}

		return null;
	}

	/// <summary>
	/// Сбрасывает счетчики для указанного объекта
	/// </summary>
	public static async Task ResetErrorAsync(DataContext context, Type objectType, string objectId, string errorSign, CancellationToken ct)
	{
		// The sign is used as passed, not normalized by GetErrorSign, so it matches only a sign
		// already in stored form; objectType must not be null here.
		var searchParameters = new List<BackendParameter>
		{
			new("ObjectType", objectType.AssemblyQualifiedShortName(), BackendParameterCompareEnum.EQ),
			new("ObjectId", objectId, BackendParameterCompareEnum.EQ),
			new("Sign", errorSign, BackendParameterCompareEnum.EQ)
		};
		using var dummy = Lock.WriterLock();
		var count = await ObjectFabric.DeleteObjectsAsync(typeof(ErrorShield), searchParameters, context, ct);
		Log.ForContext(typeof(ErrorShield)).Debug(
			"Reset {Count} shields for {ObjectId}:{AssemblyName} with signature {Sign} by process {Process}",
			count, objectId, objectType.AssemblyQualifiedShortName(), errorSign, DiagnosticHelper.CurrentProcessName);
	}

	/// <summary>
	/// Сбрасывает счетчики error shield для указанного объекта
	/// </summary>
	public static void ResetErrorThresholds(DataContext context, Type objectType, string objectId)
	{
		// Deletes every shield of the object whatever its signature, unlike ResetErrorAsync.
		var searchParameters = new List<BackendParameter>
		{
			new("ObjectType", objectType.AssemblyQualifiedShortName(), BackendParameterCompareEnum.EQ),
			new("ObjectId", objectId, BackendParameterCompareEnum.EQ)
		};
		using var dummy = Lock.WriterLock();
		var count = ObjectFabric.DeleteObjects(typeof(ErrorShield), searchParameters, context);
		Log.ForContext(typeof(ErrorShield)).Debug("Reset {Count} shields for {ObjectId}:{AssemblyName} by process {Process}",
			count, objectId, objectType.AssemblyQualifiedShortName(), DiagnosticHelper.CurrentProcessName);
	}

	/// <summary>
	/// Сбрасывает сработавший таймаут для указанного объекта
	/// </summary>
	public static void ResetAllTriggeredErrorThresholds(DataContext context, Type objectType, string objectId)
	{
		var searchParameters = new List<BackendParameter>
		{
			new("ObjectType", objectType.AssemblyQualifiedShortName(), BackendParameterCompareEnum.EQ),
			new("ObjectId", objectId, BackendParameterCompareEnum.EQ)
		};
		using var dummy = Lock.WriterLock();
		var triggeredErrorThresholds = ObjectFabric.SearchObjects<ErrorShield>(searchParameters, context, false);
		var resettedList = new List<ErrorShield>();
		foreach (var errorShield in triggeredErrorThresholds)
		{
			// Shields still inside their postpone limit are kept; only those past MaxPostponeTime
			// since their first occurrence are deleted, one at a time.
			if (!errorShield.IsAfterPostponeLimit) continue;
			if (ObjectFabric.DeleteObject(errorShield, context))
				resettedList.Add(errorShield);
		}

		// Logs only when something was deleted, listing each removed signature with its time
		// range.
		if (resettedList.Count != 0)
			Log.ForContext(typeof(ErrorShield)).Debug(
				"Next shields was resetted for {ObjectId}:{AssemblyName}\n{ErrorShields}", objectId,
				objectType.AssemblyQualifiedShortName(),
				string.Join("\r\n",
					resettedList.Select(x =>
						$"{x.ErrorSign} From:{x.FirstOccurence:G} Till:{x.LastOccurence:G} Max postpone was:{x.MaxPostponeTime:g}")));
	}

	/// <summary>
	/// Same filtering as ResetAllTriggeredErrorThresholds, but awaits the lock, search and deletes
	/// and honours cancellation.
	/// </summary>
	public static async Task ResetAllTriggeredErrorThresholdsAsync(DataContext context, Type objectType, string objectId, CancellationToken ct)
	{
		var searchParameters = new List<BackendParameter>
		{
			new("ObjectType", objectType.AssemblyQualifiedShortName(), BackendParameterCompareEnum.EQ),
			new("ObjectId", objectId, BackendParameterCompareEnum.EQ)
		};
		using var locker = await Lock.WriterLockAsync(ct).ConfigureAwait(false);
		var triggeredErrorThresholds =
			await ObjectFabric.SearchObjectsAsync<ErrorShield>(searchParameters, context, false, ct).ConfigureAwait(false);
		var removed = new List<ErrorShield>();
		foreach (var errorShield in triggeredErrorThresholds)
		{
			if (!errorShield.IsAfterPostponeLimit) continue;
			if (await ObjectFabric.DeleteObjectAsync(errorShield, context, ct).ConfigureAwait(false))
				removed.Add(errorShield);
		}

		if (removed.Count != 0)
			Log.ForContext(typeof(ErrorShield)).Debug(
				"Next shields was resetted for {ObjectId}:{AssemblyName}\n{ErrorShields}", objectId,
				objectType.AssemblyQualifiedShortName(),
				string.Join("\r\n",
					removed.Select(x =>
						$"{x.ErrorSign} From:{x.FirstOccurence:G} Till:{x.LastOccurence:G} Max postpone was:{x.MaxPostponeTime:g}")));
	}

	/// <summary>
	/// Удаляет счетчики ошибок перекрытия, последняя ошибка в которых была произведена раньше заданного TimeSpan
	/// </summary>
	/// <param name="age">Срок, старее которого установленные ошибки удаляются</param>
	/// <returns>Количество объектов, удаленных из ErrorShield</returns>
	public static async Task<int> RemoveOldErrorThresholdsAsync(DataContext context, TimeSpan age,
		CancellationToken ct)
	{
		var searchParameters = new List<BackendParameter>();
		// The cutoff is now minus age, passed through RoundToMinutes; rows whose LastOccurence is
		// at or before it are removed, so a shield that keeps recurring survives however old its
		// first occurrence.
		var lastOccurence = DateTime.UtcNow.Subtract(age).RoundToMinutes();
		searchParameters.Add(new BackendParameter("LastOccurence", lastOccurence, BackendParameterCompareEnum.LE));
		using var _ = Lock.WriterLock();
		var count = await ObjectFabric.DeleteObjectsAsync(typeof(ErrorShield), searchParameters, context, ct).ConfigureAwait(false);
		if (count != 0)
			Log.ForContext(typeof(ErrorShield)).Debug("Cleared {Count} shields older than {Date}", count,
				lastOccurence.ToSmartString());

		return count;
	}

	/// <summary>
	/// Возвращает количество срабатываний error shield для указанного объекта за указанный период
	/// </summary>
	public static int GetErrorShieldCount(DataContext context, Type objectType, string objectId, TimeSpan period)
	{
		var searchParameters = new List<BackendParameter>
		{
			new("ObjectType", objectType.AssemblyQualifiedShortName(), BackendParameterCompareEnum.EQ),
			new("ObjectId", objectId, BackendParameterCompareEnum.EQ),
			new("LastOccurence", DateTime.UtcNow.Subtract(period), BackendParameterCompareEnum.GE)
		};
		using var dummy = Lock.WriterLock();
		var shields = ObjectFabric.SearchObjects<ErrorShield>(searchParameters, context, false);
		// Sums Count across every signature whose last occurrence falls within the period.
		// Example: shields with counts 3 and 2 give 5; no match gives 0.
		return shields.Count != 0 ? shields.Sum(sh => sh.Count) : 0;
	}

	public static DateTime? GetFirstOccurence(DataContext context, Type objectType, string objectId,
		string errorString)
	{
		var sign = GetErrorSign(errorString);
		// Only reads, so it takes the reader lock and can run alongside other readers.
		using (Lock.ReaderLock())
		{
			try
			{
				var searchParameters = new List<BackendParameter>
				{
					new("Sign", sign, BackendParameterCompareEnum.EQ),
					new("ObjectType", objectType != null ? objectType.AssemblyQualifiedShortName() : "null",
						BackendParameterCompareEnum.EQ),
					new("ObjectId", objectId, BackendParameterCompareEnum.EQ)
				};
				var result = ObjectFabric.SearchObjects<ErrorShield>(searchParameters, context, false).FirstOrDefault();
				// Null when no shield matches; any search failure is logged and also yields null.
				return result?.FirstOccurence;
			}
			catch (Exception ex)
			{
				Log.ForContext(typeof(ErrorShield)).Error(ex, "GetFirstOccurence for {ObjectId}", objectId);
			}
		}

		return null;
	}
}
