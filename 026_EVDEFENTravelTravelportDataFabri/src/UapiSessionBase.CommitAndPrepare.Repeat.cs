/*
 * Commits pending booking changes to Travelport, rereads or reloads a booking into a GdsBooking,
 * and prepares the cryptic terminal session and the stateful UAPI session that these steps depend
 * on. Commit runs in a fixed order: the cryptic session is committed or ignored and then
 * destroyed, a stateful UAPI session is closed with BookingEnd, and only then are queued
 * Operations sent through UniversalRecordModifyFunction, with limited retries on known host
 * errors. Reads fill the shared Record and BookReadResponse fields and the cached book response,
 * which ProcessUniversalRecordAsync then maps onto the booking. Most entry points have matching
 * sync and async forms with the same step order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Schema;
using DesignPatterns;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
 
using EVDEFEN.Mail;
using webservices.travelport;
using EVDEFEN.Travel.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        #region GdsSessionOptimization
        /// <summary>
        /// Returns a GdsFunctionResult whose two flags separate "committed" (the step succeeded,
        /// including an ignore) from "really committed" (changes were actually written rather than
        /// dropped). Both start null so later steps can tell whether the cryptic stage ran at all.
        /// </summary>
        private async Task<GdsSession.GdsFunctionResult> InternalCommitAsync(DataContext context, CancellationToken ct)
        {
            // Without a locked PNR there is nothing to attach the changes to, so the commit fails
            // before touching any session.
            if (string.IsNullOrWhiteSpace(PNRLock))
                return new GdsSession.GdsFunctionResult("No locked PNR to commit changes");

            var errors = new List<string>();

            // Null means no cryptic session existed; false means that stage ran and failed or only
            // ignored changes.
            bool? committed = null;
            bool? reallyCommitted = null;

            if (CrypticSession != null)
            {
                // A dry run, or a cryptic session with no pending changes, is ignored instead of
                // committed, so it counts as committed but not really committed, and any masks
                // created in it are dropped.
                if (IsDryRun(context) || !CrypticSession.HasChanges)
                {
                    reallyCommitted = false;
                    committed = (await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false)).OK;
                    CreatedMasks?.Clear();
                }
                else
                {
                    reallyCommitted = committed = (await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false)).OK;
                }
                if (!committed.Value)
                {
                    errors.Add(LastCommandError);
                }
                // The cryptic session is torn down whether its commit succeeded or failed, so
                // later steps never reuse it.
                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            }

            // In a dry run the queued UAPI operations are logged and discarded without any
            // request. With no cryptic session, committed defaults to true and reallyCommitted to
            // false.
            if (IsDryRun(context))
            {
                _logger.Verbose("DryRun! Drop operations: {Operation}", string.Join("\r\n", Operations.Select(op => op.ToString())));
                Operations = new List<TravelportOperationBase>();
                return new GdsSession.GdsFunctionResult(true, committed.GetValueOrDefault(true), reallyCommitted.GetValueOrDefault(false), backendRequestSent: false, errors.ToArray(), null);
            }

            // Only a cryptic stage that ran and failed stops here; a null value, meaning no
            // cryptic session, continues to the UAPI steps.
            if (committed != null && !committed.Value)
            {
                _logger.Debug("Errors after cryptic session commit: {Errors}", string.Join("\r\n", errors));
                return new GdsSession.GdsFunctionResult(false, false, false, false, errors.ToArray(), null);
            }
            
            // A stateful UAPI session must be ended with BookingEnd before modify calls. The
            // returned record replaces Record, and a null record ends the commit with the last
            // command error.
            if (InUapiSession)
            {
                var func = new BookingEndFunction(this);
                if (IsDryRun(context))
                {
                    reallyCommitted = false;
                    Record = await func.IgnoreAsync(context, ct).ConfigureAwait(false);
                }
                else
                {
                    Record = await func.CommitAsync(context, ct).ConfigureAwait(false);
                }

                if (Record == null)
                {
                    errors.Add(LastCommandError);
                    return new GdsSession.GdsFunctionResult(false, false, false, false, errors.ToArray(), null);
                }
                committed = true;
            }

            // Allows at most five modify passes. The counter is decremented at the start of each
            // pass and a retry needs it above zero afterwards, so passes leave it at 4, 3, 2, 1
            // and the fifth pass (0) cannot schedule another.
            var maxRepeats = 5;
            bool needRepeat;
            do
            {
                maxRepeats--;
                needRepeat = false;

                // Reached on the first pass when nothing was queued, and also after a retry that
                // removed every operation. This counts as success, and reallyCommitted stays false
                // unless the cryptic commit really wrote.
                if (Operations == null || Operations.Count == 0)
                {
                    _logger.Verbose("Nothing to commit to Travelport. committed={Committed}; reallyCommitted={ReallyCommitted};", committed, reallyCommitted);
                    return new GdsSession.GdsFunctionResult(true, committed.GetValueOrDefault(true), reallyCommitted ?? false, false, errors.ToArray(), null);
                }

                // The modify call needs the Universal Record from the last read as its base;
                // without it the commit fails with a message that includes the last command error
                // when one exists.
                if (Record == null)
                {
                    errors.Add(LastCommandError != null
                        ? "There is no data available for Universal Record since the last read. Last GDS command error is \n" + LastCommandError
                        : "There is no data available for Universal Record since the last read. Probably the last reading of the PNR was unsuccessful.");
                    return new GdsSession.GdsFunctionResult(false, false, false, false, errors.ToArray(), null);
                }

                var func = new UniversalRecordModifyFunction(this);
                var answer = await func.ModifyAsync(context, Record, CurrentProviderPnr, Operations, ct).ConfigureAwait(false);
                // The rereading-and-modifying again path is taken only when the modify function
                // asks for it and every queued operation is a form-of-payment write or removal or
                // a remark. The fresh record replaces Record and the cache before the second
                // attempt.
                if (func.RereadUniversalRecord &&
                    Operations.All(op => op is WriteFopOperation || op is RemarkOperation || op is RemoveFopOperation))
                {
                    //Do reread universal record!
                    var reread = new UniversalRecordRetrieveFunction(this);
                    var response = await reread.RetrieveAsync(context, Record.LocatorCode, CurrentProviderPnr, ct).ConfigureAwait(false);
                    BookReadResponse = response;
                    if (response != null)
                    {
                        Record = response.UniversalRecord;
                        SetCachedBookResponse(context, CurrentProviderPnr, response.UniversalRecord);
                    }
                    answer = await func.ModifyAsync(context, Record, CurrentProviderPnr, Operations, ct).ConfigureAwait(false);
                }

                // The cache is updated with the answer's record, or with null when the modify
                // failed.
                SetCachedBookResponse(context, CurrentProviderPnr, answer?.UniversalRecord);

                // On success the busy marker for this PNR is deleted and the queue cleared. With
                // no cryptic session, reallyCommitted defaults to true here because the modify
                // itself wrote the changes.
                var ok = answer != null;
                if (ok)
                {
                    GdsBusyMarker.Delete(context, GDSType, CurrentProviderPnr);

                    Operations = new List<TravelportOperationBase>();

                    return new GdsSession.GdsFunctionResult(true, committed.GetValueOrDefault(true), reallyCommitted.GetValueOrDefault(true), false, errors.ToArray(), null);
                }

                // Retries are considered only when the host returned an answer and passes remain.
                // Each line of the last command error is scanned, and several lines can set flags
                // in the same pass.
                if (func.LastAnswer != null && maxRepeats > 0)
                {
                    var needDelay = 0;
                    var errLines = LastCommandError.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);

                    foreach (var errLine in errLines)
                    {
                        // A cancelled TR/S means the pricing removal can no longer apply, so every
                        // RemovePricingsOperation is dropped and the rest are retried.
                        if (errLine.IndexOf("TR/S CANCELLED", StringComparison.Ordinal) >= 0)
                        {
                            _logger.Debug("Remove 'RemovePricingsOperation' operation from the list");
                            Operations.RemoveAll(op => op is RemovePricingsOperation);
                            needRepeat = true;
                        }
                        else if (errLine.IndexOf("LOAD IN PROGRESS", StringComparison.Ordinal) >= 0)
                        {
                            _logger.Debug("Need to retry operation after delay");
                            // A load in progress on the host waits 7000 ms (seven seconds) before
                            // the retry.
                            needDelay = 7000;
                            needRepeat = true;
                        }
                        else if (errLine.IndexOf("REENTER", StringComparison.Ordinal) >= 0)
                        {
                            _logger.Debug("Need to retry operation");
                            needRepeat = true;
                        }
                    }

                    // Before retrying, the record from the failed answer becomes the new base and
                    // is processed into the first GdsBooking in the context. At least one booking
                    // must therefore be present, or the indexer throws.
                    if (needRepeat)
                    {
                        var book = context.GetObjects<GdsBooking>()[0];
                        Record = func.LastAnswer.UniversalRecord;
                        var processResult = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, func.LastAnswer.UniversalRecord, book, this, _logger, ct).ConfigureAwait(false);
                        if (needDelay > 0)
                            await Task.Delay(needDelay, ct).ConfigureAwait(false);
                    }
                    else
                        errors.Add(LastCommandError);
                }
                else
                {
                    errors.Add(LastCommandError);
                }
            } while (needRepeat);

            // Reached when retries ran out or the error was not retryable. The flags report what
            // the cryptic and BookingEnd stages achieved, each defaulting to false.
            return new GdsSession.GdsFunctionResult(false, committed.GetValueOrDefault(), reallyCommitted.GetValueOrDefault(), false, errors.ToArray(), null);
        }

        /// <summary>
        /// Reads the booking from the host and maps it into the given GdsBooking. A purged booking
        /// is refused unless the context forces a read, and the result carries the purge time.
        /// </summary>
        internal async Task<GdsSession.GdsFunctionResult> FillBookingAsync(DataContext context, GdsBooking book, bool useImport, CancellationToken ct)
        {
            if (book.IsPurged(context) && !context.IsForcedRead())
            {
                _logger.Debug("Booking {Pnr} is purged ({PurgeDate} UTC)", book.PNR, book.GetPurgeDate());
                var msg = $"Booking {book.PNR} is purged ({book.GetPurgeDate()?.ToSmartString()} UTC)";
                return new GdsSession.GdsFunctionResult(msg);
            }

            var pnr = book.PNR;
            var urId = book.TravelportId;

            // Pending cryptic changes are ignored before the read, so the fresh data is not mixed
            // with unsaved edits.
            if (CrypticSession != null)
            {
                await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                CreatedMasks?.Clear();
            }

            UniversalRecord response = null;
            try
            {
                // Without import the key is "PNR|URLocator", which OnGetBookByPNR splits to try a
                // retrieve by Universal Record locator first. With import only the PNR is passed
                // and the record is imported by it.
                response = await GetBookByPnrAsync(context, useImport ? pnr : pnr + "|" + urId, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
            }
            finally
            {
                // Runs even if the read throws. When the caller wants no session kept (NoReturn
                // set and GdsSessionRequired not set), session data is cleared and the AAA session
                // reference released.
                if ((context.BackendHints & DataContextBackendHint.NoReturn) == DataContextBackendHint.NoReturn &&
                    (context.BackendHints & DataContextBackendHint.GdsSessionRequired) != DataContextBackendHint.GdsSessionRequired)
                {
                    await ClearDataAsync(context).ConfigureAwait(false);
                    CallDataContext.GdsSessionAAA = null;
                }
            }

            if (response != null)
            {
                var fillResult = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, response, book, this, _logger, ct).ConfigureAwait(false);
                // Success requires both a record and a filled object. Any other outcome returns
                // the last command error, which may come from the read or from processing.
                if (fillResult.FilledObject != null)
                {
                    return new GdsSession.GdsFunctionResult(true);
                }
            }

            _logger.Debug("FillBookingAsync errors: {Error}", LastCommandError);
            return new GdsSession.GdsFunctionResult(LastCommandError);
        }

        /// <summary>
        /// Takes the record from an import or retrieve response; any other response type leaves it
        /// null. The cache is set before the null check, so a failed read also stores null for this
        /// PNR.
        /// </summary>
        public async Task<FillDataResult> ProcessRecordResponseAsync(DataContext context, BaseRsp1 response, GdsBooking book, CancellationToken ct)
        {
            UniversalRecord record = null;
            switch (response)
            {
                case UniversalRecordImportRsp import: record = import.UniversalRecord; break;
                case UniversalRecordRetrieveRsp retrieve: record = retrieve.UniversalRecord; break;
            }
            SetCachedBookResponse(context, book.PNR, record);
            if (record == null)
            {
                // A not-found error marks the booking purged as of now and records a Purged sync
                // state. Other failures record an Error sync state, falling back to "Cannot load
                // reservation" when no command error exists.
                if (LastAnalyzedError != null && LastAnalyzedError.ErrorResult.HasFlag(GdsSessionError.NotFound))
                {
                    book.SetPurgeDate(DateTime.UtcNow, true);
                    _logger.Debug("Mark booking {Pnr} as purged", book.PNR);
                    await book.SetSyncResultAsync(context, SyncStateEnum.Purged, LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
                    return new FillDataResult(FillDataResultStatusEnum.Purged, LastCommandError ?? "Cannot load reservation");
                }
                _logger.Debug("Cannot get universal record for booking {Pnr}", book.PNR);

                await book.SetSyncResultAsync(context, SyncStateEnum.Error, LastCommandError ?? "Cannot load reservation", ct).ConfigureAwait(false);
                return new FillDataResult(true, LastCommandError ?? "Cannot load reservation");
            }
            Record = record;

            var filled = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, record, book, this, _logger, ct).ConfigureAwait(false);
            return filled;
        }

        /// <summary>
        /// Sync form of OnIgnoreAndRereadAsync with the same step order. The queued operations are
        /// dropped and the current Record is moved to LastRecord, keeping its locator, before the
        /// session state is cleared.
        /// </summary>
        protected override GdsSession.GdsFunctionResult OnIgnoreAndReread(DataContext context, GdsBooking book)
        {
            Operations = new List<TravelportOperationBase>();
            var locatorCode = Record?.LocatorCode;
            LastRecord = Record;
            Record = null;
            BookReadResponse = null;
            if (CrypticSession != null)
            {
                var result = CrypticSession.Ignore(context);
                CreatedMasks?.Clear();
                // A reread by locator happens only when the cryptic ignore succeeded and a locator
                // was known. Otherwise, or if the reread or fill fails, the last command error is
                // returned.
                if (result.OK && locatorCode != null)
                {
                    // The AAA session is emptied and the cryptic session closed and disposed
                    // before retrieving, then AaaFilled records this PNR once a response arrives.
                    AaaEmpty(context);
                    CrypticSession?.Close(context);
                    CrypticSession?.Dispose();
                    CrypticSession = null;
                    var func = new UniversalRecordRetrieveFunction(this);
                    var response = func.Retrieve(context, locatorCode, book.PNR);
                    BookReadResponse = response;
                    if (response != null)
                    {
                        AaaFilled(context, book.PNR);
                        var fillResult = AsyncHelpers.RunSyncExclusive(() => ProcessRecordResponseAsync(context, response, book, CancellationToken.None));
                        if (fillResult.FilledObject != null)
                        {
                            return new GdsSession.GdsFunctionResult(true);
                        }
                    }
                }
                return new GdsSession.GdsFunctionResult(LastCommandError);
            }
            // In a stateful UAPI session the booking is reopened and processed, and only a Success
            // status counts as success.
            if (InUapiSession)
            {
                var record = ReopenUapiSession(context);
                var result = AsyncHelpers.RunSyncExclusive(() => UniversalRecordProcessor.ProcessUniversalRecordAsync(context, record, book, this, _logger, CancellationToken.None));
                return result.Status == FillDataResultStatusEnum.Success ? new GdsSession.GdsFunctionResult(true) : new GdsSession.GdsFunctionResult(LastCommandError);
            }
            // With no session of either kind, a full read through FillBookingAsync is done in
            // non-import mode.
            return AsyncHelpers.RunSyncExclusive(() => FillBookingAsync(context, book, false, CancellationToken.None));
        }

        /// <summary>
        /// Async form of OnIgnoreAndReread: drops queued operations, moves Record to LastRecord,
        /// then rereads through the cryptic, UAPI or plain path, choosing the first that applies.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Operations = new List<TravelportOperationBase>();
            var locatorCode = Record?.LocatorCode;
            LastRecord = Record;
            Record = null;
            BookReadResponse = null;
            if (CrypticSession != null)
            {
                var ignored = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                CreatedMasks?.Clear();
                if (ignored.OK && locatorCode != null)
                {
                    await AaaEmptyAsync(context).ConfigureAwait(false);
                    await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
                    var func = new UniversalRecordRetrieveFunction(this);
                    var response = await func.RetrieveAsync(context, locatorCode, book.PNR, ct).ConfigureAwait(false);
                    BookReadResponse = response;
                    if (response != null)
                    {
                        AaaFilled(context, book.PNR);
                        var fillResult = await ProcessRecordResponseAsync(context, response, book, ct).ConfigureAwait(false);
                        if (fillResult.FilledObject != null)
                        {
                            return new GdsSession.GdsFunctionResult(true);
                        }
                    }
                }
                return new GdsSession.GdsFunctionResult(LastCommandError);
            }
            if (InUapiSession)
            {
                var record = await ReopenUapiSessionAsync(context).ConfigureAwait(false);
                var result = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, record, book, this, _logger, ct).ConfigureAwait(false);
                return result.Status == FillDataResultStatusEnum.Success ? new GdsSession.GdsFunctionResult(true) : new GdsSession.GdsFunctionResult(LastCommandError);
            }
            return await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Keeps the cryptic session matched to the requested credentials and the current PCC. An
        /// existing session is destroyed when it has no token, has timed out, has a special target
        /// branch while normal credentials are wanted, or, with special credentials, lacks that
        /// branch or sits on another PCC.
        /// </summary>
        public async Task PrepareCrypticSessionAsync(DataContext context, CancellationToken ct, bool useSpecialCredentials = false)
        {
            if (CrypticSession?.Token == null || CrypticSession.IsTimedOut || 
                (!useSpecialCredentials && !string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch)) || 
                (useSpecialCredentials && (string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch) || CrypticSession.CurrentPcc != CurrentPCC)))
            {
                //Destroy old cryptic session. and create new
                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            }
            // When the session is not ready, no new cryptic session is created; any destroyed one
            // stays null.
            if (!IsReady)
                return;

            // Recorded before creation so printers are redesignated only for a newly created
            // session and not for a reused one.
            var newSession = CrypticSession == null;

            CrypticSession ??= await CrypticSessionBase.CreateSessionAsync(context, this, useSpecialCredentials, CurrentPCC, ct).ConfigureAwait(false);
            //Check if PCC changed - need to switch Work Point
            if (CrypticSession != null && CrypticSession.CurrentPcc != CurrentPCC && !string.IsNullOrWhiteSpace(CurrentPCC) && 
                !await CrypticSession.SwitchPCCAsync(context, CurrentPCC, ct, false).ConfigureAwait(false))
            {
                var error = LastAnalyzedError;
                var lastErrorCommand = LastErrorCommand;
                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
                SetLastCommandError(lastErrorCommand, error);
            }
            else if (newSession)
            {
                await ReDesignatePrintersAsync(context, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Sync form of PrepareCrypticSessionAsync with the same destroy, create, switch and
        /// redesignate rules.
        /// </summary>
        public void PrepareCrypticSession(DataContext context, bool useSpecialCredentials = false)
        {
            if (CrypticSession?.Token == null || CrypticSession.IsTimedOut ||
                (!useSpecialCredentials && !string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch)) ||
                (useSpecialCredentials && (string.IsNullOrWhiteSpace(CrypticSession.SpecialTargetBranch) || CrypticSession.CurrentPcc != CurrentPCC)))
            {
                //Destroy old cryptic session. and create new
                DestroyCrypticSession(context);
            }
            if (!IsReady)
                return;

            var newSession = CrypticSession == null;

            CrypticSession ??= CrypticSessionBase.CreateSession(context, this, useSpecialCredentials, CurrentPCC);
            //Check if PCC changed - need to switch Work Point
            if (CrypticSession != null && CrypticSession.CurrentPcc != CurrentPCC && !string.IsNullOrWhiteSpace(CurrentPCC) && !CrypticSession.SwitchPCC(context, CurrentPCC, false))
            {
                var error = LastAnalyzedError;
                var lastErrorCommand = LastErrorCommand;
                DestroyCrypticSession(context);
                SetLastCommandError(lastErrorCommand, error);
            }
            else if (newSession)
            {
                ReDesignatePrinters(context);
            }
        }

        /// <summary>
        /// Redesignates each configured printer on the new session. The ticket printer is keyed on
        /// its country code, so a printer address without a country code is not sent.
        /// </summary>
        public async Task ReDesignatePrintersAsync(DataContext context, CancellationToken ct)
        {
            if (!string.IsNullOrWhiteSpace(_ticketPrinterCountryCode))
            {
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

        public void ReDesignatePrinters(DataContext context)
        {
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

        /// <summary>
        /// Opens a stateful UAPI booking session only when UAPI sessions are enabled, the session
        /// is stateful, none is open and a PCC is set. A PNR set at that point is loaded into
        /// Record, and a failed load ends the session by ignoring it.
        /// </summary>
        async Task PrepareUapiSessionAsync(DataContext context, CancellationToken ct)
        {
            if (!UseUapiSession || !IsStatefull)
                return;

            if (InUapiSession)
            {
                return;
            }
            if (string.IsNullOrEmpty(CurrentPCC))
                return;

            var func = new BookingStartFunction(this);
            var res = await func.StartSessionAsync(context, ct).ConfigureAwait(false);
            if (!res)
                return;

            if (CurrentPNR != null)
            {
                var loadFunc = new BookingDisplayFunction(this);
                Record = await loadFunc.LoadAsync(context, CurrentPNR, ct).ConfigureAwait(false);
                if (Record == null)
                {
                    var endFunc = new BookingEndFunction(this);
                    await endFunc.IgnoreAsync(context, ct).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Sync form of PrepareUapiSessionAsync with the same guards and steps.
        /// </summary>
        void PrepareUapiSession(DataContext context)
        {
            if (!UseUapiSession || !IsStatefull)
                return;

            if (InUapiSession)
            {
                return;
            }
            if (string.IsNullOrEmpty(CurrentPCC))
                return;

            var func = new BookingStartFunction(this);
            var res = func.StartSession(context);
            if (!res)
                return;

            if (CurrentPNR != null)
            {
                var loadFunc = new BookingDisplayFunction(this);
                Record = loadFunc.Load(context, CurrentPNR);
                if (Record == null)
                {
                    var endFunc = new BookingEndFunction(this);
                    endFunc.Ignore(context);
                }
            }
        }

        /// <summary>
        /// Unlike PrepareUapiSession, this version checks only IsStatefull and not UseUapiSession,
        /// and loads CurrentPNR with no null check before the display call.
        /// </summary>
        private void PreparUapiSession(DataContext context)
        {
            if (!IsStatefull)
                return;

            if (InUapiSession)
            {
                return;
            }
            if (string.IsNullOrEmpty(CurrentPCC))
                return;

            var func = new BookingStartFunction(this);
            var res = func.StartSession(context);
            if (!res)
                return;

            var loadFunc = new BookingDisplayFunction(this);
            Record = loadFunc.Load(context, CurrentPNR);
            if (Record == null)
            {
                var endFunc = new BookingEndFunction(this);
                endFunc.Ignore(context);
            }
        }
        #endregion

        /// <summary>
        /// Returns the last read response unchanged while a PCC switch is in progress and a read
        /// already exists. Otherwise it clears the previous read state, keeping Record as
        /// LastRecord, before reading again.
        /// </summary>
        protected override object OnGetBookByPNR(DataContext context, string pnr)
        {
            if (PccSwitchingInProgress && BookReadResponse != null && Record != null)
                return BookReadResponse;
            LastRecord = Record;
            Record = null;
            BookReadResponse = null;
            PricingTicketingTimeLimit = null;
            PricingTicketingTimeLimitInfo = null;
            // The key is "PNR" or "PNR|URLocator"; par[0] is always the PNR.
            var par = pnr.Split('|');

            // In a stateful session the booking is displayed inside the UAPI session, and that
            // result is returned even when it is null, without trying retrieve or import.
            if (IsStatefull)
            {
                PreparUapiSession(context);

                if (InUapiSession)
                {
                    var func = new BookingDisplayFunction(this);
                    Record = func.Load(context, par[0]);
                    return Record;
                }
            }

            // With a non-empty Universal Record locator a retrieve is tried first. The cache key
            // is the full key string, locator included.
            if (par.Length == 2 && !string.IsNullOrWhiteSpace(par[1]))
            {
                try
                {
                    var func = new UniversalRecordRetrieveFunction(this);
                    var response = func.Retrieve(context, par[1], par[0]);
                    BookReadResponse = response;
                    if (response != null) Record = response.UniversalRecord;
                    SetCachedBookResponse(context, pnr, response?.UniversalRecord);
                    if (response != null) return Record;
                }
                catch (Exception e)
                {
                    // A retrieve exception is only logged; control falls through to import by PNR,
                    // as it does when the retrieve returns null.
                    _logger.Information(e, "Cannot retrieve reservation by URLocator PNR {URLocator}", par[1]);
                }
            }
            // Last route: import by PNR. Record, BookReadResponse and the cache all take the
            // import result, which may be null.
            var imp = new UniversalRecordImportFunction(this);
            var rsp = imp.Import(context, par[0]);
            BookReadResponse = rsp;
            SetCachedBookResponse(context, pnr, rsp?.UniversalRecord);
            Record = rsp?.UniversalRecord;
            return Record;
        }
    }
}
