using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;
using AsyncHelpers = BelbeRix.AsyncHelpers;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
	/// <summary>
	/// Base class for GDS sessions that use UAPI connection. Offers few functions for GDS session management and including processing XML command operation. It has necessary method implementations for objects that derive from "HttpGdsSession" class.
	/// </summary>
	/// <remarks>
	/// By inheriting this class you dont need to implement "CommitAsync(DataContext, CancellationToken)" function.
	/// </remarks>
	public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
	{
		/// <summary>
		/// Commits the changes of the cryptic session and the pending UAPI operations.
		/// </summary>
		private async Task<GdsFunctionResult> InternalCommitAsync(DataContext context, CancellationToken ct)
		{
			if (String.IsNullOrWhiteSpace(PNRLock)) return new("No locked PNR to commit changes");
			var errors = new List<string>();

			// Both stay null when there is no cryptic session. reallyCommitted tells a real commit
			// apart from an ignore.
			bool? committed = null, reallyCommitted = null;

			#region Commit cryptic session
			if (CrypticSession != null)
			{
				// acccording to documentation there is no commit for flight history lines
				if (IsDryRun(context) || !CrypticSession.HasChanges)
				{
					// Document was not changed! Commit is not necessary.
					reallyCommitted = false;
					// With a dry run or no changes, the cryptic session is ignored rather than
					// committed. committed then reports only whether the ignore succeeded.
					committed = (await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false)).OK;

					// whole session was cancelled - no need to remove masks, they have already been removed
					CreatedMasks?.Clear();
				}
				else
					reallyCommitted = committed = (await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false)).OK;

				if (!committed.Value)
					errors.Add(LastCommandError ?? "UniversalRecord was not read.");

				// The cryptic session is destroyed whether the commit or ignore succeeded or not.
				await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
			}
			#endregion

			// A dry run discards the queued operations unsent. OK stays true even when ignoring
			// the cryptic session failed; only the committed flags carry that failure.
			if (IsDryRun(context))
			{
				_logger.Debug("DryRun! Drop operations: {Operation}", string.Join("\r\n", Operations.Select(op => op.ToString())));
				Operations = new List<TravelportOperationBase>();

				return new(true, committed ?? true, reallyCommitted ?? false, false, errors.ToArray());
			}
			// A failed cryptic commit stops here, before any UAPI operation is sent, and the queue
			// is kept.
			if (committed is false)
			{
				_logger.Debug("Errors after cryptic session commit: {Errors}", string.Join("\r\n", errors));
				return new(false, false, false, false, errors.ToArray());
			}

			// in case cryptic session was used and UAPI session is opened as well, we must close the session
			if (InUapiSession)
			{
				// Ending the UAPI booking session returns the record that becomes the base for the
				// modify below.
				var fe = new BookingEndFunction(this);
				Record = IsDryRun(context)
					? (reallyCommitted = false, await fe.IgnoreAsync(context, ct).ConfigureAwait(false)).Item2
					: await fe.CommitAsync(context, ct).ConfigureAwait(false);

				if (Record == null)
				{
					errors.Add(LastCommandError ?? "No answer");
					return new(false, false, false, false, errors.ToArray());
				}
				committed = true;
			}

			// Up to five passes. The counter drops at the top of each pass and a retry needs it
			// above zero after the drop, so the fifth failed pass ends the loop.
			var maxRepeats = 5;
			bool needRepeat;

			#region Request UAPI session
			do
			{
				maxRepeats--;
				needRepeat = false;
				// This is checked on every pass because a retry can remove operations. If a retry
				// empties the queue, the loop ends as a success with nothing sent.
				if (Operations == null || Operations.Count == 0)
				{
					_logger.Debug("Nothing to commit to Travelport. committed={Committed}; reallyCommitted={ReallyCommitted};", committed, reallyCommitted);
					return new(true, committed ?? true, reallyCommitted ?? false, false, errors.ToArray());
				}

				if (Record == null)
				{
					string error;
					_logger.Debug("{Method}: Record == null", nameof(InternalCommitAsync));
					error = LastCommandError != null ? "There is no data available for Universal Record since the last read. Last GDS command error is \n" + LastCommandError : "There is no data available for Universal Record since the last read. Probably the last reading of the PNR was unsuccessful.";
					errors.Add(error);
					return new(false, false, false, false, errors.ToArray());
				}

				var func = new UniversalRecordModifyFunction(this);
				var answer = await func.ModifyAsync(context, Record, CurrentProviderPnr, Operations, ct).ConfigureAwait(false);

				// The record is re-read and the modify sent once more only when every queued
				// operation is a form-of-payment or remark one. If the retrieve returns null, the
				// second modify reuses the old Record.
				if (func.RereadUniversalRecord && Operations.All(op => op is WriteFopOperation or RemarkOperation or RemoveFopOperation))
				{
					// Get updated reservation info
					var retrFunc = new UniversalRecordRetrieveFunction(this);
					var response = await retrFunc.RetrieveAsync(context, Record.LocatorCode, CurrentProviderPnr, ct).ConfigureAwait(false);
					BookReadResponse = response;
					if (response != null)
					{
						Record = response.UniversalRecord;
						SetCachedBookResponse(context, CurrentProviderPnr, response.UniversalRecord);
					}

					answer = await func.ModifyAsync(context, Record, CurrentProviderPnr, Operations, ct).ConfigureAwait(false);
				}

				SetCachedBookResponse(context, CurrentProviderPnr, answer?.UniversalRecord);

				if (answer != null)
				{
					// remove busy flags
					await GdsBusyMarker.DeleteAsync(context, GDSType, CurrentProviderPnr, ct).ConfigureAwait(false);

					Operations = new List<TravelportOperationBase>();
					return new(true, committed ?? true, reallyCommitted ?? true, false, errors.ToArray());
				}

				// A non-null LastAnswer means the GDS answered with errors; only then are the
				// error lines inspected for retry markers.
				if (func.LastAnswer != null && maxRepeats > 0)
				{
					int needDelay = 0;
					// Every error line is checked, so several markers can combine in one pass. For
					// example, "LOAD IN PROGRESS" plus "REENTER" gives one retry after a 7000 ms
					// (7 s) delay.
					var errLines = LastCommandError.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
					foreach (var errLine in errLines)
					{
						if (errLine.IndexOf("TR/S CANCELLED", StringComparison.Ordinal) >= 0)
						{
							// remove all pricing operations
							_logger.Debug("Remove 'RemovePricingsOperation' operation from the list");
							// Only the pricing-removal operations are dropped, so the retry sends
							// the rest of the queue.
							Operations.RemoveAll(op => op is RemovePricingsOperation);
							needRepeat = true;
						}
						else if (errLine.IndexOf("LOAD IN PROGRESS", StringComparison.Ordinal) >= 0)
						{
							_logger.Debug("Need to retry operation after delay");
							needDelay = 7000;
							needRepeat = true;
						}
						else if (errLine.IndexOf("REENTER", StringComparison.Ordinal) >= 0)
						{
							_logger.Debug("Need to retry operation");
							needRepeat = true;
						}
					}

					// Before retrying, Record is replaced with the record from the failed answer,
					// and the first GdsBooking in the context is refilled from it. The next modify
					// then starts from the current version of the record.
					if (needRepeat)
					{
						// update context
						var book = context.GetObjects<GdsBooking>(false)[0];
						Record = func.LastAnswer.UniversalRecord;
						var processRecord = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, func.LastAnswer.UniversalRecord, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);

						if (needDelay > 0) await Task.Delay(needDelay, ct).ConfigureAwait(false);
					}
					else errors.Add(LastCommandError);
				}
				else errors.Add(LastCommandError ?? "UniversalRecord was not read.");
			}
			while (needRepeat);
			#endregion

			// If we're here OK is false.
			return new(false, committed ?? false, reallyCommitted ?? false, false, errors.ToArray());
		}

		internal async Task<GdsFunctionResult> FillBookingAsync(DataContext context, GdsBooking book, bool useImport, CancellationToken ct)
		{
			// A purged booking is not requested again unless a forced read is set.
			if (book.IsPurged(context) && !context.IsForcedRead())
			{
				// PNR is purged. There is no point in requesting this PNR again. It will return error 'There is no PNR attached to this transaction id.' anyway.
				_logger.Debug("Booking {Pnr} is purged ({PurgeDate} UTC)", book.PNR, book.GetPurgeDate());
				string msg = $"Booking {book.PNR} is purged ({book.GetPurgeDate()?.ToSmartString()} UTC)";
				return new(msg);
			}

			var pnr = book.PNR;
			var urId = book.TravelportId;

			if (CrypticSession != null)
			{
				// Pending cryptic changes are dropped before reading; the result of the ignore is
				// not checked.
				await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
				// whole session was cancelled - no need to remove masks, they have already been removed
				CreatedMasks?.Clear();
			}

			UniversalRecord response = null;
			try
			{
				// An import uses the bare PNR. Otherwise "PNR|TravelportId" is passed, and
				// OnGetBookByPNR splits it at '|' to try the UR locator first: "AB12CD|XY" gives
				// the parts "AB12CD" and "XY".
				response = await GetBookByPnrAsync(context, useImport ? pnr : pnr + "|" + urId, ct, GdsBookingPartEnum.All).ConfigureAwait(false);
			}
			finally
			{
				// This runs in finally, so it also runs when the read throws. With
				// PreferOldestRecords and without TopPriority, session data and GdsSessionAAA are
				// cleared after every read.
				if (context.BackendHints.HasFlag(BackendHintEnum.PreferOldestRecords) && !context.BackendHints.HasFlag(BackendHintEnum.TopPriority))
				{
					await ClearDataAsync(context).ConfigureAwait(false);
					CallDataContext.GdsSessionAAA = null;
				}
			}

			if (response != null)
			{
				var processResponse = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, response, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);

				// Success needs processing to have filled an object; otherwise LastCommandError is
				// returned.
				if (processResponse.FilledObject != null)
					return new(true, false, false, true);
			}

			_logger.Debug("FillBookingAsync errors: {Error}", LastCommandError);
			return new(LastCommandError);
		}

		/// <inheritdoc />
		public async Task<FillDataResult> ProcessRecordResponseAsync(DataContext context, BaseRsp1 response, GdsBooking book, CancellationToken ct)
		{
			// Process UniversalRecord
			UniversalRecord ur = null;
			// Only import and retrieve responses carry a record; any other response type is
			// handled as a failed read.
			switch (response)
			{
				case UniversalRecordImportRsp import:
					ur = import.UniversalRecord;
					break;

				case UniversalRecordRetrieveRsp retrieve:
					ur = retrieve.UniversalRecord;
					break;

				default:
					break;
			}

			// The cache is written before the null check, so a failed read stores a null record
			// for this PNR.
			SetCachedBookResponse(context, book.PNR, ur);

			if (ur == null)
			{
				// When the purge date has passed, the booking is marked purged as of now (UTC) and
				// synced as Missing. Later FillBookingAsync calls then skip it unless a forced
				// read is set.
				if (LastAnalyzedError != null && LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds))
				{
					book.SetPurgeDate(DateTime.UtcNow, false);
					_logger.Debug("Mark booking {Pnr} as purged", book.PNR);

					await book.SetSyncResultAsync(context, SyncStateEnum.Missing, LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
					return new(FillDataResultStatusEnum.Disabled, LastCommandError ?? "Cannot load reservation");
				}

				_logger.Debug("Cannot get universal record for booking {Pnr}", book.PNR);
				await book.SetSyncResultAsync(context, SyncStateEnum.Error, LastCommandError ?? "Cannot load reservation", ct).ConfigureAwait(false);
				return new(true, LastCommandError ?? "Cannot load reservation");
			}

			Record = ur;

			// refill book
			var res = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, ur, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);

			return res;
		}

		/// <inheritdoc />
		protected override GdsFunctionResult OnIgnoreAndReread(DataContext context, GdsBooking book)
		{
			// Queued operations are dropped; the previous record stays available in LastRecord.
			Operations = new List<TravelportOperationBase>();
			var urLocator = Record?.LocatorCode;

			LastRecord = Record;
			Record = null;
			BookReadResponse = null;

			// enables stateful booking in PNR (uses interactive elements)
			if (CrypticSession != null)
			{
				var res = CrypticSession.Ignore(context);

				// whole session was cancelled - no need to remove masks, they have already been removed
				CreatedMasks?.Clear();

				// If the ignore fails, this returns before AaaEmpty and before the cryptic session
				// is destroyed.
				if (!res.OK) return new(LastCommandError);

				AaaEmpty(context);
				DestroyCrypticSession(context);
			}
			else if (InUapiSession)
			{
				// With an open UAPI session, the reopened record is processed directly instead of
				// reading the booking again.
				var ur = ReopenUapiSession(context);

				var res = AsyncHelpers.RunSyncExclusive(() => UniversalRecordProcessor.ProcessUniversalRecordAsync(context, ur, book, this, _logger, BookingChangedParts, CancellationToken.None));
				return res.Status == FillDataResultStatusEnum.Success ? new(true, false, false, true) : new GdsFunctionResult(LastCommandError);
			}

			// After the cryptic branch, or with no session at all, the booking is read again with
			// useImport false.
			return AsyncHelpers.RunSyncExclusive(() => FillBookingAsync(context, book, false, CancellationToken.None));
		}

		/// <inheritdoc />
		protected override async Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			Operations = new List<TravelportOperationBase>();
			var urLocator = Record?.LocatorCode;

			LastRecord = Record;
			Record = null;
			BookReadResponse = null;

			// enables stateful booking in PNR (uses interactive elements)
			if (CrypticSession != null)
			{
				var res = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);

				// whole session was cancelled - no need to remove masks, they have already been removed
				CreatedMasks?.Clear();

				if (!res.OK) return new(LastCommandError);

				await AaaEmptyAsync(context).ConfigureAwait(false);
				await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
			}
			else if (InUapiSession)
			{
				var ur = await ReopenUapiSessionAsync(context).ConfigureAwait(false);

				var res = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, ur, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);
				return res.Status == FillDataResultStatusEnum.Success ? new(true, false, false, true) : new GdsFunctionResult(LastCommandError);
			}
			
			return await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
		}

		/// <inheritdoc />
		public async Task PrepareCrypticSessionAsync(DataContext context, CancellationToken ct, bool useSpecialCredentials = false)
		{
			// if special credentials session is prepared, use cryptic session
			// if special credentials session is different from current one, destroy cryptic session, user credentials will be used

			// will not reuse session in this case:
			// new session is a special session, but previous one contains another special login
			// new session is a special session, but previous was user session
			// new session is a user session, but previous one was a special session

			// will destroy session before creating new one in this cases. agains - user chose not to reuse session

			if (CrypticSession?.Token == null || CrypticSession.IsTimedOut
				|| ((useSpecialCredentials || !string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch))
				&& (!useSpecialCredentials || string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch) || CrypticSession.CurrentPcc != CurrentPCC)))
			{
				// A session is reused only when both the old and the new one use user credentials,
				// or both use special credentials with the same PCC. Any other mix is destroyed
				// here.
				await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
			}

			// Should prepare session
			if (!IsReady) return;

			// This is captured before creation so printers are designated again only on a freshly
			// created session; a reused one is left as is.
			var newSession = CrypticSession == null;
			CrypticSession ??= await CrypticSessionBase.CreateSessionAsync(context, this, useSpecialCredentials, CurrentPCC, ct).ConfigureAwait(false);

			// keep the current PCC
			if (CrypticSession != null && CrypticSession.CurrentPcc != CurrentPCC && !string.IsNullOrWhiteSpace(CurrentPCC))
			{
				if (!await CrypticSession.SwitchPCCAsync(context, CurrentPCC, ct).ConfigureAwait(false))
				{
					// The switch error is saved before the teardown and set again after it, so it
					// is what the caller sees.
					var lastError = LastAnalyzedError;
					var errorCommand = LastErrorCommand;
					await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
					SetLastCommandError(errorCommand, lastError);
					return;
				}
			}

			// Printers are designated again only for a new session.
			if (newSession) await ReDesignatePrintersAsync(context, ct).ConfigureAwait(false);
		}

		/// <inheritdoc />
		public void PrepareCrypticSession(DataContext context, bool useSpecialCredentials = false)
		{
			// if special credentials session is prepared, use cryptic session
			// if special credentials session is different from current one, destroy cryptic session, user credentials will be used

			// will not reuse session in this case:
			// new session is a special session, but previous one contains another special login
			// new session is a special session, but previous was user session
			// new session is a user session, but previous one was a special session

			// will destroy session before creating new one in this cases. agains - user chose not to reuse session

			if (CrypticSession?.Token == null || CrypticSession.IsTimedOut
				|| ((useSpecialCredentials || !string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch))
				&& (!useSpecialCredentials || string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch) || CrypticSession.CurrentPcc != CurrentPCC)))
				DestroyCrypticSession(context);

			// Should prepare session
			if (!IsReady)
				return;

			var newSession = CrypticSession == null;
			CrypticSession ??= CrypticSessionBase.CreateSession(context, this, useSpecialCredentials, CurrentPCC);

			// keep the current PCC
			if (CrypticSession != null && CrypticSession.CurrentPcc != CurrentPCC && !string.IsNullOrWhiteSpace(CurrentPCC))
				if (!CrypticSession.SwitchPCC(context, CurrentPCC, false))
				{
					var lastError = LastAnalyzedError;
					var errorCommand = LastErrorCommand;
					DestroyCrypticSession(context);
					SetLastCommandError(errorCommand, lastError);
					return;
				}

			// repeat instructions
			if (newSession) ReDesignatePrinters(context);
		}

		/// <inheritdoc />
		public async Task ReDesignatePrintersAsync(DataContext context, CancellationToken ct)
		{
			// resetting designations are public methods. No local variable usage
			// If called in stack, chech if private methods are used. If they are used, remove that.
			if (!string.IsNullOrWhiteSpace(_ticketPrinterCountryCode))
			{
				// The ticket printer is designated when a country code is stored, even if the
				// address is empty.
				await OnDesignateTicketPrinterAsync(context, _ticketPrinterCountryCode, _ticketPrinterAddress, ct).ConfigureAwait(false);
			}

			if (!string.IsNullOrWhiteSpace(_hardcopyPrinterAddress))
			{
				await OnDesignateHardcopyPrinterAsync(context, _hardcopyPrinterAddress, ct).ConfigureAwait(false);
			}

			if (!string.IsNullOrWhiteSpace(_invoiceItineraryPrinterAddress))
			{
				await OnDesignateInvoicePrinterAsync(context, _invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
			}
		}

		/// <inheritdoc />
		public void ReDesignatePrinters(DataContext context)
		{
			// resetting designations are public methods. No local variable usage
			// If called in stack, chech if private methods are used. If they are used, remove that.
			if (!string.IsNullOrWhiteSpace(_ticketPrinterCountryCode))
			{
				OnDesignateTicketPrinter(context, _ticketPrinterCountryCode, _ticketPrinterAddress);
			}

			if (!string.IsNullOrWhiteSpace(_hardcopyPrinterAddress))
			{
				OnDesignateHardcopyPrinter(context, _hardcopyPrinterAddress);
			}

			if (!string.IsNullOrWhiteSpace(_invoiceItineraryPrinterAddress))
			{
				OnDesignateInvoicePrinter(context, _invoiceItineraryPrinterAddress);
			}
		}

		private async Task PrepareUapiSessionAsync(DataContext context, CancellationToken ct)
		{
			// A session is opened only when UAPI sessions are enabled and the session is stateful;
			// callers check InUapiSession afterwards.
			if (!UseUapiSession || !IsStatefull)
				return;
			if (InUapiSession) return;

			if (String.IsNullOrEmpty(CurrentPCC))
				return; // PCC for new work authorization was not identified. It should never happens.

			var sessFunc = new BookingStartFunction(this);
			if (!await sessFunc.StartSessionAsync(context, ct).ConfigureAwait(false))
				return;

			if (CurrentPNR != null)
			{
				var loadFunc = new BookingDisplayFunction(this);
				Record = await loadFunc.LoadAsync(context, CurrentPNR, ct).ConfigureAwait(false);

				// If the record cannot be loaded, the booking session is ended so it is not left
				// open without a record.
				if (Record == null)
				{
					// cannot load UR, session should be closed
					var endFunc = new BookingEndFunction(this);
					await endFunc.IgnoreAsync(context, ct).ConfigureAwait(false);
				}
			}
		}

		private void PrepareUapiSession(DataContext context)
		{
			if (!UseUapiSession || !IsStatefull)
				return;
			if (InUapiSession) return;

			if (String.IsNullOrEmpty(CurrentPCC))
				return; // PCC for new work authorization was not identified. It should never happens.

			var sessFunc = new BookingStartFunction(this);
			if (!sessFunc.StartSession(context))
				return;

			if (CurrentPNR != null)
			{
				var loadFunc = new BookingDisplayFunction(this);
				Record = loadFunc.Load(context, CurrentPNR);

				if (Record == null)
				{
					// cannot load UR, session should be closed
					var endFunc = new BookingEndFunction(this);
					endFunc.Ignore(context);
				}
			}
		}

		/// <summary>
		/// Unlike PrepareUapiSession, this does not check UseUapiSession and always loads
		/// CurrentPNR.
		/// </summary>
		private void PreparUapiSession(DataContext context)
		{
			if (!IsStatefull)
				return;
			if (InUapiSession) return;

			if (String.IsNullOrEmpty(CurrentPCC))
				return; // PCC for new work authorization was not identified. It should never happens.

			// PNR is not opened. Open Universal Record.
			var sessFunc = new BookingStartFunction(this);
			if (!sessFunc.StartSession(context))
				return;

			var loadFunc = new BookingDisplayFunction(this);
			Record = loadFunc.Load(context, CurrentPNR);

			if (Record == null)
			{
				// cannot load UR, session should be closed
				var endFunc = new BookingEndFunction(this);
				endFunc.Ignore(context);
			}
		}

		/// <inheritdoc />
		protected override object OnGetBookByPNR(DataContext context, string pnr)
		{
			#region PRECONDITIONS
			// While a PCC switch is in progress, the existing response is returned without reading
			// again.
			if (PccSwitchingInProgress && BookReadResponse != null && Record != null)
				return BookReadResponse;

			// State is reset before reading, so a failed read leaves Record and BookReadResponse
			// null.
			LastRecord = Record;
			Record = null;
			BookReadResponse = null;
			PricingTicketingTimeLimit = null;
			PricingTicketingTimeLimitInfo = null;

			var pnrParts = pnr.Split('|');
			#endregion

			if (IsStatefull)
			{
				PreparUapiSession(context);
				// On the UAPI session path, neither BookReadResponse nor the cache is updated.
				if (InUapiSession)
				{
					// If UAPI session is enabled, use BookingDisplayFunction instead of UniversalRecordRetrieveFunction
					var l = new BookingDisplayFunction(this);
					Record = l.Load(context, pnrParts[0]);

					return Record;
				}
			}

			// The retrieve by UR locator is tried only when the second part is non-empty. A null
			// response or an exception falls through to the import.
			if (pnrParts.Length == 2 && !String.IsNullOrWhiteSpace(pnrParts[1]))
			{
				try
				{
					var l = new UniversalRecordRetrieveFunction(this);
					var response = l.Retrieve(context, pnrParts[1], pnrParts[0]);

					BookReadResponse = response;
					if (response != null) Record = response.UniversalRecord;

					SetCachedBookResponse(context, pnr, response?.UniversalRecord);
					if (response != null) return Record;
				}
				catch (Exception e)
				{
					_logger.Information(e, "Cannot retrieve reservation by URLocator PNR {URLocator}", pnrParts[1]);
				}
			}

			// Import by PNR is the last resort; its record is cached and returned even when null.
			var funcImp = new UniversalRecordImportFunction(this);
			var responseImp = funcImp.Import(context, pnrParts[0]);
			BookReadResponse = responseImp;

			SetCachedBookResponse(context, pnr, responseImp?.UniversalRecord);
			Record = responseImp?.UniversalRecord;

			return Record;
		}
	}
}
