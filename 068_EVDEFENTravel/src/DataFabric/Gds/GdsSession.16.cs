/*
 * Loads and caches GDS office (PCC) details, reads bookings by PNR with session reopen and
 * locking, commits changes with an optional re-read, and writes or removes remarks. Office loads
 * go through LoadOfficeInfo or LoadOfficeInfoAsync, which call the virtual OnLoadOfficeInfoAsync
 * and stamp failures in _loadOfficeInfoFail for a five-minute backoff. GetPccInfo and
 * GetPccInfoAsync merge those loads into the stored GdsOfficeInfo and save it, and
 * GetOfficeInfoWithCheckAsync remembers a per-PCC verdict in _officeInfoChecked. Booking reads and
 * commits share session state such as BookingChangedParts, IsDirty, IsReady and the last command
 * error. Each synchronous wrapper blocks on its async twin through AsyncHelpers.RunSync.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using NodaTime;
using Npgsql;
using SerilogTracing;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Util;
using BelbeRix;
using EVDEFEN.Incidents.Connectors.Utils;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Availability;
using EVDEFEN.Travel.DataFabric.AgencyAccount;
using EVDEFEN.Travel.DataFabric.Gds.DataInUse;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Translation;
using WebLogBase;
using StatisticsProxy = EVDEFEN.Travel.DataFabric.Gds.DataInUse.StatisticsProxy;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Base class for Common GDS Session
/// </summary>
public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
{
	/// <summary>
	/// Returns null without calling the GDS when the PCC syntax check fails, the session is not
	/// ready, officeId is null, or the same office/organization key failed less than five minutes
	/// ago. The syntax check runs before the try, so on that path no business context is pushed or
	/// popped.
	/// </summary>
	public GdsOfficeInfo LoadOfficeInfo(DataContext context, string officeId, string organizationId = null)
	{
		using var logActivity = _logger.StartActivity(Serilog.Events.LogEventLevel.Debug, "LoadOfficeInfo {OfficeId}", officeId);
		if (!CheckPccSyntax(officeId)) return null;
		try
		{
			context.PushBusinessContext("Loading office info for '" + officeId + "'");
			if (!IsReady) return null;
			GdsOfficeInfo officeInfo = null;
			// The key is officeId + "/" + organizationId, and a null organizationId concatenates
			// as empty, so "ABC" gives "ABC/". Example: a failure stamped at 10:00 blocks a call
			// at 10:04 (4 < 5 minutes), and a call at 10:05 reaches the GDS again.
			if (officeId is null || _loadOfficeInfoFail.TryGetValue(officeId + "/" + organizationId, out DateTime lastFail) && UnitTestHelpers.UtcNow.Subtract(lastFail).TotalMinutes < 5)
			{
				return null;
			}

			try
			{
				// Any exception is logged at Fatal and swallowed, so officeInfo stays null and the
				// key is stamped as failed below.
				officeInfo = AsyncHelpers.RunSync(() => OnLoadOfficeInfoAsync(context, officeId, CancellationToken.None, organizationId));
			}
			catch (Exception ex)
			{
				_logger.Fatal(ex, "Cannot get Office Info from {Gds} for {Pcc}\nErrors with time zone is very possible", GDSType, officeId);
			}

			if (officeInfo is null)
			{
				// AddOrUpdate writes the current time whether or not the key exists, so each
				// failure restarts the five-minute window.
				_ = _loadOfficeInfoFail.AddOrUpdate(officeId + "/" + organizationId, UnitTestHelpers.UtcNow, (id, t2) => UnitTestHelpers.UtcNow);
			}
			else if (officeInfo.AgentIataCode is null)
			{
				officeInfo.AgentIataCode = string.Empty; // Do not try to refresh
			}

			return officeInfo;
		}
		finally
		{
			context.PopBusinessContext();
		}
	}

	/// <summary>
	/// Static lookup that needs no session instance: Sabre, Galileo and Amadeus give true, and any
	/// other value gives false.
	/// </summary>
	public static bool SupportLoadOfficeInfo(GdsEnum gds) => gds switch
	{
		GdsEnum.Sabre => true,
		GdsEnum.Galileo => true,
		GdsEnum.Amadeus => true,
		_ => false,
	};
	
	/// <summary>
	/// Same flow as LoadOfficeInfo, but awaits the provider with the caller's token. Both methods
	/// share _loadOfficeInfoFail, so a failure in either suppresses the other for the same key.
	/// </summary>
	public async Task<GdsOfficeInfo> LoadOfficeInfoAsync(DataContext context, string officeId, CancellationToken ct, string organizationId = null)
	{
		using var logActivity = _logger.StartActivity(Serilog.Events.LogEventLevel.Debug, "LoadOfficeInfoAsync {OfficeId}", officeId);
		if (!CheckPccSyntax(officeId)) return null;
		try
		{
			context.PushBusinessContext("Loading office info for '" + officeId + "'");
			if (!IsReady) return null;
			GdsOfficeInfo officeInfo = null;
			if (officeId is null || _loadOfficeInfoFail.TryGetValue(officeId + "/" + organizationId, out DateTime lastFail) && UnitTestHelpers.UtcNow.Subtract(lastFail).TotalMinutes < 5)
			{
				return null;
			}

			try
			{
				officeInfo = await OnLoadOfficeInfoAsync(context, officeId, ct, organizationId).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				_logger.Fatal(ex, "Cannot get Office Info from {Gds} for {Pcc}\nErrors with time zone is very possible", GDSType, officeId);
			}

			if (officeInfo is null)
			{
				_ = _loadOfficeInfoFail.AddOrUpdate(officeId + "/" + organizationId, UnitTestHelpers.UtcNow, (id, t2) => UnitTestHelpers.UtcNow);
			}
			else if (officeInfo.AgentIataCode is null)
			{
				officeInfo.AgentIataCode = string.Empty; // Do not try to refresh
			}

			return officeInfo;
		}
		finally
		{
			context.PopBusinessContext();
		}
	}
	
	/// <summary>
	/// The base implementation completes with null, so a subclass that does not override it makes
	/// every load count as a failure and start the backoff.
	/// </summary>
	protected virtual Task<GdsOfficeInfo> OnLoadOfficeInfoAsync(DataContext context, string officeId, CancellationToken ct, string organizationId = null) => Task.FromResult<GdsOfficeInfo>(null);
	
	public bool SwitchPcc(DataContext context, string pcc)
	{
		// Blocks the calling thread until SwitchPccAsync finishes, with no cancellation.
		return AsyncHelpers.RunSync(() => SwitchPccAsync(context, pcc, CancellationToken.None));
	}

	public bool PccSwitchingInProgress { get; private set; } = false;
	
	public static Task<GdsFunctionBan> IsSwitchToPccBannedAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
	{
		// Delegates to GdsFunctionBan under SwitchPccBanName, using the PCC as the banned item.
		return GdsFunctionBan.CheckIsBannedAsync(context, gds, SwitchPccBanName, pcc, ct);
	}

	public static bool CheckPccSyntax(GdsEnum gds, string pcc)
	{
		// Builds a separate session object for the given GDS only so its instance syntax rule can
		// be applied.
		var gdsSession = ConstructSessionObject(gds);
		return gdsSession.CheckPccSyntax(pcc);
	}
	
	private async Task<GdsOfficeInfo> GetOfficeInfoWithCheckAsync(DataContext context, string pcc, CancellationToken ct)
	{
		if (!CheckPccSyntax(pcc)) return null; // No office id
		
		// The stored record is read before the memo is consulted, so a memoized true still returns
		// whatever the store holds now.
		GdsOfficeInfo pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, 0, pcc, ct: ct).ConfigureAwait(false);

		// Once a PCC has a verdict, later calls return the stored record or null without
		// contacting the GDS. TryAdd keeps the first verdict for each PCC.
		if (_officeInfoChecked.TryGetValue(pcc, out bool checkResult))
		{
			return checkResult ? pccInfo : null;
		}

		if (pccInfo is null || pccInfo.NeedToUpdate)
		{
			try
			{
				// GetPccInfoAsync may itself merge and save. The result is saved again and any
				// open InaccessiblePccProblem is resolved only when the refreshed record no longer
				// needs an update.
				pccInfo = await GetPccInfoAsync(context, pcc, ct).ConfigureAwait(false);

				if (pccInfo != null && !pccInfo.NeedToUpdate)
				{
					await pccInfo.SaveAsync(context, false, ct).ConfigureAwait(false);
					await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.Undefined, Travel.Diagnostic.InaccessiblePccProblem.GetId(GDSType, pcc), ct).ConfigureAwait(false);
					_officeInfoChecked.TryAdd(pcc, true);
				}
				else
				{
					_officeInfoChecked.TryAdd(pcc, false);
				}
			}
			catch (FatalFunctionCallException ex)
			{
				// A frozen-access failure is rethrown before any problem or verdict is recorded,
				// so the PCC can be checked again on a later call.
				if (ex.IsGdsAccessFrozen)
				{
					throw;
				}

				// The problem text prefers LastCommandError over the exception message when the
				// former is not blank. The false verdict is stored and the exception is still
				// rethrown.
				await DiscoveredProblem.WriteProblemAsync(context, new Travel.Diagnostic.InaccessiblePccProblem(GDSType, pcc, ["Get GDS office info: " + (string.IsNullOrWhiteSpace(LastCommandError) ? ex.Message : LastCommandError)], context.BusinessContext), ct).ConfigureAwait(false);
				_officeInfoChecked.TryAdd(pcc, false);
				throw;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, nameof(GetOfficeInfoWithCheckAsync));
				await DiscoveredProblem.WriteProblemAsync(context, new Travel.Diagnostic.InaccessiblePccProblem(GDSType, pcc, ["Get GDS office info: " + (string.IsNullOrWhiteSpace(LastCommandError) ? ex.Message : LastCommandError)], context.BusinessContext), ct).ConfigureAwait(false);
				_officeInfoChecked.TryAdd(pcc, false);
				throw;
			}
		}
		else _officeInfoChecked.TryAdd(pcc, true);
		
		return pccInfo;
	}
	
	public GdsOfficeInfo GetPccInfo(DataContext context, string pcc, string organizationId = null)
	{
		// Synchronous counterpart of GetPccInfoAsync. It reads the store by GDSType, loads from
		// the GDS only when the record is missing or stale, and merges the result.
		if (!CheckPccSyntax(pcc)) return null; // No office id

		GdsOfficeInfo pccInfo = GdsOfficeInfo.GetOfficeInfo(context, GDSType, pcc);

		if (pccInfo is null || pccInfo.NeedToUpdate)
		{
			var gdsPccInfo = LoadOfficeInfo(context, pcc, organizationId);

			if (gdsPccInfo != null)
			{
				if (pccInfo is null) pccInfo = gdsPccInfo;
				else
				{
					// The stored HomeCityCode and AgentIataCode are kept unless blank. A loaded
					// AMID is appended with ';' unless it already occurs as a substring. Example:
					// stored "A1", loaded "B2" gives "A1;B2", and loading "A1" again leaves it
					// unchanged.
					if (string.IsNullOrWhiteSpace(pccInfo.HomeCityCode)) pccInfo.HomeCityCode = gdsPccInfo.HomeCityCode;
					if (string.IsNullOrWhiteSpace(pccInfo.AgentIataCode)) pccInfo.AgentIataCode = gdsPccInfo.AgentIataCode;
					if (!string.IsNullOrWhiteSpace(gdsPccInfo.AMID))
					{
						if (string.IsNullOrWhiteSpace(pccInfo.AMID)) pccInfo.AMID = gdsPccInfo.AMID;
						else
							if (!pccInfo.AMID.Contains(gdsPccInfo.AMID))
							{
								pccInfo.AMID += ";" + gdsPccInfo.AMID;
							}
					}
				}
				// A save happens only when the GDS returned data. If the load fails, the stale
				// stored record is returned unsaved, or null if there was none.
				_ = pccInfo.Save(context, false);
			}
		}
		return pccInfo;
	}
	
	public Task<GdsOfficeInfo> GetCurrentPccInfoAsync(DataContext context, CancellationToken ct)
	{
		// Uses the session's CurrentPCC as the office to look up.
		return GetPccInfoAsync(context, CurrentPCC, ct);
	}
	
	public async Task<GdsOfficeInfo> GetPccInfoAsync(DataContext context, string pcc, CancellationToken ct, string organizationId = null)
	{
		if (!CheckPccSyntax(pcc)) return null; // No office id

		GdsOfficeInfo pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, 0, pcc, ct: ct).ConfigureAwait(false);

		if (pccInfo is null || pccInfo.NeedToUpdate)
		{
			// Subject to the same five-minute failure backoff as LoadOfficeInfoAsync, so a
			// recently failed PCC returns the stale stored record.
			var gdsPccInfo = await LoadOfficeInfoAsync(context, pcc, ct, organizationId).ConfigureAwait(false);

			if (gdsPccInfo != null)
			{
				if (pccInfo is null) pccInfo = gdsPccInfo;
				else
				{
					if (string.IsNullOrWhiteSpace(pccInfo.HomeCityCode)) pccInfo.HomeCityCode = gdsPccInfo.HomeCityCode;
					if (string.IsNullOrWhiteSpace(pccInfo.AgentIataCode)) pccInfo.AgentIataCode = gdsPccInfo.AgentIataCode;
					if (!string.IsNullOrWhiteSpace(gdsPccInfo.AMID))
					{
						if (string.IsNullOrWhiteSpace(pccInfo.AMID)) pccInfo.AMID = gdsPccInfo.AMID;
						else
							if (!pccInfo.AMID.Contains(gdsPccInfo.AMID))
							{
								pccInfo.AMID += ";" + gdsPccInfo.AMID;
							}
					}
				}
				await pccInfo.SaveAsync(context, false, ct).ConfigureAwait(false);
			}
		}
		return pccInfo;
	}
	
	/// <summary>
	/// Get booking record through the call of GetBookByPNR command.
	/// </summary>
	protected object GetBookResponseByPnr(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
	{
		// Reads a booking into the session. When the session is not ready, it reopens with a 20000
		// timeout, sleeping 5 seconds before each attempt after the first. After the fifth failed
		// reopen it throws, carrying the last caught BreakProcessingException.
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");
		if (pnr is null)
			throw new ArgumentNullException(nameof(pnr));

		// Records which booking parts the read covers before the provider call.
		BookingChangedParts = readBookParts;
		// Locking is skipped only when the caller did not demand it and the context carries the
		// LockNotMandatory hint.
		var doNotLock = !mandatoryLock && context.BackendHints.HasFlag(DataContext.Hints.LockNotMandatory);
		BreakProcessingException innerEx = null;
		var retryCount = 0;
		
		while (true)
		{
			if (!IsReady)
			{
				if (retryCount > 0) Thread.Sleep(5000);
				retryCount++;

				if (!ReOpenSession(context, null, 20000))
				{
					if (retryCount >= 5)
					{
						throw new BreakProcessingException("GetBookByPnr", $"Failed to reconnect to GDS after {retryCount} attempts.", innerEx);
					}
					continue;
				}
			}
			
			try
			{
				var locked = doNotLock;
				
				if (!locked)
				{
					try
					{
						// Waits up to _waitLockerMs for the PNR lock. Any failure is rethrown as
						// ObjectLockException naming the PNR.
						SetSessionLock(context, pnr, _waitLockerMs);
						locked = true;
					}
					catch (Exception ex)
					{
						throw new ObjectLockException("GDS session: Cannot get lock for PNR " + pnr, ex);
					}
				}
				
				_logger.Debug("GetBookByPNR({Pnr}) enter", pnr);
				if (OnGetBookByPNR(context, pnr) is { } answer)
				{
					// A non-null answer marks the PNR as loaded into AAA before it is returned.
					AaaFilled(context, pnr);
					return answer;
				}

				if (doNotLock)
				{
					// In no-lock mode a miss clears session data, but the last error and failing
					// command are saved first and restored afterwards, so callers can still read
					// why the read failed.
					var preserveError = LastAnalyzedError;
					var preserveLastErrorCommand = LastErrorCommand;
					ClearData(context);
					SetLastCommandError(preserveLastErrorCommand, preserveError);
				}

				_logger.Debug("GetBookByPNR({Pnr}) return null", pnr);
				return null;
			}
			catch (BreakProcessingException e) when (!IsReady)
			{
				innerEx = e;
			}
		}
	}

	public async Task<bool> LoadPnrIntoAaaAsync(DataContext context, string pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
	{
		var answer = await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock);
		// True when the booking read returned a response, false when it returned null.
		return answer != null;
	}

	protected async Task<object> GetBookResponseByPnrAsync(DataContext context, string pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
	{
		// Async variant with a loop bounded at five passes. From the second pass on it waits 5
		// seconds with the caller's token, so cancellation ends the wait with an exception. A
		// failed reopen throws at once if cancellation was requested or five passes are used.
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");
		if (pnr is null)
			throw new ArgumentNullException(nameof(pnr));

		BookingChangedParts = readBookParts;
		var doNotLock = !mandatoryLock && context.BackendHints.HasFlag(DataContext.Hints.LockNotMandatory);
		BreakProcessingException innerEx = null;
		var retryCount = 0;
		var reopened = false;
		
		while (retryCount < 5)
		{
			if (retryCount > 0) await Task.Delay(5000, ct).ConfigureAwait(false);
			retryCount++;
			
			if (!IsReady)
			{
				if (!await ReOpenSessionAsync(context, null, ct, 20000).ConfigureAwait(false))
				{
					if (ct.IsCancellationRequested || retryCount >= 5)
					{
						throw new BreakProcessingException("GetBookByPnrAsync", $"Failed to reconnect to GDS after {retryCount} attempts.", innerEx);
					}
					// Marks that this pass's reopen failed, which lets the next pass attempt a
					// read.
					reopened = true;
					continue;
				}
			}

			// If was reopened, recursion is already done inside ReOpenSessionAsync
			if (retryCount > 1 && !reopened)
			{
				_logger.Debug("GetBookByPNRAsync({Pnr}) retryCount={Retry} return null", pnr, retryCount);
				return null;
			}
			reopened = false;
			
			try
			{
				var locked = doNotLock;
				
				if (!locked)
				{
					try
					{
						await SetSessionLockAsync(context, pnr, _waitLockerMs, ct).ConfigureAwait(false);
						locked = true;
					}
					catch (Exception e)
					{
						throw new ObjectLockException("GDS session: Cannot get lock for PNR " + pnr, e);
					}
				}
				
				_logger.Debug("GetBookByPNRAsync({Pnr}) enter", pnr);
				var answer = await OnGetBookByPnrAsync(context, pnr, ct).ConfigureAwait(false);

				if (answer != null)
				{
					AaaFilled(context, pnr);
					return answer;
				}

				if (doNotLock)
				{
					var preserveError = LastAnalyzedError;
					var preserveLastErrorCommand = LastErrorCommand;
					await ClearDataAsync(context).ConfigureAwait(false);
					SetLastCommandError(preserveLastErrorCommand, preserveError);
				}
			}
			catch (BreakProcessingException e) when (!IsReady)
			{
				innerEx = e;
			}
		}

		_logger.Debug("GetBookByPNRAsync({Pnr}) return null", pnr);
		// Reached when all five passes end without an answer.
		return null;
	}

	public bool IsHousekeeping
	{
		get
		{
			// With the default policy (NoHousekeeping) this is false. Otherwise it follows the
			// virtual IsUnderHousekeeping, which defaults to true.
			if (HousekeepingPolicy == HousekeepingPolicyEnum.NoHousekeeping) return false;

			return IsUnderHousekeeping;
		}
	}
	
	protected virtual bool IsUnderHousekeeping => true;
	
	public virtual HousekeepingPolicyEnum HousekeepingPolicy => HousekeepingPolicyEnum.NoHousekeeping;
	
	public bool CallMandatoryCommand(DataContext context)
	{
		// Resets the changed-parts marker so the mandatory command starts without parts carried
		// over from earlier work.
		BookingChangedParts = GdsBookingPartEnum.Undefined;

		return OnCallMandatoryCommand(context);
	}
	
	public Task<bool> CallMandatoryCommandAsync(DataContext context)
	{
		BookingChangedParts = GdsBookingPartEnum.Undefined;

		return OnCallMandatoryCommandAsync(context);
	}
	
	/// <summary>
	/// Either the per-context flag or the session-wide flag puts the call in dry-run mode.
	/// </summary>
	public bool IsDryRun(DataContext context) => context.IsDryRun || IsGlobalDryRun;
	
	/// <summary>
	/// Commits changes and waits for answer.
	/// </summary>
	public GdsFunctionResult CommitChanges(DataContext context, bool closeSession)
	{
		// Blocks until CommitChangesAsync finishes, with no cancellation.
		return AsyncHelpers.RunSync(() => CommitChangesAsync(context, closeSession, CancellationToken.None));
	}
	
	public async Task<GdsFunctionResult> CommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
	{
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

		if (IsDryRun(context))
		{
			// In dry run, the current IsDirty value is recorded in history, then cleared, and a
			// result carrying the test-mode message is returned.
			_ = HistoryItemDryRunCommit.Record(context, this, IsDirty);
			IsDirty = false;
			return new GdsFunctionResult(true, false, false, false, ["Test mode. Cannot make CommitChanges"]);
		}
		
		var result = await OnCommitChangesAsync(context, closeSession, ct).ConfigureAwait(false);

		// Only a successful commit sends a warning email when warnings exist (not awaited) and
		// empties AAA. A failed result is returned as is.
		if (result.OK)
		{
			if (result.ErrorsAndWarnings != null && result.ErrorsAndWarnings.Length > 0)
				_ = CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, result.ErrorsAndWarnings);

			await AaaEmptyAsync(context).ConfigureAwait(false);
		}

		return result;
	}

	public async Task<GdsFunctionResult> CommitAndRereadMuteExceptionsAsync(DataContext context, GdsBooking book, int delayBeforeReread, CancellationToken ct)
	{
		// CommitAndRereadAsync turns exceptions inside its try into results, so these catches
		// apply to what escapes it, such as the closed-session check. When the session is not
		// ready, exceptions propagate.
		try
		{
			return await CommitAndRereadAsync(context, book, delayBeforeReread, ct).ConfigureAwait(false);
		}
		catch (PostponeNeededException ex) when (IsReady)
		{
			// Frozen GDS access stays an exception even while the session is ready.
			if (ex.IsGdsAccessFrozen)
			{
				throw;
			}
			return new GdsFunctionResult(ex);
		}
		catch (BreakProcessingException ex) when (IsReady)
		{
			return new GdsFunctionResult(ex);
		}
		catch (FatalFunctionCallException ex) when (IsReady)
		{
			return new GdsFunctionResult(ex);
		}
	}
	
	/// <summary>
	/// Commit booking and reread it
	/// </summary>
	/// <param name="delayBeforeReread">Make a pause after Commit and before Re-Read</param>
	public GdsFunctionResult CommitAndReread(DataContext context, GdsBooking book, int delayBeforeReread)
	{
		// Two paths: with a positive delay, the commit, pause and re-read are separate steps;
		// otherwise one provider call does both. Exceptions inside the try are logged and returned
		// as a failed result.
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

		if (IsDryRun(context))
			{
				_ = HistoryItemDryRunCommitReread.Record(context, this, IsDirty);
				IsDirty = false;
				return new GdsFunctionResult(true, false, false, false, ["Test mode. Cannot make Commit-And-Reread"]);
			}
		{

			try
			{
				// The main part is OR-ed into the changed parts, so parts marked earlier are kept.
				BookingChangedParts |= GdsBookingPartEnum.MainPart;
				
				if (delayBeforeReread > 0)
				{
					GdsFunctionResult commitResult = OnCommitChanges(context, false);

					if (!commitResult.OK)
					{
						// On this path the warning email is sent only for a failed commit, which
						// is then returned without a re-read.
						if (commitResult.ErrorsAndWarnings != null && commitResult.ErrorsAndWarnings.Length > 0)
							_ = CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, commitResult.ErrorsAndWarnings);

						return commitResult;
					}

					IsDirty = false;

					if (commitResult.WasReallyCommitted)
					{
						_ = HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, delayBeforeReread);
						// The delay is in seconds: 3 becomes a 3000 ms sleep. It is skipped when
						// the provider reports nothing was really committed.
						Thread.Sleep(delayBeforeReread * 1000);
					}

					// A failed re-read adds LastCommandError, or a default message, to the
					// committed result through Union.
					commitResult.WasReread = ReOpen(context, book);

					if (!commitResult.WasReread)
					{
						// Provide reason of re-reading failure
						return commitResult.Union(new GdsFunctionResult(LastCommandError ?? "Cannot re-read PNR"));
					}

					return commitResult;
				}
				else
				{
					GdsFunctionResult result = OnCommitAndReread(context, book);

					if (result.WasReread)
					{
						// After a successful combined re-read, the PNR is marked as loaded into
						// AAA and the book is saved in its current edit mode.
						AaaFilled(context, book.PNR);
						_ = book.Save(context, book.EditMode);
					}
					if (result.WasReallyCommitted)
					{
						// On the combined path warnings are emailed only when the provider really
						// committed.
						if (result.ErrorsAndWarnings != null && result.ErrorsAndWarnings.Length > 0)
							_ = CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, result.ErrorsAndWarnings);
					}
					return result;
				}
			}
			catch (Exception ex)
			{
				_logger?.Error(ex, nameof(CommitAndReread));
				return new GdsFunctionResult(ex);
			}
		}
	}

	public async Task<GdsFunctionResult> CommitAndRereadAsync(DataContext context, GdsBooking book, int delayBeforeReread, CancellationToken ct)
	{
		// Async twin of CommitAndReread. After the re-read it also checks IsReady: a dropped
		// session adds "Session is broken." or the last error, even if the re-read was reported as
		// done. Cancellation during the pause is caught and returned as a failed result.
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

		if (IsDryRun(context))
		{
			_ = HistoryItemDryRunCommitReread.Record(context, this, IsDirty);
			IsDirty = false;
			return new GdsFunctionResult(true, false, false, false, ["Test mode. Cannot make Commit-And-Reread"]);
		}
		else
		{
			try
			{
				BookingChangedParts |= GdsBookingPartEnum.MainPart;

				if (delayBeforeReread > 0)
				{
					GdsFunctionResult result = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);

					if (!result.OK)
					{
						if (result.ErrorsAndWarnings != null && result.ErrorsAndWarnings.Length > 0)
							_ = CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, result.ErrorsAndWarnings);

						return result;
					}

					IsDirty = false;

					if (result.WasReallyCommitted)
					{
						_ = HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, delayBeforeReread);
						await Task.Delay(delayBeforeReread * 1000, ct).ConfigureAwait(false);
					}

					result.WasReread = await ReOpenAsync(context, book, ct).ConfigureAwait(false);
					
					if (!IsReady)
					{
						return result.Union(new GdsFunctionResult(LastCommandError ?? "Session is broken."));
					}

					if (!result.WasReread)
					{
						// Provide reason of re-reading failure
						return result.Union(new GdsFunctionResult(LastCommandError ?? "Cannot re-read PNR"));
					}

					return result;
				}
				else
				{
					GdsFunctionResult result = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
					
					if (!IsReady)
					{
						return result.Union(new GdsFunctionResult(LastCommandError ?? "Session is broken."));
					}

					if (result.WasReread)
					{
						AaaFilled(context, book.PNR);
						await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
					}

					if (result.WasReallyCommitted)
					{
						if (result.ErrorsAndWarnings != null && result.ErrorsAndWarnings.Length > 0)
							_ = CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, result.ErrorsAndWarnings);
					}
					return result;
				}
			}
			catch (Exception ex)
			{
				_logger.Error(ex, nameof(CommitAndRereadAsync));
				return new GdsFunctionResult(ex);
			}
		}
	}
	
    
	/// <summary>
	/// Return true if there are 2 segments or more and they all are not broken.
	/// And return true if there is 1 segment only.
	/// </summary>
	public Task<(bool? HasBrokenConnections, string WarningMessage)> NoBrokenConnectionsAsync(DataContext context, GdsBooking book, CancellationToken ct, GdsFlightSegment[] segments = null)
	{
		// The real flight segments of the book are counted even when segments are passed. A count
		// of 1 in either gives true with "Only one segment", and anything else goes to the
		// provider.
		if (book.GetRealFlightSegments(context, false)?.Length == 1 || segments?.Length == 1)
		{
			return Task.FromResult<(bool?, string)>(new(true, "Only one segment"));
		}

		return OnNoBrokenConnectionsAsync(context, book, segments, ct);
	}
	
	[Obsolete]
	public Task<GdsFunctionResult> WriteRemarkAsync(DataContext context, GdsBooking book, string remarkText, GdsActionEndEnum actionEnd, CancellationToken ct)
	{
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

		// The text is cleaned by ClearRemarkText first, and a change is only logged, not rejected.
		string changedText = ClearRemarkText(remarkText);

		if (changedText != remarkText)
		{
			_logger.Debug("Remark text changed from \"{Text}\" to \"{NewText}\"", remarkText, changedText);
		}

		BookingChangedParts |= GdsBookingPartEnum.MainPart;
		return OnWriteRemarkAsync(context, book, changedText, actionEnd, ct);
	}
	
	public Task<GdsFunctionResult> WriteRemarkAsync(DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd, CancellationToken ct)
	{
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");
		// A null or empty array returns a result built from the message without touching the
		// session.
		if (remarks is not { Length: > 0 }) return Task.FromResult(new GdsFunctionResult("No remarks to write."));
		
		foreach (var item in remarks)
		{
			string changedText = ClearRemarkText(item.Text);

			if (changedText == item.Text)
			{
				continue;
			}

			_logger.Debug("Remark text changed from \"{Text}\" to \"{NewText}\"", item.Text, changedText);
			// Each remark is changed in place, so the caller's array holds the cleaned text
			// afterwards.
			item.Text = changedText;
		}

		BookingChangedParts |= GdsBookingPartEnum.MainPart;
		return OnWriteRemarkAsync(context, book, remarks, actionEnd, ct);
	}
	
	public Task<GdsFunctionResult> RemoveRemarksAsync(DataContext context, GdsBooking book, string[] remarkTattoos, GdsActionEndEnum actionEnd, CancellationToken ct)
	{
		if (SessionData is null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");
		// A null or empty tattoo list returns a result built from the message. Otherwise the main
		// part is marked changed and removal goes to the provider.
		if (remarkTattoos is not {Length: > 0 }) return Task.FromResult(new GdsFunctionResult("No remarks to remove."));
		
		BookingChangedParts |= GdsBookingPartEnum.MainPart;
		return OnRemoveRemarksAsync(context, book, remarkTattoos, actionEnd, ct);
	}
}
