/*
 * Runs a resumable workflow step that turns the first quotation of a booking, as stored in the
 * backoffice, into an invoice and then moves the booking's PNR between GDS queues.
 * OnDoCreateTaskAsync creates a MakeFlightSearchInvoiceTask carrying this action's queue and email
 * settings. OnDoTaskAsync later executes that task as a chain of phases: PrepareOrder, an optional
 * Invoicing phase, then removal from and placement into success queues or fail queues, and finally
 * Finish. Each phase change and each phase message is saved on the task instance, so a postponed
 * or restarted run resumes at the saved phase. The private fields carry data between
 * PrepareOrderAsync, InvoicingAsync and the reporting helpers within one execution.
 */
#nullable disable
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Transfer.FlightSearch.Email;
using EVDEFEN.Travel.Transfer.FlightSearch.History;
using EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;
using EVDEFEN.Travel.Transfer.FlightSearch.Tasks;
using EVDEFEN.Travel.Transfer.ObdeRo;
using EVDEFEN.TravelActions.DataFabric;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions
{
    /// <summary>
    /// Carries the queue, email and invoicing settings as public properties that are copied onto
    /// the created task. The private fields hold per-run working data, which OnDoTaskAsync and its
    /// helpers set and read in a fixed order.
    /// </summary>
    public class MakeFlightSearchInvoiceAction : TaskGdsActionBase
    {
        /// <summary>
        /// The main booking plus every other PNR linked to the same backoffice booking. It is
        /// filled in OnDoTaskAsync before any phase runs, and the PNR-restriction, email and
        /// ticket-count steps read it.
        /// </summary>
        private List<GdsBooking> _books;
        /// <summary>
        /// The text of the current phase's outcome. Helpers set it, SaveMessageAsync stores it into
        /// the task's per-phase message slot, and ErrorProcessingAsync reports it. Phases reset it
        /// to null before they start so that an older text is not saved again.
        /// </summary>
        private string _message;
        /// <summary>
        /// The task instance being executed. It is set at the start of OnDoTaskAsync, and every
        /// history record, email attachment and age check uses it.
        /// </summary>
        private TaskInstance _taskInstance;
        /// <summary>
        /// Backoffice tickets still to be attached to the order. Tickets that already appear on an
        /// invoice line are removed, so this list can be shorter than _allTickets.
        /// </summary>
        private List<TransferTicket> _tickets;

        /// <summary>
        /// The earliest-created invoice header of the booking, treated as the first quotation. It
        /// is reloaded by number after each step that can change it in the backoffice.
        /// </summary>
        private Invhead _invHead;
        /// <summary>
        /// The invoice number of the first quotation. It is kept separately so that _invHead can be
        /// reloaded and so that InvoicingAsync can request an invoice id for it.
        /// </summary>
        private int _quotationNo;
        private Invhead _newInvhead;
        /// <summary>
        /// A snapshot of every non-voided backoffice ticket taken before tickets already on invoice
        /// lines are removed. The count checks and the ticket-line check in InvoicingAsync compare
        /// against it.
        /// </summary>
        private TransferTicket[] _allTickets;
        /// <summary>
        /// The backoffice booking opened through the transfer session. It is disposed and cleared
        /// in the finally block of OnDoTaskAsync, so each execution opens it again.
        /// </summary>
        private TransferBook _transferBook;

        protected override string DefaultTitle => "Make FlightSearch Ticket invoice";

        public override bool HasProperties => true;

        /// <summary>
        /// User ids whose changes to the first quotation are accepted. When it is null, the
        /// change-user check in PrepareOrderAsync is skipped.
        /// </summary>
        public string[] AllowedUidsForChanges { get; set; }

        /// <summary>
        /// When true and every linked booking is ticketed, PrepareOrder moves on to the Invoicing
        /// phase. Otherwise it goes straight to DeleteFromQueue.
        /// </summary>
        public bool IssueInvoice { get; set; }
        public List<string> ProblemToEmails { get; set; }
        public List<string> SuccessToEmails { get; set; }
        /// <summary>
        /// Each queue operation needs both its PCC and its queue number. If either is blank, that
        /// phase is skipped and the workflow moves on to the next phase.
        /// </summary>
        public string SuccessDeleteQueuePcc { get; set; }
        public string SuccessDeleteQueueNumber { get; set; }
        public string SuccessDeleteCategoryId { get; set; }
        public string SuccessPlaceQueuePcc { get; set; }
        public string SuccessPlaceQueueNumber { get; set; }
        public string SuccessPlaceCategoryId { get; set; }
        public string FailDeleteQueuePcc { get; set; }
        public string FailDeleteQueueNumber { get; set; }
        public string FailDeleteCategoryId { get; set; }
        public string FailPlaceQueuePcc { get; set; }
        public string FailPlaceQueueNumber { get; set; }
        public string FailPlaceCategoryId { get; set; }

        /// <summary>
        /// Returns the allowed user ids plus the connector's own user, so that edits made by this
        /// process itself pass the check. For example, ["A","B"] with connector user "C" gives
        /// ["A","B","C"]. Union removes duplicates, so a connector user "A" gives ["A","B"]. If no
        /// list is configured, the result is null and not an array holding only the connector user.
        /// </summary>
        private string[] GetAllowedUidsForChanges(TransferSession transferSession)
        {
            if (AllowedUidsForChanges == null)
                return null;

            string[] l = transferSession?

                .Connector?.TravelstoreUser != null

                ? AllowedUidsForChanges.Union(new[] { transferSession.Connector.TravelstoreUser }).ToArray()
                : AllowedUidsForChanges;

            return l;
        }

        /// <summary>
        /// Creates the task that OnDoTaskAsync will later execute. The booking, the current PCC and
        /// every queue and email setting are copied onto it, so the task keeps the configuration
        /// that held when it was created.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result,
            GdsBooking book, Travel.DataFabric.Gds.GdsSession session, DataContext context, CancellationToken ct)
        {
            // The business context is pushed before the try block and popped in the finally block,
            // so it is removed on success and on failure alike.
            context.PushBusinessContext($@"Create Making FlightSearch invoice TASK. Instance type=""{result.WorkItem.GetType().Name}""; InstranceId=""{result.WorkItem.Id}""");

            try
            {
                TaskInstance task = await new MakeFlightSearchInvoiceTask(book, session.CurrentPCC, false)
                {
                    IssueInvoice = IssueInvoice,
                    ProblemToEmails = ProblemToEmails,
                    SuccessToEmails = SuccessToEmails,
                    SuccessDeleteQueuePcc = SuccessDeleteQueuePcc,
                    SuccessDeleteQueueNumber = SuccessDeleteQueueNumber,
                    SuccessDeleteCategoryId = SuccessDeleteCategoryId,
                    SuccessPlaceQueuePcc = SuccessPlaceQueuePcc,
                    SuccessPlaceQueueNumber = SuccessPlaceQueueNumber,
                    SuccessPlaceCategoryId = SuccessPlaceCategoryId,
                    FailDeleteQueuePcc = FailDeleteQueuePcc,
                    FailDeleteQueueNumber = FailDeleteQueueNumber,
                    FailDeleteCategoryId = FailDeleteCategoryId,
                    FailPlaceQueuePcc = FailPlaceQueuePcc,
                    FailPlaceQueueNumber = FailPlaceQueueNumber,
                    FailPlaceCategoryId = FailPlaceCategoryId
                }.SendAsync(context, ct, result.WorkItem).ConfigureAwait(false);
                // History is recorded only after SendAsync has returned the created task, because
                // the record references task.Id.
                await HistoryItemMakeFlightSearchInvoiceTask.RecordAsync(context, session, task.Id, ct);
                return ActionStateEnum.ReturnSuccess;
            }
            catch (Exception err)
            {
                Log.ForContext<MakeFlightSearchInvoiceAction>().Error(err, "OnDoCreateTaskAsync");
            }
            finally
            {
                context.PopBusinessContext();
            }

            // This line is reached only when creating or recording the task threw. The exception
            // is logged rather than passed on to the caller.
            return ActionStateEnum.ReturnFail;
        }

        /// <summary>
        /// Runs the same phase processing as OnDoTaskAsync, so callers can invoke it directly with
        /// their own arguments.
        /// </summary>
        public Task<ActionStateEnum> Test(ActionResultAnswer result,
            GdsBooking book, Travel.DataFabric.Gds.GdsSession session, DataContext context, CancellationToken ct)
        {
            return OnDoTaskAsync(result, book, session, context, ct);
        }

        /// <summary>
        /// Drives the phase state machine. Each phase block checks the phase currently saved on the
        /// task, so a single run can fall through several phases in sequence. A phase either
        /// advances the saved phase or leaves the method through the postpone, error or fail
        /// helpers. ReturnRestart saves a five-minute retry in the current phase, ReturnFail marks
        /// the instance as failed, and ReturnCancel in the order phases diverts to the fail-queue
        /// phases.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result,
            GdsBooking book, Travel.DataFabric.Gds.GdsSession session, DataContext context, CancellationToken ct)
        {
            // The work item must be a TaskInstance whose ProcessTask is a
            // MakeFlightSearchInvoiceTask, as created by OnDoCreateTaskAsync. Any other type
            // throws an InvalidCastException here.
            _taskInstance = (TaskInstance)result.WorkItem;
            MakeFlightSearchInvoiceTask task = (MakeFlightSearchInvoiceTask)_taskInstance.ProcessTask;

            context.PushBusinessContext($"Execute MakeFlightSearchInvoice task. Instance type=\"{_taskInstance.GetType().Name}\"; InstanceId=\"{_taskInstance.Id}\"; TaskPhase={task.TaskPhase}");
            Log.ForContext<MakeFlightSearchInvoiceAction>().Debug(
                "Execute MakeFlightSearchInvoice task. Instance type=\"{InstanceType}\"; InstanceId=\"{InstanceId}\"; TaskPhase={TaskPhase}", _taskInstance.GetType().Name, _taskInstance.Id, task.TaskPhase);

            // The caller's cache and backend hints are saved here and restored in the outer
            // finally block, so the short-cache, direct-select settings apply only during this
            // execution.
            CacheUseHint contextCacheUse = context.CacheUse;
            BackendHintEnum contextBackendHints = context.BackendHints;
            try
            {
                context.CacheUse = CacheUseHint.ShortCache | CacheUseHint.CollectionsCache;
                context.BackendHints = BackendHintEnum.SelectDirect | BackendHintEnum.Uncommitted | BackendHintEnum.FastSelectThreaded;

                // When the task has a parent work item, history for this run is grouped under a
                // history session tied to that parent. Without a parent, no history session is
                // set.
                WorkItem parentWorkItem = await TaskActionBase.GetParentWorkItemAsync(context,
                    _taskInstance, CancellationToken.None).ConfigureAwait(false);
                if (parentWorkItem != null)
                    context.SetHistorySession(HistorySession.CreateHistorySession(context,
                        parentWorkItem, task.GetType(), _taskInstance.Id,
                        Title, context.LastGdsSessionDescriptor, true));

                // The transfer session is disposed when the using block ends. The inner finally
                // block disposes the backoffice booking opened through it before that happens.
                using (TransferSession transferSession = new TransferSession(BackofficeAppConnector.Default as TransferConnector))
                {
                    try
                    {
                        // Starts as true only when a previous run already reached Finish with no
                        // stored messages. Later it is set to true only on the success-queue path,
                        // so reaching Finish through the fail queues reports a failure.
                        bool isSuccess = task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.Finish && task.Messages.All(x => x == null);

                        // Seeds the list with the main booking, so that _books is never empty and
                        // its first element is always the booking being processed.
                        _books = [book];

                        // Only bookings whose backoffice id belongs to the connector named
                        // "Transfer" (compared case-insensitively) can be invoiced. Any other
                        // booking is reported as an error before any phase runs.
                        BackofficeIdentificator backofficeBookingId = book.BackofficeId;
                        if (backofficeBookingId == null ||
                            !string.Equals(backofficeBookingId.ConnectorName, "Transfer",
                                StringComparison.OrdinalIgnoreCase))
                        {
                            _message = "No correct backoffice booking id (" + (backofficeBookingId == null ? "No backofficeBookingId" : backofficeBookingId.ToString()) +
                                       ")";
                            return await ErrorProcessingAsync(context, task, book, result);
                        }

                        // Loads every other PNR recorded under the same backoffice booking. The
                        // main PNR is skipped, and each linked PNR must be synchronized before any
                        // phase runs.
                        string[] pnrs = TransferBook.GetBookPnrs(context, backofficeBookingId.Id);
                        foreach (string pnr in pnrs)
                        {
                            if (pnr == book.PNR)
                            {
                                continue;
                            }
                            // Builds the object id of the linked booking using the main booking's
                            // GDS type. The linked PNR is assumed to be on the same GDS.
                            string objectId = GdsBooking.EncodeId(pnr, default(DateTime?), book.GdsType, null);
                            GdsBooking secondaryBook = ObjectFabric.GetObject<GdsBooking>(objectId, context, false);
                            // An unsynchronized linked booking stops the run. If the last fill
                            // failed with a PostponeNeededException, the instance is postponed.
                            // Otherwise it is marked as failed.
                            if (secondaryBook.SyncState != SyncStateEnum.Synchronized)
                            {
                                var msg = $"Cannot read linked PNR {pnr}.\n{secondaryBook.LastSyncError}";
                                HistoryEvent historyItem = await HistoryItemMakeInvoiceError.RecordAsync(context, _taskInstance, msg);
                                result.ErrorInfo = msg;

                                Exception lastFillResultException = context.LastFillResult?.Exception;
                                if (lastFillResultException is PostponeNeededException postponeNeededException)
                                {
                                    await _taskInstance.PostponeAsync(context, historyItem, postponeNeededException).ConfigureAwait(false);
                                }
                                else
                                    await _taskInstance.ErrorAsync(context, DefaultTitle, historyItem).ConfigureAwait(false);
                                // A problem email is sent only when the instance actually ended up
                                // in the Failed state, so a postponed instance does not notify
                                // anyone yet.
                                if (_taskInstance.State == WorkItemStateEnum.Failed)
                                    _taskInstance.AttachEmail(context,
                                        MakeInvoiceProblemEmail.Send(context, _books ?? new List<GdsBooking> { book },
                                            _tickets?.Select(x => x.DisplayTicketNo), msg.Replace("\n", "<br />"), ProblemToEmails));

                                return ActionStateEnum.ReturnFail;
                            }

                            _books.Add(secondaryBook);
                        }

                        // Loging to PCC
                        string operationalPcc = null;
                        // A PCC set on the parent scheme instance takes precedence. Otherwise the
                        // first configured queue PCC is used, checked in the order success place,
                        // fail place, success delete, fail delete.
                        if (parentWorkItem is SchemeInstance schemeInstance && schemeInstance.OperationalPcc != null)
                        {
                            operationalPcc = schemeInstance.OperationalPcc;
                        }

                        operationalPcc ??= SuccessPlaceQueuePcc ?? FailPlaceQueuePcc ?? SuccessDeleteQueuePcc ??
                            FailDeleteQueuePcc;
                        if (operationalPcc != null)
                        {
                            // Registers the operational PCC as a restriction for the session's GDS
                            // type and for every loaded booking, then switches the GDS session to
                            // it, so later queue commands run in that PCC.
                            context.SetGdsRestriction(session.GDSType, operationalPcc, true, true);
                            foreach (GdsBooking booking in _books)
                            {
                                context.SetGdsRestriction(booking.Id, booking.GdsType, operationalPcc, false, true);
                            }

                            await session.SwitchPccAsync(context, operationalPcc, ct);
                        }

                        // A fresh task begins by clearing the message and saving the PrepareOrder
                        // phase. The block below therefore runs in this same execution.
                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.NotStarted)
                        {
                            _message = null;
                            await SetTaskPhaseAsync(context, task, _taskInstance,
                                MakeFlightSearchInvoiceTask.TaskPhaseEnum.PrepareOrder, ct);
                        }



                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.PrepareOrder)
                        {
                            await HistoryItemMakeInvoicePhaseEnter.RecordAsync(context, _taskInstance, task.TaskPhase);

                            // PrepareOrderAsync may leave a message even when it succeeds, for
                            // example when the quotation is already invoiced. That text is saved
                            // in the PrepareOrder slot and becomes part of later failure reports.
                            ActionStateEnum state = await PrepareOrderAsync(context, book, transferSession, ct);
                            await SaveMessageAsync(context, task, _taskInstance, MakeFlightSearchInvoiceTask.TaskPhaseEnum.PrepareOrder, ct);
                            if (state == ActionStateEnum.ReturnSuccess)
                            {
                                await HistoryItemMakeInvoiceSuccessful.RecordAsync(context, _taskInstance,
                                    $"Invoice prepared. \nOriginal Order\t\t {_quotationNo}, User {transferSession.Connector.TravelstoreUser}");

                                // Invoicing is reached only when IssueInvoice is set and every
                                // linked booking has a ticketed date. A booking with Ticketed null
                                // sends the workflow straight to the queue phases.
                                if (IssueInvoice && (_books?.All(x => x.Ticketed.HasValue) ?? false))
                                    await SetTaskPhaseAsync(context, task, _taskInstance,
                                        MakeFlightSearchInvoiceTask.TaskPhaseEnum.Invoicing, ct);
                                else
                                {
                                    await SetTaskPhaseAsync(context, task, _taskInstance,
                                        MakeFlightSearchInvoiceTask.TaskPhaseEnum.DeleteFromQueue, ct);
                                }
                            }
                            else if (state == ActionStateEnum.ReturnCancel)
                            {
                                // A cancel message is written to history before the workflow moves
                                // on to the fail-queue phases. It is then cleared so that the
                                // fail-queue phases start with an empty message.
                                if (_message != null)
                                {
                                    await HistoryItemMakeInvoiceError.RecordAsync(context, _taskInstance, _message);
                                    _message = null;
                                }

                                await SetTaskPhaseAsync(context, task, _taskInstance,
                                    MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailDeleteQueue, ct);
                            }
                            else
                            {
                                // Only ReturnRestart, ReturnFail and other results reach this
                                // branch. Any result other than the first two is handled as a
                                // failure with an email, and the run stops with ReturnBreak.
                                if (state == ActionStateEnum.ReturnRestart)
                                {
                                    return await PostponeProcessingAsync(context, task, result);
                                }

                                if (state == ActionStateEnum.ReturnFail)
                                {
                                    return await ErrorProcessingAsync(context, task, book, result);
                                }

                                await FailProcessingAsync(context, task, book, true, ct);
                                return ActionStateEnum.ReturnBreak;
                            }
                        }

                        // Invoicing follows the same outcome mapping as PrepareOrder: success
                        // leads to the success queues and cancel leads to the fail queues.
                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.Invoicing)
                        {
                            await HistoryItemMakeInvoicePhaseEnter.RecordAsync(context, _taskInstance, task.TaskPhase);

                            ActionStateEnum state = await InvoicingAsync(context, book, transferSession);
                            await SaveMessageAsync(context, task, _taskInstance, MakeFlightSearchInvoiceTask.TaskPhaseEnum.PrepareOrder, ct);
                            if (state == ActionStateEnum.ReturnSuccess)
                            {
                                await SetTaskPhaseAsync(context, task, _taskInstance,
                                    MakeFlightSearchInvoiceTask.TaskPhaseEnum.DeleteFromQueue, ct);
                            }
                            else if (state == ActionStateEnum.ReturnCancel)
                            {
                                if (_message != null)
                                {
                                    await HistoryItemMakeInvoiceError.RecordAsync(context, _taskInstance, _message);
                                    _message = null;
                                }
                                await SetTaskPhaseAsync(context, task, _taskInstance,
                                    MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailDeleteQueue, ct);
                            }
                            else
                            {
                                if (state == ActionStateEnum.ReturnRestart)
                                {
                                    return await PostponeProcessingAsync(context, task, result);
                                }

                                if (state == ActionStateEnum.ReturnFail)
                                {
                                    return await ErrorProcessingAsync(context, task, book, result);
                                }

                                await FailProcessingAsync(context, task, book, true, ct);
                                return ActionStateEnum.ReturnBreak;
                            }
                        }

                        // Runs the success-path queue removal. When no removal queue is
                        // configured, the phase is skipped and the workflow moves straight on to
                        // PlaceToQueue.
                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.DeleteFromQueue)
                        {
                            _message = null;
                            if (string.IsNullOrWhiteSpace(SuccessDeleteQueuePcc) || string.IsNullOrWhiteSpace(SuccessDeleteQueueNumber))
                                await SetTaskPhaseAsync(context, task, _taskInstance,
                                    MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToQueue, ct);
                            else
                            {
                                await HistoryItemMakeInvoicePhaseEnter.RecordAsync(context, _taskInstance, task.TaskPhase);

                                ActionStateEnum state = await RemoveFromQueueAsync(context, session, book, true, ct);
                                await SaveMessageAsync(context, task, _taskInstance, MakeFlightSearchInvoiceTask.TaskPhaseEnum.DeleteFromQueue, ct);
                                if (state == ActionStateEnum.ReturnSuccess)
                                {
                                    await SetTaskPhaseAsync(context, task, _taskInstance,
                                        MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToQueue, ct);
                                }
                                else
                                {
                                    if (state == ActionStateEnum.ReturnRestart)
                                    {
                                        return await PostponeProcessingAsync(context, task, result);
                                    }

                                    if (state == ActionStateEnum.ReturnFail)
                                    {
                                        return await ErrorProcessingAsync(context, task, book, result);
                                    }

                                    await FailProcessingAsync(context, task, book, true, ct);
                                    return ActionStateEnum.ReturnBreak;
                                }
                            }
                        }

                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToQueue)
                        {
                            _message = null;
                            // When no success placement queue is configured, the phase is skipped
                            // and the run still counts as successful, because the workflow only
                            // reaches this phase after the order phases succeeded.
                            if (string.IsNullOrWhiteSpace(SuccessPlaceQueuePcc) || string.IsNullOrWhiteSpace(SuccessPlaceQueueNumber))
                            {
                                await SetTaskPhaseAsync(context, task, _taskInstance, MakeFlightSearchInvoiceTask.TaskPhaseEnum.Finish, ct);
                                isSuccess = true;
                            }
                            else
                            {
                                await HistoryItemMakeInvoicePhaseEnter.RecordAsync(context, _taskInstance, task.TaskPhase);

                                ActionStateEnum state = await PlaceToQueuesAsync(context, session, book, true, ct);
                                await SaveMessageAsync(context, task, _taskInstance, MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToQueue, ct);
                                if (state == ActionStateEnum.ReturnSuccess)
                                {
                                    isSuccess = true;
                                    await SetTaskPhaseAsync(context, task, _taskInstance,
                                        MakeFlightSearchInvoiceTask.TaskPhaseEnum.Finish, ct);
                                }
                                else
                                {
                                    if (state == ActionStateEnum.ReturnRestart)
                                    {
                                        return await PostponeProcessingAsync(context, task, result);
                                    }

                                    if (state == ActionStateEnum.ReturnFail)
                                    {
                                        return await ErrorProcessingAsync(context, task, book, result);
                                    }

                                    await FailProcessingAsync(context, task, book, true, ct);
                                    return ActionStateEnum.ReturnBreak;
                                }
                            }
                        }

                        // The fail path mirrors the success path using the Fail* settings: removal
                        // first, then placement. isSuccess is not set on this path, so Finish
                        // reports a failure.
                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailDeleteQueue)
                        {
                            _message = null;
                            if (string.IsNullOrWhiteSpace(FailDeleteQueuePcc) || string.IsNullOrWhiteSpace(FailDeleteQueueNumber))
                                await SetTaskPhaseAsync(context, task, _taskInstance,
                                    MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailQueue, ct);
                            else
                            {
                                await HistoryItemMakeInvoicePhaseEnter.RecordAsync(context, _taskInstance, task.TaskPhase);

                                ActionStateEnum state = await RemoveFromQueueAsync(context, session, book, false, ct);
                                await SaveMessageAsync(context, task, _taskInstance, MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailDeleteQueue, ct);
                                if (state == ActionStateEnum.ReturnSuccess)
                                {
                                    await SetTaskPhaseAsync(context, task, _taskInstance,
                                        MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailQueue, ct);
                                }
                                else
                                {
                                    if (state == ActionStateEnum.ReturnRestart)
                                    {
                                        return await PostponeProcessingAsync(context, task, result);
                                    }

                                    if (state == ActionStateEnum.ReturnFail)
                                    {
                                        return await ErrorProcessingAsync(context, task, book, result);
                                    }

                                    await FailProcessingAsync(context, task, book, true, ct);
                                    return ActionStateEnum.ReturnBreak;
                                }
                            }
                        }

                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailQueue)
                        {
                            _message = null;
                            if (string.IsNullOrWhiteSpace(FailPlaceQueuePcc) || string.IsNullOrWhiteSpace(FailPlaceQueueNumber))
                                await SetTaskPhaseAsync(context, task, _taskInstance,
                                    MakeFlightSearchInvoiceTask.TaskPhaseEnum.Finish, ct);
                            else
                            {
                                await HistoryItemMakeInvoicePhaseEnter.RecordAsync(context, _taskInstance, task.TaskPhase);

                                ActionStateEnum state = await PlaceToQueuesAsync(context, session, book, false, ct);
                                await SaveMessageAsync(context, task, _taskInstance, MakeFlightSearchInvoiceTask.TaskPhaseEnum.PlaceToFailQueue, ct);
                                if (state == ActionStateEnum.ReturnSuccess)
                                {
                                    await SetTaskPhaseAsync(context, task, _taskInstance,
                                        MakeFlightSearchInvoiceTask.TaskPhaseEnum.Finish, ct);
                                }
                                else
                                {
                                    if (state == ActionStateEnum.ReturnRestart)
                                    {
                                        return await PostponeProcessingAsync(context, task, result);
                                    }

                                    if (state == ActionStateEnum.ReturnFail)
                                    {
                                        return await ErrorProcessingAsync(context, task, book, result);
                                    }

                                    await FailProcessingAsync(context, task, book, true, ct);
                                    return ActionStateEnum.ReturnBreak;
                                }
                            }
                        }

                        // Finish sends the success email or the failure report, records the phase,
                        // and returns success whichever path led here, so the workflow treats the
                        // task as complete.
                        if (task.TaskPhase == MakeFlightSearchInvoiceTask.TaskPhaseEnum.Finish)
                        {
                            if (isSuccess)
                            {
                                SuccessProcessing(context, book);
                            }
                            else
                            {
                                await FailProcessingAsync(context, task, book, true, ct);
                            }

                            await HistoryItemMakeInvoicePhaseEnter.RecordAsync(context, _taskInstance, task.TaskPhase, Title);
                            return ActionStateEnum.ReturnSuccess;
                        }
                    }
                    finally
                    {
                        // Disposing and nulling the backoffice booking after every run forces the
                        // next run to reopen it through a new transfer session.
                        _transferBook?.Dispose();
                        _transferBook = null;
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // A cancelled run is not treated as a failure. It schedules another run five
                // seconds later and reports success, and the saved phase lets the next run resume.
                Log.ForContext<MakeFlightSearchInvoiceAction>().Debug($"MakeFlightSearchInvoiceAction.OnDoTaskAsync OperationCanceledException");
                ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddSeconds(5);
                return ActionStateEnum.ReturnSuccess;
            }
            finally
            {
                // Pops the context pushed at the start of OnDoTaskAsync, then restores the hints
                // captured before the try block. Both happen on every exit path, including early
                // returns.
                context.PopBusinessContext();

                context.CacheUse = contextCacheUse;
                context.BackendHints = contextBackendHints;
            }

            // Reached when the saved phase matches none of the blocks above. The run then ends
            // with success and changes nothing.
            return ActionStateEnum.ReturnSuccess;
        }

        /// <summary>
        /// Stores the current message in the task's message array at the index of the given phase,
        /// then saves the instance. A null message clears that phase's slot, which matters for the
        /// all-null check that decides isSuccess.
        /// </summary>
        private async Task SaveMessageAsync(DataContext context, MakeFlightSearchInvoiceTask task, TaskInstance taskInstance, int taskPhase, CancellationToken ct)
        {
            task.Messages[(int)taskPhase] = _message;
            taskInstance.ProcessTask = task;
            await taskInstance.SaveWithoutChildrenAsync(context, ct);
        }

        /// <summary>
        /// Places the main PNR into the success or fail placement queue, chosen by the success
        /// argument. An unconfigured queue counts as success. If a different PNR is loaded in the
        /// GDS session, it is flushed and the booking's PNR is loaded first, and a failure at
        /// either step returns ReturnFail with the GDS error.
        /// </summary>
        private async Task<ActionStateEnum> PlaceToQueuesAsync(DataContext context, Travel.DataFabric.Gds.GdsSession session, GdsBooking book, bool success, CancellationToken ct)
        {
            string qPcc = success ? SuccessPlaceQueuePcc : FailPlaceQueuePcc;
            string qNumber = success ? SuccessPlaceQueueNumber : FailPlaceQueueNumber;
            string qCat = success ? SuccessPlaceCategoryId : FailPlaceCategoryId;
            if (string.IsNullOrWhiteSpace(qPcc) || string.IsNullOrWhiteSpace(qNumber))
                return ActionStateEnum.ReturnSuccess;

            // Adds the "IgnoreBusyMarker" token with false to the context before issuing any GDS
            // commands.
            context.AddToken("IgnoreBusyMarker", false);
            string currentPnr = session.CurrentPNR;
            if (currentPnr != book.PNR)
            {
                if (!await session.IgnoreAndFlushAaaAsync(context, ct))
                {
                    _message = "Cannot flush " + session.CurrentPNR + " from GDS session.\n" + session.LastCommandError;
                    return ActionStateEnum.ReturnFail;
                }

                var answer = await session.LoadPnrIntoAaaAsync(context, book.PNR, ct);
                if (!answer)
                {
                    _message = "Cannot load " + book.PNR + " to GDS session.\n" + session.LastCommandError;
                    return ActionStateEnum.ReturnFail;
                }
            }

            // The queue placement runs with manual office-id source and without option elements,
            // delay or a dry run. Only its success is reported as success, and any other state is
            // passed back to the phase logic unchanged.
            var r = await GdsPlaceToQueueAction.PlaceToQueuesAsync(context, _taskInstance, book, session, qPcc, qNumber, qCat, null, queuePlaceDelay: null, useOptionElements: false, dryRun: false, officeIdSource: OfficeIdSourceEnum.Manual, ct: ct);
            if (r != ActionStateEnum.ReturnSuccess) return r;
            return ActionStateEnum.ReturnSuccess;
        }

        /// <summary>
        /// Removes the PNR from the success or fail removal queue, chosen by the success argument,
        /// with the same configuration check and PNR loading as PlaceToQueuesAsync.
        /// </summary>
        private async Task<ActionStateEnum> RemoveFromQueueAsync(DataContext context, Travel.DataFabric.Gds.GdsSession session, GdsBooking book, bool success, CancellationToken ct)
        {
            string qPcc = success ? SuccessDeleteQueuePcc : FailDeleteQueuePcc;
            string qNumber = success ? SuccessDeleteQueueNumber : FailDeleteQueueNumber;
            string qCat = success ? SuccessDeleteCategoryId : FailDeleteCategoryId;

            if (string.IsNullOrWhiteSpace(qPcc) || string.IsNullOrWhiteSpace(qNumber))
                return ActionStateEnum.ReturnSuccess;

            context.AddToken("IgnoreBusyMarker", false);
            string currentPnr = session.CurrentPNR;
            if (currentPnr != book.PNR)
            {
                if (!await session.IgnoreAndFlushAaaAsync(context, ct))
                {
                    _message = "Cannot flush " + session.CurrentPNR + " from GDS session.\n" + session.LastCommandError;
                    return ActionStateEnum.ReturnFail;
                }

                var answer = await session.LoadPnrIntoAaaAsync(context, book.PNR, ct);
                if (!answer)
                {
                    _message = "Cannot load " + book.PNR + " to GDS session.\n" + session.LastCommandError;
                    return ActionStateEnum.ReturnFail;
                }
            }

            var r = await GdsRemoveFromQueueAction.RemoveFromQueuesAsync(context, session, book, qPcc, qNumber, qCat, null, false, false, false, false, default, ct);
            // A ReturnCancel from the removal is treated as success, so the workflow continues to
            // the placement phase. Only other non-success states are passed back.
            if (r != ActionStateEnum.ReturnSuccess && r != ActionStateEnum.ReturnCancel) return r;
            return ActionStateEnum.ReturnSuccess;
        }

        /// <summary>
        /// Records the current message as an error, copies it into ErrorInfo, marks the instance as
        /// errored, and writes a failure summary without an email. It returns ReturnFail, which the
        /// phase loop passes straight to the caller.
        /// </summary>
        private async Task<ActionStateEnum> ErrorProcessingAsync(DataContext context, MakeFlightSearchInvoiceTask task, GdsBooking book, ActionResultAnswer result)
        {
            HistoryEvent historyItem = await HistoryItemMakeInvoiceError.RecordAsync(context, _taskInstance, _message);
            result.ErrorInfo = _message;
            await _taskInstance.ErrorAsync(context, DefaultTitle, historyItem).ConfigureAwait(false);
            await FailProcessingAsync(context, task, book, false, CancellationToken.None);
            return ActionStateEnum.ReturnFail;
        }

        /// <summary>
        /// Leaves the phase unchanged and asks for another run five minutes later. The method
        /// returns ReturnSuccess so that the scheduler keeps the task alive, and the history entry
        /// joins every non-null phase message, one per line.
        /// </summary>
        private async Task<ActionStateEnum> PostponeProcessingAsync(DataContext context, MakeFlightSearchInvoiceTask task, ActionResultAnswer result)
        {
            string msg = string.Join("\n", task.Messages.Where(x => x != null));
            await HistoryItemMakeInvoiceError.RecordAsync(context, _taskInstance, msg);
            ((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(5);
            return ActionStateEnum.ReturnSuccess;
        }

        /// <summary>
        /// Builds a failure text from the joined phase messages and the first quotation's invoice
        /// number, if one was loaded. The history entry uses a plain-text rendering of the
        /// messages. The email, sent only when sendEmail is true, uses the same messages with line
        /// breaks turned into HTML breaks.
        /// </summary>
        private async Task FailProcessingAsync(DataContext context, MakeFlightSearchInvoiceTask task, GdsBooking book, bool sendEmail, CancellationToken ct)
        {
            string msg = string.Join("\n", task.Messages.Where(x => x != null));
            string text = string.IsNullOrEmpty(msg)
                ? $"Unable to issue invoice for order {_invHead?.Invoiceno}"
                : $"Unable to issue invoice for order {_invHead?.Invoiceno} due to following reason:\n {await HtmlPartTemplate.GetPlainAsync(context, msg, ct)}";
            await HistoryItemMakeInvoiceError.RecordAsync(context, _taskInstance, text);
            if (sendEmail)
            {
                _taskInstance.AttachEmail(context,
                    MakeInvoiceProblemEmail.Send(context, _books ?? new List<GdsBooking> { book },
                        _tickets?.Select(x => x.DisplayTicketNo), msg?.Replace("\n", "<br />") ?? text, ProblemToEmails));
            }
        }

        /// <summary>
        /// Sends the success email only when at least one success recipient is configured. A null
        /// list or an empty list sends nothing.
        /// </summary>
        private void SuccessProcessing(DataContext context, GdsBooking book)
        {
            if (SuccessToEmails?.Count > 0)
            {
                _taskInstance?.AttachEmail(context,
                    MakeInvoiceSuccessEmail.Send(context, _books ?? new List<GdsBooking> { book }, IssueInvoice, SuccessToEmails));
            }
        }

        /// <summary>
        /// Writes the new phase into the task and saves the instance right away. Because of this, a
        /// crash or a postpone after this call resumes at the new phase and does not repeat the old
        /// one.
        /// </summary>
        private static async Task SetTaskPhaseAsync(DataContext context,
            MakeFlightSearchInvoiceTask task, TaskInstance taskInstance, byte taskPhase, CancellationToken ct)
        {
            task.TaskPhase = taskPhase;
            taskInstance.ProcessTask = task;
            await taskInstance.SaveWithoutChildrenAsync(context, ct);
        }

        /// <summary>
        /// Validates the first quotation against the GDS and backoffice data and attaches the
        /// not-yet-invoiced tickets to it. ReturnCancel means a case the code will not process,
        /// ReturnRestart means retry later, and ReturnFail means a hard failure. Every outcome
        /// leaves a reason in _message, and ReturnSuccess also does so when the quotation was
        /// already invoiced.
        /// </summary>
        private async Task<ActionStateEnum> PrepareOrderAsync(DataContext context, GdsBooking book, TransferSession transferSession, CancellationToken ct)
        {
            _message = null;
            try
            {
                // find pnr by backofficeid
                BackofficeIdentificator backofficeBookingId = book.BackofficeId;
                string[] pnrs = TransferBook.GetBookPnrs(context, backofficeBookingId.Id);
                Log.ForContext<MakeFlightSearchInvoiceAction>().Debug(
                    "Start Order preparing for booking={BookingId}; pnrs={Pnrs}", backofficeBookingId.Id, string.Join(", ", pnrs));
                // When the booking has more than one PNR, a running task for any linked PNR blocks
                // this run with a restart, so that two instances do not build the same order at
                // the same time.
                if (pnrs.Length > 1)
                {
                    foreach (string pnr in pnrs)
                    {
                        if (pnr == book.PNR)
                        {
                            continue;
                        }
                        string objectId = GdsBooking.EncodeId(pnr, default(DateTime?), book.GdsType, null);
                        GdsBooking b = ObjectFabric.GetObject<GdsBooking>(objectId, context, false);
                        if (IsBookProcessingInOtherInstance(context, b, out string taskInstance))
                        {
                            Log.ForContext<MakeFlightSearchInvoiceAction>().Debug("Found another processing booking. TaskInstance={InstanceId}", taskInstance);
                            _message = $"Another related reservation ({pnr}) is already being processed. The system will retry processing in 5 minutes.";
                            return ActionStateEnum.ReturnRestart;
                        }
                    }
                }
                // read tickets tiny info
                _tickets = new List<TransferTicket>();
                // Counts GDS tickets that are neither voided in the GDS nor issued by the carrier,
                // unless the backoffice marks them as VOIDED. For example, three such GDS tickets,
                // one without a backoffice record and one VOIDED in the backoffice, give _tickets
                // one entry and tktCount two.
                int tktCount = 0;
                foreach (GdsBooking b in _books)
                {
                    // A GDS ticket is dropped when its Voided value is set or when its status
                    // string contains "VOID" (case-sensitive).
                    GdsTicketTiny[] gdsTicketsTiny = (await b.GetTicketsAsync(context, ct).ConfigureAwait(false))
                        // void tickets must be ignored
                        .Where<GdsTicketTiny>(t => t.Voided == null &&
                            t.StatusString.IndexOf("VOID", StringComparison.Ordinal) < 0)
                        .ToArray();
                    Logger.Debug("tinyTickets from {Pnr}: {@TicketNumbers}", b.PNR, gdsTicketsTiny.Select(x => x.DisplayTicketNo).ToArray());
                    foreach (GdsTicketTiny t in gdsTicketsTiny)
                    {
                        if (t.IsCarriersTicket)
                        {
                            continue;
                        }
                        TransferTicket ticket = TransferTicket.GetTicket(context, t.TicketNo);
                        if (ticket != null && ticket.Status != (short)TransferTicketStatus.VOIDED)
                            _tickets.Add(ticket);

                        if (ticket == null || ticket.Status != (short)TransferTicketStatus.VOIDED)
                            tktCount++;
                    }
                }

                // ourEmdCount counts every GDS EMD on all bookings. ourEmds starts from the
                // backoffice EMDs of the booking, and any backoffice EMD found only by number is
                // added to it.
                int ourEmdCount = 0;
                List<TransferTicket> ourEmds = TransferTicket.GetEmds(context, int.Parse(backofficeBookingId.Id)) ?? new List<TransferTicket>();
                foreach (GdsBooking b in _books)
                {
                    GdsEmd[] gdsEmds = await b.GetEmdsAsync(context, ct);
                    if (gdsEmds == null)
                        continue;
                    ourEmdCount += gdsEmds.Length;
                    foreach (GdsEmd emd in gdsEmds)
                    {
                        // Backoffice records whose numbers are conjunction numbers of this EMD are
                        // removed from the list, so that one conjunctive EMD is not matched as
                        // several documents.
                        string[] conjunctNumbers = emd.GetConjunctNumbers();

                        if (conjunctNumbers.Length > 0)
                            ourEmds.RemoveAll(x => conjunctNumbers.Any(n => n == x.TicketNo));

                        TransferTicket ticket = ourEmds.FirstOrDefault(x => x.TicketNo == emd.EmdNumber);
                        if (ticket == null)
                        {
                            ticket = TransferTicket.GetTicket(context, emd.EmdNumber);
                            if (ticket != null)
                                ourEmds.Add(ticket);
                        }

                        // Fills a missing related ticket number from the GDS EMD by dropping the
                        // first three characters of its ticket number. A 13-character number
                        // therefore keeps its last 10.
                        if (ticket != null && string.IsNullOrWhiteSpace(ticket.RelatedTicketNo) && !string.IsNullOrWhiteSpace(emd.TicketNumber))
                        {
                            ticket.RelatedTicketNo = emd.TicketNumber.Substring(3);
                        }
                    }
                }

                // Snapshot taken before tickets already on invoice lines are removed. The
                // line-count checks below compare against all non-voided backoffice tickets, not
                // only the remaining ones.
                _allTickets = _tickets.ToArray();

                _invHead = null;
                List<string> invLineTickets = new List<string>();
                // Removes from _tickets every ticket whose Number appears as a document number on
                // any invoice line of the booking, so only tickets not yet invoiced are attached.
                foreach (Invhead i in Invhead.GetInvheads(context, backofficeBookingId.Id))
                {
                    foreach (Invline l in i.Invlines)
                    {
                        if (!string.IsNullOrWhiteSpace(l.Docnum))
                        {
                            invLineTickets.Add(l.Docnum);

                            TransferTicket ticket = _tickets.FirstOrDefault(t => t.Number == l.Docnum);
                            if (ticket != null)
                                _tickets.Remove(ticket);
                        }
                    }
                }

                Log.ForContext<MakeFlightSearchInvoiceAction>().Debug("Processing booking={Pnr}; PNRs={Pnrs}; tickets in invlines={InvLineTickets}; tickets for processing={Tickets}",
                    book.PNR, string.Join(",", pnrs), string.Join(", ", invLineTickets), string.Join(", ", _tickets.Select(x => x.TicketNo)));

                // The first quotation is the header with the earliest Created value. With no
                // headers at all, MinBy returns null and the case is cancelled.
                _invHead = Invhead.GetInvheads(context, backofficeBookingId.Id).MinBy(i => i.Created);
                if (_invHead == null)
                {
                    _message = "Cannot find quotation.";
                    return ActionStateEnum.ReturnCancel;
                }

                // A nonzero Multino means the first quotation is already invoiced. The run returns
                // success so the workflow continues to the queue phases, but it keeps an
                // explanatory message, which differs depending on whether tickets were still left
                // to attach.
                if (_invHead.Multino.HasValue && _invHead.Multino.Value != 0)
                {
                    if (_tickets.Count > 0)
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("invHead.Multino.HasValue and tickets");
                        _message =
                            $"First quotation is invoiced already. Invoice {_invHead.Multino.Value} issued by {ExtUser.GetExtUser(context, _invHead.IssueUID)?.Name} {_invHead.Issuedate:yyyy-MM-dd HH:mm}.";
                    }
                    else
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("invHead.Multino.HasValue");
                        _message =
                            $"Invoice already issued.\nInvoice {_invHead.Multino.Value} issued by {ExtUser.GetExtUser(context, _invHead.IssueUID)?.Name} {_invHead.Issuedate:yyyy-MM-dd HH:mm} .";
                    }

                    return ActionStateEnum.ReturnSuccess;
                }

                if (_tickets.Count == 0)
                {
                    _message = "No tickets to connect.";
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("tickets.Count == 0");
                    return ActionStateEnum.ReturnCancel;
                }

                // Waits, by restarting, while any remaining ticket still has an unprocessed
                // Option1 task. The message names this as waiting for the Option1 registration.
                if (ObdeRoTransferHelper.HasUnprocessedOption1Task(context, _tickets.Select(x => x.TicketNo).ToList()))
                {
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("HasUnprocessedOption1Task");
                    _message = "Need to wait for TIX.Option1 registration";
                    return ActionStateEnum.ReturnRestart;
                }

                // Opens a backoffice connection for the checks and the processing below. The
                // finally block disposes it whichever path leaves this try block.
                DbConnection con = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context);
                try
                {
                    if (con == null)
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Error("Backoffice configuration problem");
                        _message = $"Backoffice configuration problem. {(con == null ? "Connection is null" : "Connection is not null")}";

                        return ActionStateEnum.ReturnFail;
                    }

                    string[] uidsForChanges = GetAllowedUidsForChanges(transferSession);
                    // Cancels when an allowed-user list exists and the quotation's last change
                    // user matches none of its entries, compared case-insensitively. With no list,
                    // every change user is accepted.
                    if (uidsForChanges?.Length > 0 && uidsForChanges.All(x => !string.Equals(_invHead.ChangeUID, x, StringComparison.OrdinalIgnoreCase)))
                    {
                        ExtUser user = ExtUser.GetExtUser(context, _invHead.ChangeUID);

                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("Invoice changed by non-allowed User={User}({ChangeUid})", user?.Name, _invHead.ChangeUID);

                        _message = $"First quotation changed by {user?.Name}. Cannot process this case. Changes from the following users are allowed for processing: {string.Join(", ", uidsForChanges)}";
                        return ActionStateEnum.ReturnCancel;
                    }

                    // Cancels when the quotation has no total, or when it has more than one
                    // nonzero payment and the rounded payment sum and the rounded total differ by
                    // more than one. For example, two payments summing to 1001.6 round to 1002,
                    // against a total of 1000, which gives a difference of 2 and a cancel.
                    if (_invHead.Total == null || (_invHead.GetPayments(context).Count(p => p.Amount != decimal.Zero) > 1 && Math.Abs(Math.Round(_invHead.GetPaymentsSum(context)) - Math.Round(_invHead.Total.Value)) > decimal.One))
                    {
                        _message =
                            $"First quotation has {_invHead.GetPayments(context).Count} payments and sum of payments[{_invHead.GetPaymentsSum(context)}] is not equal to quotation total[{_invHead.Total}]. Cannot process this case.";
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("MakeFlightSearchInvoiceAction. {Msg} ", _message);
                        return ActionStateEnum.ReturnCancel;
                    }

                    var pq = _tickets;
                    // Every ticket still to be attached must have an amount equal to its base
                    // fare. Otherwise the mismatching ticket numbers are listed and the case is
                    // cancelled.
                    if (pq.Any(t => t.Amount != t.BaseFare))
                    {
                        _message = $"Ticket amount and basefare are not equal for tickets={string.Join(", ", pq.Where(t => t.Amount != t.BaseFare).Select(t => t.DisplayTicketNo ?? ""))}";
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("MakeFlightSearchInvoiceAction. {Msg} ", _message);
                        return ActionStateEnum.ReturnCancel;
                    }

                    var searchTktProducts = new List<string>();
                    searchTktProducts.Add("FXY");
                    searchTktProducts.Add("FXYI");
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Debug("Products for searching in invlines={Products}", string.Join(", ", searchTktProducts));

                    // Counts ticket units on lines with the listed product codes first. If that
                    // gives zero, it falls back to any product that Invhead.IsTicketProduct
                    // accepts, and only if both give zero is the case cancelled.
                    Invline[] tktLines = _invHead.Invlines.Where(l => searchTktProducts.Any(p => p == l.Product)).ToArray();
                    double tktCountInLines = tktLines.Sum(l => l.Units);
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Debug("Ticket count first attempt={Count}", tktCountInLines);
                    if (tktCountInLines == 0)
                    {
                        tktLines = _invHead.Invlines.Where(l => Invhead.IsTicketProduct(l.Product)).ToArray();
                        tktCountInLines = tktLines.Sum(l => l.Units);
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Debug("Ticket count second attempt={Count}", tktCountInLines);
                        _message = $@"No lines with products in the first quotation of booking {book.Id}.

            Looked up product codes: {string.Join(", ", searchTktProducts)}.
            Quotation product codes: {string.Join(", ", _invHead.Invlines.Select(l => l.Product))}.";
                        // When the fallback finds ticket lines, the explanatory message is kept in
                        // _message even though processing continues. It is then saved with the
                        // phase's result.
                        if (tktCountInLines == 0)
                            return ActionStateEnum.ReturnCancel;
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("{Msg}", _message);
                    }

                    var searchTaxProducts = new[] { "XAIR", "XAIRI" };
                    // Sums the units of the listed tax product codes. A quotation without them is
                    // cancelled before any ticket comparison.
                    double taxCountInLines = _invHead.Invlines.Where(l => searchTaxProducts.Any(p => p == l.Product)).Sum(l => l.Units);
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Debug("Tax count={Count}", taxCountInLines);
                    if (taxCountInLines == 0)
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("No product for ticket taxes in the first quotation");
                        _message = $"No product for ticket taxes in the first quotation. System looks for following products: {string.Join(", ", searchTaxProducts)}";
                        return ActionStateEnum.ReturnCancel;
                    }

                    // Квантиль нужен для того, чтобы пропустить ошибку округления.
                    const double QUANTILE = 0.1d;

                    // Infant ticket lines may have no tax line, so their units widen the
                    // tolerance. For example, three ticket units, one of them on an infant line,
                    // against two tax units gives a difference of 1, which is within 1.1 and
                    // passes.
                    double allowedTktTaxDiff = QUANTILE + tktLines.Where(x => ObdeRoExtension.GetPaxTypeFromProductDescription(x.Description) == "INF").Sum(x => x.Units);

                    if (Math.Abs(tktCountInLines - taxCountInLines) > allowedTktTaxDiff)
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Debug($"allowedTktTaxDiff={{Count}}\n{{Lines}}", allowedTktTaxDiff, string.Join("\n", tktLines.Select(x => $"{x.Product} {x.Description} - PAX:{ObdeRoExtension.GetPaxTypeFromProductDescription(x.Description)}")));
                        // When this is the only booking, or when another linked booking already
                        // has tickets, the mismatch is final. Otherwise a task less than two hours
                        // old is retried, since the linked booking's tickets may not have appeared
                        // yet.
                        if (_books.Count == 1 || _books.Where(x => x != book).Any(x => x.GetTickets(context).Any()))
                        {
                            _message =
                                $"Ticket product line(s) quantity ({(int)tktCountInLines}) and tax product line(s) quantity ({(int)taxCountInLines}) are not equals in the first quotation.";
                        }
                        else
                        {
                            if ((DateTime.UtcNow - _taskInstance.Created).TotalHours < 2)
                            {
                                _message =
                                    $"Ticket product line(s) quantity ({(int)tktCountInLines}) and tax product line(s) quantity ({(int)taxCountInLines}) are not equals in the first quotation.\nFor information: second booking have not any tickets!\nNext try in 5 minutes.";
                                return ActionStateEnum.ReturnRestart;
                            }

                            _message =
                                $"Ticket product line(s) quantity ({(int)tktCountInLines}) and tax product line(s) quantity ({(int)taxCountInLines}) are not equals in the first quotation.\nFor information: second booking have not any tickets!";
                        }

                        return ActionStateEnum.ReturnCancel;
                    }

                    // The backoffice ticket count must equal the GDS tickets plus the GDS EMDs.
                    // For example, four tickets and one EMD need five non-voided backoffice
                    // records.
                    int ourTicketsCount = TransferTicket.GetTickets(context, int.Parse(backofficeBookingId.Id))?.Count(x => x.Status != (short)TransferTicketStatus.VOIDED) ?? 0;
                    if (Math.Abs(tktCount + ourEmdCount - ourTicketsCount) > 0.1)
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("MakeFlightSearchInvoiceAction. ourTicketsCount+ourEmdCount != tixCount");
                        _message =
                            $"Number of ticket records in table TIX ({ourTicketsCount}) not equals to the sum of tickets ({tktCount}) and EMDs ({ourEmdCount}) from GDS.";
                        return ActionStateEnum.ReturnCancel;
                    }

                    int allTicketCount = _allTickets.Count();
                    // Ticket units on the quotation lines must match the number of non-voided
                    // backoffice tickets captured in _allTickets, including tickets already
                    // invoiced.
                    if (Math.Abs(tktCountInLines - allTicketCount) > 0.1)
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("MakeFlightSearchInvoiceAction. tktCount != allTickets.Count()");
                        _message =
                            $"Ticket product line(s) quantity ({tktCountInLines}) in the first quotation not equals to the number of tickets ({allTicketCount}).";
                        return ActionStateEnum.ReturnCancel;
                    }

                    // Stores the quotation number so that _invHead can be reloaded by number after
                    // the backoffice changes it.
                    _quotationNo = _invHead.Invoiceno;

                    // payment for the invoice
                    var payments = _invHead.GetPayments(context);

                    // The flag is true only when the first payment's remarks start with "4" and
                    // are at least 17 characters long. It is passed to ProcessTickets and affects
                    // nothing else here.
                    bool klarna = payments != null && payments.Count > 0 && payments[0].Remarks != null && payments[0].Remarks.StartsWith("4")
                        && payments[0].Remarks.Length >= 14 + 3;
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Debug("Klarna={Klarna}", klarna);

                    if (!transferSession.IsLoggedOn)
                        transferSession.Logon(context);
                    // Logs on only when needed, then opens the backoffice booking. The finally
                    // block of OnDoTaskAsync disposes it.
                    _transferBook = transferSession.GetBook(context, int.Parse(backofficeBookingId.Id));

                    _invHead = Invhead.Get(context, _quotationNo);

                    // Check AVBA product with the departure
                    if (_invHead.Invlines.Any(l => l.Product == "AVBA"))
                    {
                        // Finds the earliest departure from the first coupon of each ticket.
                        // Tickets without coupon data count as DateTime.MaxValue, so they never
                        // decide the result.
                        DateTime firstDeparture = _tickets.Min(x => InvheadExtention.GetTicket(x, context)?.Coupons?.FirstOrDefault()?.DepartureDateTime ?? DateTime.MaxValue);
                        // Only the month number is compared. A first departure in January
                        // therefore matches a booking made in January of any year.
                        if (firstDeparture != DateTime.MaxValue && firstDeparture.Month == book.BookDate.Month)
                        {
                            Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("MakeFlightSearchInvoiceAction. firstDeparture.Month == book.BookDate.Month");
                            _message = "First quotation contains product AVBA and the departure will be in the same month as the booking was made.";
                            return ActionStateEnum.ReturnCancel;
                        }
                    }

                    // Check currency
                    string bookCurrency = Invhead.GetCompanyCurrency(context, _transferBook.Company);

                    // When the booking has no EMDs, a SEAT line with a nonzero unit cost cannot be
                    // matched to any document, so the case is cancelled.
                    bool any = ourEmds.Count > 0;
                    // Check SEATs without EMD
                    if (!any)
                    {
                        // SEATs in the first quotation
                        if (_invHead.Invlines.Any(l => l.Product == "SEAT" && l.Unitcost != 0m))
                        {
                            Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("MakeFlightSearchInvoiceAction. SEAT without EMD");
                            _message = "First quotation contains a SEAT product and does not contain EMD.";
                            return ActionStateEnum.ReturnCancel;
                        }
                    }

                    // Проверка на ANCILL
                    if (_invHead.Invlines.Any(l => l.Product == "ANCILL"))
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Warning("MakeFlightSearchInvoiceAction. ANCILL");
                        _message = "First quotation contains an ANCILL product. This case is not implemented yet.";
                        return ActionStateEnum.ReturnCancel;
                    }

                    // A ticket is retail when its GDS total is in a currency other than the
                    // booking company's currency. Tickets without a GDS record are never treated
                    // as retail.
                    TransferTicket[] tktsRetail = pq.Where(t =>
                        {
                            GdsTicketTiny ticketTiny = t.GetTicketTiny(context);
                            return ticketTiny != null && ticketTiny.Total.Currency != bookCurrency;
                        })
                        .ToArray();

                    bool retail = false;
                    // When any retail ticket exists, the retail product and the retail account
                    // number are looked up, and failures are reported with their own messages.
                    // Even when both lookups succeed, the case is cancelled, so ticket attachment
                    // only runs when no ticket is retail.
                    if (tktsRetail.Any())
                    {
                        retail = true;
                        string companyByIata = Invhead.GetCompanyByIATA(context, tktsRetail.First().Option4);
                        string companyByIataCurrency = Invhead.GetCompanyCurrency(context, companyByIata);

                        Log.ForContext<MakeFlightSearchInvoiceAction>().Information("Processing as retail for company '{Company}' with currency '{Currency1}' and ticket currency '{Currency2}'", _transferBook.Company, bookCurrency, companyByIataCurrency);
                        TransferProductInfo retailProductInfo = TransferProductInfo.GetRetailProductInfo(context, _invHead.Company, companyByIata);
                        if (retailProductInfo == null)
                        {
                            _message = $"Cannot get retail product of booking company '{_invHead.Company}' for company '{companyByIata}'";
                            Log.ForContext<MakeFlightSearchInvoiceAction>().Error("Cannot get retail product of booking company '{Company1}' for company '{Company2}'", _invHead.Company, companyByIata);
                            return ActionStateEnum.ReturnCancel;
                        }

                        Log.ForContext<MakeFlightSearchInvoiceAction>().Information("Selected retail product is '{Product}' from {Supplier}", retailProductInfo.ProductCode, retailProductInfo.SupplierCode);

                        _invHead = Invhead.Get(context, _quotationNo);

                        // Fix product BAG
                        FixBagProduct(_invHead, retail);

                        string retailAccountnum = Invhead.GetRetailAccountumByAccountnum(context, _invHead.Accountnum);
                        if (string.IsNullOrWhiteSpace(retailAccountnum))
                        {
                            _message = $"Cannot get retail account number for customer account number '{_invHead.Accountnum}' for company '{_invHead.Company}'";
                            Log.ForContext<MakeFlightSearchInvoiceAction>().Error("Cannot get retail account number for customer account number '{Accountnum}' for company '{Company}'", _invHead.Accountnum, _invHead.Company);
                            return ActionStateEnum.ReturnCancel;
                        }

                        _message = "Cannot process case with retail product.";
                        return ActionStateEnum.ReturnCancel;
                    }

                    // Regular tickets are the remaining tickets whose numbers are not in the
                    // retail set.
                    var tktsRegular = pq.Where(t => tktsRetail.All(t2 => t2.TicketNo != t.TicketNo)).ToList();
                    if (tktsRegular.Any())
                    {
                        Log.ForContext<MakeFlightSearchInvoiceAction>().Information("Processing as regular for company '{Company}' with currency '{Currency}' ", _transferBook.Company, bookCurrency);

                        // Reloads the quotation before FixBagProduct changes its lines, so that
                        // the edits apply to current data.
                        _invHead = Invhead.Get(context, _quotationNo);

                        // Fix product BAG
                        FixBagProduct(_invHead, retail);

                        // Quotations with an SFO line use the SFO-specific processing. Otherwise
                        // ProcessTickets is called with the payment flag. Both receive the other
                        // tickets of the booking and whether more than one PNR is involved.
                        if (_invHead.Invlines.Any(l => l.Product == "SFO"))
                            ObdeRoExtension.ProcessTicketsWithSFO(_invHead, context, transferSession, _transferBook,
                                tktsRegular, _books.Count > 1, _allTickets.Where(t1 => tktsRegular.All(t2 => t2.TicketNo != t1.TicketNo)), ourEmds);
                        else
                            ObdeRoExtension.ProcessTickets(_invHead, context, transferSession, _transferBook, tktsRegular, klarna, true, _books.Count > 1, _allTickets.Where(t1 => tktsRegular.All(t2 => t2.TicketNo != t1.TicketNo)));
                        // Reloads the quotation once more so that later phases see the lines the
                        // backoffice now holds.
                        _invHead = Invhead.Get(context, _quotationNo);
                    }

                    return ActionStateEnum.ReturnSuccess;
                }
                finally
                {
                    if (con != null)
                        await con.DisposeAsync();
                }
            }
            catch (IncompleteDataException ex)
            {
                // Incomplete data is final and cancels the case. The catch blocks below retry
                // failures for 12 hours after the task was created and then stop.
                Log.ForContext<MakeFlightSearchInvoiceAction>().Warning(ex, "MakeFlightSearchInvoiceAction.PrepareOrderAsync IncompleteDataException");
                _message = $@"Incomplete Data. {ex.Message}";
                return ActionStateEnum.ReturnCancel;
            }
            catch (TransferLogonException ex)
            {
                Log.ForContext<MakeFlightSearchInvoiceAction>().Warning(ex, "Make Invoice problem. Book:{Pnr}", book.PNR);

                // A logon failure is retried every five minutes until the task is 12 hours old,
                // and after that it is cancelled.
                if ((DateTime.UtcNow - _taskInstance.Created).TotalHours >= 12)
                {
                    _message = $"Make Invoice problem for {book.PNR}. Processing was stopped.\n{ex.Message}";
                    return ActionStateEnum.ReturnCancel;
                }

                _message = $"Make Invoice problem for {book.PNR}. Next try in 5 minutes.\n{ex.Message}";
                return ActionStateEnum.ReturnRestart;
            }
            catch (TransferBookingLockedException ex)
            {
                // A locked booking sends a notification to the problem recipients, or to the
                // system address when none are configured, before the same 12-hour retry rule is
                // applied.
                TransferBookingLockedException.ProcessException(context, string.Join(";", (IEnumerable<string>)ProblemToEmails ?? new[] { EmailSettings.SystemEmailAddressTo }), ex, "Transfer connector");

                if ((DateTime.UtcNow - _taskInstance.Created).TotalHours >= 12)
                {
                    _message = $"{ex}";
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Error(ex, "OnDoTaskAsync");
                    return ActionStateEnum.ReturnCancel;
                }

                Log.ForContext<MakeFlightSearchInvoiceAction>().Warning(ex, "Make Invoice problem: Book:{Pnr}", book.PNR);

                _message = $"Make Invoice problem for {book.PNR}. Next try in 5 minutes.\n{ex.Message}";
                return ActionStateEnum.ReturnRestart;
            }
            catch (Exception ex)
            {
                Log.ForContext<MakeFlightSearchInvoiceAction>().Error(ex, "MakeFlightSearchInvoiceAction.OnDoTaskAsync Exception");
                // Any other exception is retried for 12 hours. After that it returns ReturnFail,
                // which marks the instance as errored instead of sending it through the fail
                // queues.
                if ((DateTime.UtcNow - _taskInstance.Created).TotalHours < 12)
                {
                    _message =
                        $"Make Invoice problem for {book.PNR}. Next try in 5 minutes.\n{ex.Message}";
                    return ActionStateEnum.ReturnRestart;
                }

                _message = $"Make Invoice problem{ex.Message}";
                return ActionStateEnum.ReturnFail;
            }
        }

        /// <summary>
        /// Issues the invoice for the quotation prepared by PrepareOrderAsync. It relies on
        /// _invHead, _quotationNo and _allTickets set earlier in the same execution, and it uses
        /// the same exception handling and 12-hour retry window.
        /// </summary>
        private async Task<ActionStateEnum> InvoicingAsync(DataContext context, GdsBooking book, TransferSession transferSession)
        {
            _message = null;
            try
            {
                Log.ForContext<MakeFlightSearchInvoiceAction>().Information(
                    "Start invoice issuing Booking: {BookingId}. Quotation(invoiceno): {QuotationNo}", _invHead.Booking, _quotationNo);
                // A positive Invno means the invoice was already issued. Returning success lets
                // the workflow go on to the queue phases without creating a second invoice.
                if (_invHead.Invno > 0)
                {
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Information(
                        "Invoiced already (multino): {InvoiceNo}. Booking: {BookingId}. Quotation(invoiceno): {QuotationNo}", _invHead.Invno, _invHead.Booking, _invHead.Invoiceno);
                    return ActionStateEnum.ReturnSuccess;
                }

                // Every captured ticket must have a ticket product line. For example, three
                // non-voided tickets but only two ticket lines gives a cancel.
                int ticketLinesCount = _invHead.Invlines.Count(l => Invhead.IsTicketProduct(l.Product)) +
                                       (_newInvhead == null ? 0 : _newInvhead.Invlines.Count(l => Invhead.IsTicketProduct(l.Product)));
                if (ticketLinesCount < (_allTickets?.Length ?? 0))
                {
                    _message = "Process of order creation is done, but impossible issue invoice until all tickets from all GDS bookings will be added to order.";
                    return ActionStateEnum.ReturnCancel;
                }

                if (!transferSession.IsLoggedOn)
                    transferSession.Logon(context);
                // Reuses the backoffice booking opened in PrepareOrderAsync during the same run.
                // Otherwise it opens the booking by the booking's backoffice id.
                _transferBook ??= transferSession.GetBook(context, int.Parse(book.BackofficeId.Id));

                // Requests a new invoice id for the quotation and sets the booking item to the
                // Invoice state, then records the numbers and the connector user in history.
                int invoiceNo = _transferBook.GetNewInvoiceId(context, _quotationNo);
                _transferBook.BookingItemStateUpdate(context, invoiceNo, BookingItemType.Invoice);
                Log.ForContext<MakeFlightSearchInvoiceAction>().Information(
                    "Issue invoice (multino): {InvoiceNo}. Booking: {BookingId}. Quotation(invoiceno): {QuotationNo}", invoiceNo, _invHead.Booking, _quotationNo);
                await HistoryItemMakeInvoiceSuccessful.RecordAsync(context, _taskInstance,
                    $"Invoice successfully issued.\nOrder {_quotationNo}, Invoice {invoiceNo}, User {transferSession.Connector.TravelstoreUser} ");

                // When a second header is held, it receives its own invoice id and history entry
                // as a retail invoice.
                if (_newInvhead != null)
                {
                    int newInvoiceNo = _transferBook.GetNewInvoiceId(context, _newInvhead.Invoiceno);
                    _transferBook.BookingItemStateUpdate(context, newInvoiceNo, BookingItemType.Invoice);
                    await HistoryItemMakeInvoiceSuccessful.RecordAsync(context, _taskInstance,
                        $"Retail invoice successfully issued.\nOriginal Order {_quotationNo}, Invoice {invoiceNo}, User {transferSession.Connector.TravelstoreUser}\nRetail Order   {_newInvhead.Invoiceno}, Invoice {newInvoiceNo}, User {transferSession.Connector.TravelstoreUser} ").ConfigureAwait(false);
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Information(
                        "Issue invoice (multino): {InvoiceNo}. Booking: {BookingId}. Quotation(invoiceno): {QuotationNo}", newInvoiceNo, _invHead.Booking, _newInvhead.Invoiceno);
                }

                return ActionStateEnum.ReturnSuccess;
            }
            catch (IncompleteDataException ex)
            {
                Log.ForContext<MakeFlightSearchInvoiceAction>().Warning(ex, "MakeFlightSearchInvoiceAction.InvoicingAsync IncompleteDataException");
                _message = $@"Incomplete Data. {ex.Message}";
                return ActionStateEnum.ReturnCancel;
            }
            catch (TransferLogonException ex)
            {
                Log.ForContext<MakeFlightSearchInvoiceAction>().Warning(ex, "Make Invoice problem. Book:{Pnr}", book.PNR);

                if ((DateTime.UtcNow - _taskInstance.Created).TotalHours >= 12)
                {
                    _message = $"Invoicing problem for {book.PNR}. Processing was stopped.\n{ex.Message}";
                    return ActionStateEnum.ReturnCancel;
                }

                _message = $"Invoicing problem for {book.PNR}. Next try in 5 minutes.\n{ex.Message}";
                return ActionStateEnum.ReturnRestart;
            }
            catch (TransferBookingLockedException ex)
            {
                TransferBookingLockedException.ProcessException(context, string.Join(";", (IEnumerable<string>)ProblemToEmails ?? new[] { EmailSettings.SystemEmailAddressTo }), ex, "Transfer connector");

                if ((DateTime.UtcNow - _taskInstance.Created).TotalHours >= 12)
                {
                    _message = $"{ex}";
                    Log.ForContext<MakeFlightSearchInvoiceAction>().Error(ex, "OnDoTaskAsync");
                    return ActionStateEnum.ReturnCancel;
                }

                Log.ForContext<MakeFlightSearchInvoiceAction>().Warning(ex, "Make Invoice problem: Book:{Pnr}", book.PNR);

                _message = $"Invoicing problem for {book.PNR}. Next try in 5 minutes.\n{ex.Message}";
                return ActionStateEnum.ReturnRestart;
            }
            catch (Exception ex)
            {
                Log.ForContext<MakeFlightSearchInvoiceAction>().Error(ex, "MakeFlightSearchInvoiceAction.InvoicingAsync Exception");
                if ((DateTime.UtcNow - _taskInstance.Created).TotalHours < 12)
                {
                    _message =
                        $"Invoicing problem for {book.PNR} <b>WHILE ISSUING INVOICE</b>. Next try in 5 minutes.\n{ex.Message}";
                    return ActionStateEnum.ReturnRestart;
                }

                _message = $"Invoicing problem{ex.Message}";
                return ActionStateEnum.ReturnFail;
            }
        }

        /// <summary>
        /// Returns true with the found instance id when a Running task instance exists whose
        /// serialized data mentions the given booking's PNR. A null booking returns false.
        /// </summary>
        private bool IsBookProcessingInOtherInstance(DataContext context, GdsBooking book, out string ti)
        {
            ti = null;
            if (book == null)
                return false;

            // The data filter is a LIKE pattern on the serialized BookingId text, so any running
            // instance whose data contains this type prefix followed by the PNR matches.
            List<BackendParameter> bParams = new List<BackendParameter>
            {
                new BackendParameter("data", $"%\"BookingId\": \"EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|{book.PNR}%", BackendParameterCompareEnum.Like),
                new BackendParameter("state", (byte)WorkItemStateEnum.Running, BackendParameterCompareEnum.Equal),
            };
            TaskInstance taskInstance = ObjectFabric.SearchObjects<TaskInstance>(bParams, context, false).FirstOrDefault();

            if (taskInstance == null)
                return false;
            ti = taskInstance.Id;
            return true;
        }

        /// <summary>
        /// For regular processing, the cost fields of BAG, HANDBAG and SEAT lines are set to zero
        /// on the loaded header. When retail is true, the lines are left unchanged.
        /// </summary>
        private static void FixBagProduct(Invhead invHead, bool retail)
        {
            // Fix product BAG
            foreach (Invline l in invHead.Invlines)
            {
                if (l.Product == "BAG" || l.Product == "HANDBAG" || l.Product == "SEAT")
                {
                    if (!retail)
                    {
                        l.Unitcost = 0;
                        l.VATCost = 0;
                        l.Costprice = 0;
                    }
                }
            }
        }

        /// <summary>
        /// A parameterless constructor; the configuration is assigned through the public properties
        /// after construction.
        /// </summary>
        public MakeFlightSearchInvoiceAction()
        {
        }
    }
}
