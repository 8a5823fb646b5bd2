/*
 * Moves a booking's ticket data into the tix table of the Transfer backoffice database, in two
 * phases. OnDoCreateTaskAsync resolves the work item's main booking, checks that its backoffice id
 * belongs to the Transfer connector, and queues a TransferFillTixTableTask built from the booking
 * id. OnDoTaskAsync reads BookingId, loads the booking's tickets, logs on a Transfer session and,
 * in one SQL transaction, creates tix rows through addtixbook, fills them with an UPDATE and sets
 * voided tickets to status 1. After commit it reads the booking's ticket numbers back and records
 * them as a history event. Failures send problem or attention emails and set NextRun from the work
 * item's age, so a retry is scheduled or the task stops.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using MivoNix.Client.Exceptions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.Transfer.History;
using EVDEFEN.Travel.Transfer.Processor;
using EVDEFEN.Travel.Transfer.Tasks;

namespace EVDEFEN.Travel.Transfer.Processor.Actions;
/// <summary>
/// Fill tix table in Transfer database
/// </summary>
public class TransferFillTixTableAction : TaskActionBase
{
    /// <summary>
    /// Uses TaskActionResultAnswer as the result type. The NextRun assignments below cast result
    /// with "as", so a result of any other type would make those lines throw
    /// NullReferenceException.
    /// </summary>
    public TransferFillTixTableAction()
        : base(typeof(TaskActionResultAnswer)) { }

    /// <summary>
    /// Booking id for action
    /// </summary>
    public string BookingId { get; set; }

    protected override string DefaultTitle => $@"Write tickets info into tix table";
    public override bool HasProperties => true;

    /// <summary>
    /// Create TransferFillTixTableTask
    /// </summary>
    /// <param name="result">Do action result</param>
    /// <param name="context">Transfer object context</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Action state</returns>
    protected override async Task<ActionStateEnum> OnDoCreateTaskAsync(
        ActionResultAnswer result,
        DataContext context,
        CancellationToken ct
    )
    {
        var item = result.WorkItem;

        // One level is pushed here and the finally block pops exactly one. Every return inside the
        // try, including the early Ignored and Exported exits, still passes through that pop.
        context.PushBusinessContext(
            $@"Insert tix data to Transfer . Instance type=""{result.WorkItem.GetType().Name}""; InstranceId=""{result.WorkItem.Id}"""
        );

        // The "as" cast gives null both when there is no main item and when the main item is not a
        // GdsBooking. Both cases end in the Ignored branch below.
        var book = await item.GetMainItemAsync(context, ct) as GdsBooking;
        try
        {
            if (book == null)
            {
                Log.ForContext<TransferFillTixTableAction>()
                    .Fatal("TransferFillTixTableAction. Can't get booking as mainitem from WorkItem");
                result.ErrorInfo = "TransferFillTixTableAction. Can't get booking as mainitem from WorkItem";
                SendEmailAboutProblem(context, item, null, "Can't get booking as mainitem from WorkItem.");
                return ActionStateEnum.Ignored;
            }

            // A missing or empty backoffice id means the booking has no row in any backoffice yet.
            // The action is then Ignored and no task is queued.
            var bobookingidobj = book.GetBackofficeId(context);
            if (bobookingidobj == null || bobookingidobj.IsEmpty)
            {
                Log.ForContext<TransferFillTixTableAction>()
                    .Warning("TransferFillTixTableAction. Unknown BackofficeId for booking PNR {Pnr};{Gds}", book.PNR,
                        book.GdsType);
                SendEmailAboutProblem(context, item, book, "Unknown BackofficeId for booking.");
                result.ErrorInfo = $@"TransferFillTixTableAction. Unknown BackofficeId for booking PNR {book.PNR};{book.GdsType}";
                return ActionStateEnum.Ignored;
            }

            // A booking owned by another connector is not an error here. The action returns
            // Exported with only a warning and ErrorInfo, so no task is queued and no email is
            // sent.
            if (!string.Equals(bobookingidobj.ConnectorName, "Transfer",
                    StringComparison.OrdinalIgnoreCase))
            {
                var errorMsg =
                    $@"TransferFillTixTableAction. Not Transfer BackofficeId {book.PNR};{book.GdsType};{bobookingidobj.ToString()}";
                Log.ForContext<TransferFillTixTableAction>().Warning(
                    "TransferFillTixTableAction. Not Transfer BackofficeId {Pnr};{Gds};{BookingIdObj}", book.PNR,
                    book.GdsType, bobookingidobj.ToString());
                result.ErrorInfo = errorMsg;
                return ActionStateEnum.Exported;
            }

            // The queued task carries the booking's Id. OnDoTaskAsync later reloads the booking by
            // its BookingId rather than through the work item's main item.
            var task = new TransferFillTixTableTask(book.Id);
            await task.SendAsync(context, ct, result.WorkItem, false).ConfigureAwait(false);

            return ActionStateEnum.Exported;
            
        }
        catch (TransferLogonException tlogin)
        {
            // Logon failures are retried for one hour from the work item's creation. At 40 minutes
            // of age the retry is set 10 minutes ahead and Exported is returned. At 70 minutes an
            // email is sent, NextRun is cleared and the action is Ignored.
            if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours > 1)
            {
                SendEmailAboutProblem(context, result.WorkItem, book, tlogin.Message);
                (result as TaskActionResultAnswer).NextRun = null;
                return ActionStateEnum.Ignored;
            }

            (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(10);
            return ActionStateEnum.Exported;
        }
        catch (PostponeNeededException e)
        {
            // The attention email is attached to the work item before rethrowing. The caller sees
            // the original PostponeNeededException, and book may still be null here if no booking
            // was found.
            item.AttachEmail(context, SendAttentionEmail(context, item,
                "Insert data to Transfer tix table", book?.PNR, e.Message));
            throw;
        }
        catch (Exception e)
        {
            // Any other exception is logged and emailed, and its message is kept in ErrorInfo.
            // Control then falls out of the try to the Error return after the finally.
            Log.ForContext<TransferFillTixTableAction>().Error(e, "TransferFillTixTableAction exception");
            SendEmailAboutProblem(context, result.WorkItem, book, e.Message);
            result.ErrorInfo = e.Message;
        }
        finally
        {
            context.PopBusinessContext(1);
        }

        return ActionStateEnum.Error;
    }

    /// <summary>
    /// Add data to [tix] table
    /// </summary>
    /// <param name="result">Do action result</param>
    /// <param name="context">Transfer object context</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Action state</returns>
    protected override async Task<ActionStateEnum> OnDoTaskAsync(
        ActionResultAnswer result,
        DataContext context,
        CancellationToken ct)
    {
        var item = result.WorkItem;
        GdsBooking book = null;
        try
        {
            // Without an id there is nothing to load. Complete_NoChanges ends the task instead of
            // leaving it to retry.
            if (BookingId == null)
            {
                Log.ForContext<TransferFillTixTableAction>().Error("TransferFillTixTableAction. No booking id ");
                SendEmailAboutProblem(context, item, null, "Unknown BackofficeId for booking.");
                return ActionStateEnum.Complete_NoChanges;
            }

            // A booking that cannot be loaded and a booking without a backoffice id both end the
            // task the same way, with one email.
            book = await ObjectFabric.GetObjectAsync<GdsBooking>(BookingId, context, false, ct).ConfigureAwait(false);
            if (book == null || (book.BackofficeId?.IsEmpty ?? true))
            {
                Log.ForContext<TransferFillTixTableAction>().Error("TransferFillTixTableAction. Unknown BackofficeId for booking ");
                SendEmailAboutProblem(context, item, book, "Unknown BackofficeId for booking.");
                return ActionStateEnum.Complete_NoChanges;
            }

            // Only tickets that resolve to a full GdsTicket and are either actual or voided are
            // kept. Voided tickets are kept so their tix rows can be moved to status 1 below.
            GdsTicketTiny[] gds_tickets = await book.GetTicketsAsync(context, ct, true).ConfigureAwait(false);
            var tickets = new List<(GdsTicket, GdsTicketTiny)>();
            foreach (var gds_ticket in gds_tickets)
            {
                var ticket = await gds_ticket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                if (ticket != null && (ticket.IsActual || gds_ticket.IsVoided))
                    tickets.Add((ticket, gds_ticket));
            }

            var connector = BackofficeAppConnector.Default as TransferConnector;
            // The session is disposed in the outer finally on every path out of this block. That
            // includes returns and exceptions passed on to the outer catches.
            var session = new TransferSession(BackofficeAppConnector.Default as TransferConnector);
            try
            {
                try
                {
                    session.Logon(context);
                    // The backoffice id must be numeric. A FormatException here reaches the
                    // generic outer catch and follows its age-based retry schedule.
                    int bookRef = int.Parse(book.BackofficeId.Id);

                    // Any TransferBookingLockedException raised inside this inner try, whether
                    // from logon, this lookup or the SQL work, is handled by the catch that
                    // follows it.
                    using var tbook = session.GetBook(context, bookRef);

                    await using var conn = connector.GetOpenedConnection(context);
                    // All ticket writes share this transaction, and it is committed only after the
                    // loop. Every early Error return disposes it uncommitted, so in standard
                    // ADO.NET behaviour rows written earlier in the same run are rolled back.
                    await using var tran = await conn.BeginTransactionAsync(ct).ConfigureAwait(false);
                    // Parameter values set here are placeholders. Each ticket overwrites @ticketno
                    // and @status before the procedure runs.
                    await using var cmdTest = conn.SP(tran, "[dbo].[addtixbook]") // store procedure name
                        // parameters
                        .Parameter("@booking", book.BackofficeId.Id)
                        .Parameter("@ticketno", "")
                        .Parameter("@status", 0);
                    await using var cmdGetCount = conn.CreateCommand()
                        .Parameter("@booking", book.BackofficeId.Id)
                        .Parameter("@ticketno", "");
                    // Only some of these parameters are reassigned per ticket. The rest, such as
                    // @commission, @salesprice and @marketsupport, keep these initial values for
                    // every row. The UPDATE text also writes refundable, pnr and paxid as literal
                    // zeros.
                    await using var cmdAddUpdate = conn.CreateCommand()
                        .Parameter("@booking", book.BackofficeId.Id)
                        .Parameter("@ticketno", "")
                        .Parameter("@status", -1)
                        .Parameter("@conjunction", "0")
                        .Parameter("@amount", 0)
                        .Parameter("@commission", 0)
                        .Parameter("@basefare", 0)
                        .Parameter("@salesprice", (double)0)
                        .Parameter("@marketsupport", (double)0)
                        .Parameter("@issuedate", DateTime.MinValue)
                        .Parameter("@refundable", 0)
                        .Parameter("@pnr", 0)
                        .Parameter("@carrier", "")
                        .Parameter("@ccode", "")
                        .Parameter("@passtype", "")
                        .Parameter("@tax", 0)
                        .Parameter("@passenger", "")
                        .Parameter("@paxid", 0);
                    await using var cmdUpdVoid = conn.CreateCommand()
                        .Parameter("@booking", book.BackofficeId.Id)
                        .Parameter("@ticketno", "");

                    // Commands from CreateCommand are not enlisted in the transaction on their
                    // own. Without these assignments ADO.NET rejects executing them on a
                    // connection with a pending local transaction.
                    cmdGetCount.Transaction = tran;
                    cmdTest.Transaction = tran;
                    cmdAddUpdate.Transaction = tran;
                    cmdUpdVoid.Transaction = tran;

                    // update data in query
                    cmdAddUpdate.CommandText =
                        @"UPDATE TIX
SET conjunction=@conjunction, amount=@amount, commission=@commission, basefare=@basefare, salesprice=@salesprice, marketsupport=@marketsupport, issuedate=@issuedate, refundable=0, pnr=0, carrier=@carrier, ccode=@ccode, passtype=@passtype, tax=@tax, passenger=@passenger, paxid=0,
    product='', vat=0, Option1='', Option2='', Option3='', Option4='', Option5='', Option6='', Option7='', Option8='', Option9='', Option10='', Manualok=0, ManualokUID='', remarks='', tickettype=''
WHERE booking = @booking and ticketno = @ticketno and status=@status";

                    // Only rows still at status 0 are switched to 1. A row already at 1 matches
                    // nothing, which is accepted below when the row existed before this run.
                    cmdUpdVoid.CommandText = @"UPDATE TIX
SET status=1
WHERE booking = @booking and ticketno = @ticketno and status=0";

                    // Each ticket goes one of these ways. With no existing row it is created at
                    // status 0, then filled, then set to 1 if voided. An existing non-voided row
                    // is skipped. An existing voided row only gets the status-1 update. If the
                    // count is not an int, count is -1, so nothing is created and only the void
                    // update runs.
                    foreach (var ticket in tickets)
                    {
                        cmdGetCount.CommandText = "Select count(*) from tix where booking = @booking and ticketno = @ticketno";
                        // The same Right(10) form of the ticket number is used as the key in all
                        // four commands, so the count, insert, fill and void steps address the
                        // same row.
                        cmdGetCount.Parameters["@ticketno"].Value = ticket.Item1.TicketNo.Right(10);
                        // ExecuteScalar returns object. A COUNT(*) result boxed as int is used as
                        // it is, and anything else, including null, becomes -1.
                        int count = await cmdGetCount.ExecuteScalarAsync(ct).ConfigureAwait(false) is int found ? found : -1;
                        // A ticket already present and not voided is treated as done. It is logged
                        // and skipped without failing the run.
                        if (count > 0 && !ticket.Item2.IsVoided)
                        {
                            Log.ForContext<TransferFillTixTableAction>().Error(
                                "TransferFillTixTableAction.OnDoActionAsync. Ticket not added because tix record already exists");
                            continue;
                        }

                        if (count == 0)
                        {
                            cmdTest.Parameters["@ticketno"].Value = ticket.Item1.TicketNo.Right(10);
                            cmdTest.Parameters["@status"].Value = 0;
                            // The procedure's affected-row count decides success. Zero, or -1 when
                            // the procedure reports no count, returns Error and abandons the whole
                            // transaction.
                            int result1 =
                                await cmdTest.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                            switch (result1)
                            {
                                case < 1:
                                    Log.ForContext<TransferFillTixTableAction>().Error(
                                        "TransferFillTixTableAction.OnDoActionAsync. Ticket not added by SP addtixbook");
                                    SendEmailAboutProblem(context, item, book, "Ticket not added by SP addtixbook");
                                    return ActionStateEnum.Error;
                            }

                            cmdAddUpdate.Parameters["@ticketno"].Value = ticket.Item1.TicketNo.Right(10);
                            // A null conjunction is stored as "0", matching the placeholder
                            // default.
                            cmdAddUpdate.Parameters["@conjunction"].Value = ticket.Item1.Conjunction ?? "0";
                            cmdAddUpdate.Parameters["@carrier"].Value = ticket.Item1.CarrierCode;
                            var ccodeParam = cmdAddUpdate.Parameters["@ccode"];
                            var cc = await ticket.Item1.GetCarrierAsync(context, ct).ConfigureAwait(false);
                            ccodeParam.Value = cc?.DigitCode;
                            cmdAddUpdate.Parameters["@passtype"].Value = ticket.Item1.PaxType;
                            cmdAddUpdate.Parameters["@passenger"].Value =
                                $@"{ticket.Item1.PaxSurname}/{ticket.Item1.PaxFirstname}";
                            // Status 0 matches the row just created by addtixbook, so the UPDATE's
                            // WHERE clause finds exactly that row.
                            cmdAddUpdate.Parameters["@status"].Value = 0;
                            cmdAddUpdate.Parameters["@basefare"].Value = ticket.Item1.BaseFare?.Amount;
                            // The equivalent fare is preferred over the base fare. For example,
                            // EquivFare null with BaseFare 120 stores amount 120, while EquivFare
                            // 95 stores 95 whatever the base fare is.
                            cmdAddUpdate.Parameters["@amount"].Value =
                                ticket.Item1.EquivFare?.Amount ?? ticket.Item1.BaseFare?.Amount;
                            cmdAddUpdate.Parameters["@tax"].Value = ticket.Item1.TaxTotal?.Amount;
                            cmdAddUpdate.Parameters["@issuedate"].Value = ticket.Item1.IssuedDate;
                            // Zero rows updated means the row created a moment ago at status 0 was
                            // not found. This returns Error, and the uncommitted insert goes with
                            // it.
                            int written = await cmdAddUpdate.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                            if (written < 1)
                            {
                                Log.ForContext<TransferFillTixTableAction>().Error(
                                    "TransferFillTixTableAction.OnDoActionAsync. Ticket info writing failed");
                                SendEmailAboutProblem(context, item, book, "Ticket info writing failed");
                                return ActionStateEnum.Error;
                            }

                            Log.ForContext<TransferFillTixTableAction>()
                                .Debug("TransferFillTixTableAction.OnDoActionAsync. Data wrote. Result={Result}", written);
                        }

                        // This runs after the create-and-fill step, so a voided ticket with no
                        // earlier row ends this run at status 1.
                        if (ticket.Item2.IsVoided)
                        {
                            cmdUpdVoid.Parameters["@ticketno"].Value = ticket.Item1.TicketNo.Right(10);
                            int voidWritten = await cmdUpdVoid.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
                            // An update count of zero is an error only when the row did not exist
                            // before the run. When count was positive the row is taken as already
                            // voided and processing continues.
                            if (voidWritten < 1 && count <= 0)
                            {
                                Log.ForContext<TransferFillTixTableAction>().Error(
                                    "TransferFillTixTableAction.OnDoActionAsync. Ticket info writing failed");
                                SendEmailAboutProblem(context, item, book, "Ticket info writing failed");
                                return ActionStateEnum.Error;
                            }

                            Log.ForContext<TransferFillTixTableAction>()
                                .Debug("TransferFillTixTableAction.OnDoActionAsync. Data wrote. Result={Result}", voidWritten);
                        }
                    }

                    // Reaching this line means every ticket was skipped, written or voided without
                    // error. Only now do the rows become visible to other sessions.
                    await tran.CommitAsync(ct).ConfigureAwait(false);

                    Log.ForContext<TransferFillTixTableAction>().Debug("TransferFillTixTableAction.OnDoActionAsync. All work done!");

                    // The read-back lists every tix row of the booking, not only those written in
                    // this run, and it runs after the commit without taking shared locks.
                    string selectQuery = "SELECT ticketno, passenger, issuedate FROM tix WITH(NOLOCK) WHERE Booking=@booking";
                    StringBuilder mailText = new StringBuilder("Information for ticket(s) ");
                    await using var cmdSelect = conn.CreateCommand()
                        .Parameter("@booking", book.BackofficeId.Id);
                    cmdSelect.CommandText = selectQuery;
                    {
                        await using var reader0 = await cmdSelect.ExecuteReaderAsync(ct).ConfigureAwait(false);
                        while (await reader0.ReadAsync(ct).ConfigureAwait(false))
                        {
                            {
                                mailText.Append(reader0["ticketno"]).Append(", ");
                            }
                        }
                    }

                    // Drops the trailing ", " left after the last ticket number before the closing
                    // sentence is added.
                    mailText.Remove(mailText.Length - 2, 2).Append(" has been added to tix table in Transfer database\\r\\n");
                    // The history text is recorded against the work item as a TaskInstance. A work
                    // item of another type is passed as null.
                    await HistoryInsertTicketsDataToTransferTix.RecordEvent(context, result.WorkItem as TaskInstance,
                            mailText.ToString(),
                            ct)
                        .ConfigureAwait(false);

                    return ActionStateEnum.Complete;
                }
                catch (TransferBookingLockedException tex)
                {
                    // The lock-notify address is taken from the first backoffice connector
                    // configuration found. It is then used as a TransferConnectorConfiguration.
                    var conf = EVDEFEN.Configuration.Manager.Default.GetAllSoloConfigurations().OfType<BackofficeAppConnectorConfiguration>()
                        .FirstOrDefault();
                    TransferBookingLockedException.ProcessException(context, (conf as TransferConnectorConfiguration)!.DefaultLockNotifyEmailAddress, tex,
                        "Transfer connector");

                    result.ErrorInfo = tex.ToString();

                    Log.ForContext<TransferFillTixTableAction>().Error(tex, "TransferFillTixTableAction");

                    // The lock retry schedule follows the work item's age. Under 30 minutes it
                    // retries in 1 minute, and from 30 minutes to 20 hours in 15 minutes. The
                    // second check is reached only past 20 hours, and then it emails and stops.
                    // For example, 10 minutes gives 1 minute, 45 minutes gives 15 minutes, and 21
                    // hours stops.
                    if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 30 &&
                        (DateTime.UtcNow - result.WorkItem.Created).TotalMinutes <= 20 * 60)
                    {
                        (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
                        return ActionStateEnum.Complete;
                    }

                    if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > 2 * 60)
                    {
                        SendEmailAboutProblem(context, item, book,
                            "Can't recieve Booking access for 2 hours!");
                        (result as TaskActionResultAnswer).NextRun = null;
                        return ActionStateEnum.Complete_NoChanges;
                    }

                    (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(1);
                    return ActionStateEnum.Complete;
                }
            }
            finally
            {
                // Runs for success, for a handled lock and for exceptions passed on to the outer
                // catches alike.
                session.Dispose();
            }
        }
        catch (TransferLogonException tlogin)
        {
            // The task phase allows logon failures for three hours, longer than the one hour in
            // OnDoCreateTaskAsync. Until then it retries every 10 minutes and returns Complete.
            if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > 3 * 60)
            {
                SendEmailAboutProblem(context, result.WorkItem, book, tlogin.Message);
                (result as TaskActionResultAnswer).NextRun = null;
                return ActionStateEnum.Complete_NoChanges;
            }

            (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(10);
            return ActionStateEnum.Complete;
        }
        catch (SqlException ex)
        {
            // SQL failures, including those during the transaction, are retried every 15 minutes
            // with no age limit. The attention email quotes the first server error when one
            // exists.
            item.AttachEmail(context, SendAttentionEmail(context, item,
                GetType().Name, book?.PNR, $@"Backoffice Database connection problem{(ex.Errors.Count > 0 ? ": " + ex.Errors[0].Message : ".")}"));

            (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
            return ActionStateEnum.Complete;
        }
        catch (Exception ex)
        {
            result.ErrorInfo = ex.ToString();
            Log.ForContext<TransferFillTixTableAction>().Error(ex, "TransferFillTixTableAction");

            // A GettingMutexException wrapped as the inner exception always retries in 5 minutes,
            // before any age check.
            if (ex.InnerException?.GetType() == typeof(GettingMutexException))
            {
                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
                return ActionStateEnum.Complete;
            }

            // The remaining exceptions follow age bands. Under 30 minutes they retry in 5 minutes
            // and from 30 minutes to 5 hours in 20 minutes. Past 5 hours they email and stop. For
            // example, 2 hours of age schedules the next run 20 minutes ahead.
            if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 30 &&
                (DateTime.UtcNow - result.WorkItem.Created).TotalMinutes <= 5 * 60)
            {
                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(20);
                return ActionStateEnum.Complete;
            }

            if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > 5 * 60)
            {
                SendEmailAboutProblem(context, item, book,
                    "Problem with task execution more than 5 hour!");
                (result as TaskActionResultAnswer).NextRun = null;
                return ActionStateEnum.Complete_NoChanges;
            }

            (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
            return ActionStateEnum.Complete;
        }

        return ActionStateEnum.Error;
    }

    /// <summary>
    /// Sends the problem email and attaches it to the work item. booking may be null when it was
    /// never loaded. On a TaskInstance, WriteFatalMail is then turned off, since this email has
    /// already reported the problem.
    /// </summary>
    private void SendEmailAboutProblem(DataContext context, WorkItem wi, GdsBooking booking, string info)
    {
        var mailAttention = TransferFillTixTableEmail.Send(context, booking, info);
        wi.AttachEmail(context, mailAttention);

        if (wi is TaskInstance ti) ti.WriteFatalMail = false;
    }

    /// <summary>
    /// Used for postponement and database-connection problems. Its message goes through
    /// BackofficeAttentionEmail rather than TransferFillTixTableEmail.
    /// </summary>
    protected Email SendAttentionEmail(DataContext context, WorkItem workItem, string source, string booking, string message)
        => BackofficeAttentionEmail.Send(context, workItem, source, booking, message);
}
