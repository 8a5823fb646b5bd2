/*
 * Turns a ticketed GDS booking into a back-office booking and invoice in the transfer system, in
 * two phases. OnDoCreateTaskAsync checks that the booking is ticketed and has an agent. It makes
 * sure a crspnr row exists, or asks the mid-office to create one, and then sends a
 * CreateFlightSearchInvoiceTask. OnDoTaskAsync opens one database connection and one
 * TransferSession and passes both to CreateTransferBookingAsync and then to
 * CreateTransferInvoiceAsync. While the crspnr row or the TIX data is missing, both helpers
 * reschedule the work item until three hours after it was created, then record an error and send
 * an email; outcomes are written as history items.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Criterias;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Transfer.FlightSearch.Email;
using EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;
using EVDEFEN.Travel.Transfer.FlightSearch.Tasks;
using EVDEFEN.Travel.Transfer.ObdeRo;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions;

public class CreateFlightSearchInvoiceAction : TaskGdsActionBase
{
    protected override string DefaultTitle => "Create FlightSearch Agent invoice";
    public override bool HasProperties => true;

    /// <summary>
    /// A matching row gives its values; no row and a failed query give (null, null), which callers
    /// treat as "not available yet". Only rows whose DepartureDate is still in the future count. A
    /// DBNull column makes the cast throw, so that row also gives (null, null).
    /// </summary>
    private (int? Booking, int? Id) GetCrsPnrId(DbConnection conn, string pnr)
    {
        try
        {
            // Only the first row read is used; the query has no ORDER BY, so if several future
            // rows share the PNR, which one comes back is not fixed.
            using var c = conn.Command("select Booking, Id FROM crspnr WHERE PNR=@pnr AND DepartureDate > GETDATE()")
                              .Parameter("@pnr", pnr);
            using var r = c.ExecuteReader();
            if (r.Read())
            {
                return ((int?) r["Booking"], (int?) r["Id"]);
            }
            return (null, null);
        }
        catch (Exception e)
        {
            Log.ForContext<CreateFlightSearchInvoiceAction>().Warning(e, "GetCrsPnrId exception");
        }

        return (null, null);
    }


    protected override async Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        // Pushed before the try so that the finally below pops it on every return path and
        // exception inside the try.
        context.PushBusinessContext($"Create FlightSearch invoice TASK. Instance type=\"{result.WorkItem.GetType().Name}\"; InstanceId=\"{result.WorkItem.Id}\"");
        var bobj = BackofficeAppConnector.Default;
        var transferConnector = bobj as TransferConnector;
        // The action needs the default back-office connector to be a TransferConnector; any other
        // connector stops the call with an exception before any booking work.
        if (transferConnector == null) throw new ApplicationException("BackofficeAppConnector is not TransferConnector");
        try
        {
            // A booking with no ticketing time gets an error history item and is finished as
            // Complete without sending a task.
            if (!book.Ticketed.HasValue)
            {
                await HistoryItemCreateFlightSearchInvoiceErrorNonTicketed.RecordAsync(context, session, ct);
                return ActionStateEnum.Complete;
            }

            var agent = book.GetAgent(context);
            if (agent == null)
            {
                await HistoryItemCreateFlightSearchInvoiceErrorNoAgent.RecordAsync(context, session, ct);
                // The email carries the PNR and the home PCC so the missing agent can be traced.
                SendEmailAboutAgentNotFound(context, book.PNR, book.HomePCC);
                return ActionStateEnum.Complete;
            }

            // Only agent bookings are handled; the NotImplementedException for others is caught
            // below, logged and recorded, and the method returns Complete.
            if (agent.IsAgent)
            {
                await using var conn = transferConnector.GetOpenedConnection(context);
                var crspnrId = GetCrsPnrId(conn, book.PNR);
                // No Booking here covers a missing or past-dated crspnr row, a failed query and a
                // DBNull column alike, so each of them triggers the mid-office send.
                if (!crspnrId.Booking.HasValue)
                {
                    // если трансферного бронирования не существует - шлем букинг инфо для создания хлебов
                    var ditResult = await session.SendBookingInfoToMidOfficeAsync(context, ct);
                    // The send result is a nullable bool; both null and false count as failure and
                    // finish the action with an error history item.
                    if (ditResult == null || ditResult == false)
                    {
                        await HistoryItemCreateFlightSearchInvoiceErrorSendToMidOffice.RecordAsync(context, session, ct);
                        return ActionStateEnum.Complete;
                    }
                }

                // The task is built from the booking and the session's current PCC, and its Id
                // goes into the history item so the later run can be linked to it.
                var task = await new CreateFlightSearchInvoiceTask(book, session.CurrentPCC).SendAsync(context, ct);
                await HistoryItemCreateFlightSearchInvoiceTask.RecordAsync(context, session, task.Id, ct);
            }
            else
            {
                throw new NotImplementedException("Non agent booking. Online.");
            }

            // Processed is returned only after the task was sent; every error path in this method
            // ends as Complete.
            return ActionStateEnum.Processed;
        }
        catch (Exception err)
        {
            Log.ForContext<CreateFlightSearchInvoiceAction>().Error(err, "OnDoCreateTaskAsync exception");
            await HistoryItemCreateFlightSearchInvoiceException.RecordAsync(context, session, err, ct);
        }
        finally
        {
            context.PopBusinessContext(); // Create FlightSearch invoice TASK
        }

        // Reached only after an exception was logged and recorded.
        return ActionStateEnum.Complete;
    }

    protected override async Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        context.PushBusinessContext($"Execute Create FlightSearch invoice task. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
        var bobj = BackofficeAppConnector.Default;
        var transferConnector = bobj as TransferConnector;
        if (transferConnector == null) throw new ApplicationException("BackofficeAppConnector is not TransferConnector");
        try
        {
            var agent = book.GetAgent(context);
            if (agent == null)
            {
                await HistoryItemCreateFlightSearchInvoiceErrorNoAgent.RecordAsync(context, session, ct);
                SendEmailAboutAgentNotFound(context, book.PNR, book.HomePCC);
                return ActionStateEnum.Complete;
            }

            if (agent.IsAgent)
            {
                await using var conn = transferConnector.GetOpenedConnection(context);
                // The session is shared by both helpers, which log on only when needed; the
                // finally logs out only if a logon actually happened.
                using var transSession = new TransferSession(BackofficeAppConnector.Default as TransferConnector);
                
                try
                {
                    var createBookResult = await CreateTransferBookingAsync(result, book, context, conn, transSession, agent, ct);
                    // Complete from the booking step (lock, repeated SQL failures, other errors,
                    // or the three-hour limit) is passed straight back.
                    if (createBookResult.ActionState != ActionStateEnum.Processed) return createBookResult.ActionState;
                    // No crspnr booking yet: Complete with the NextRun set there runs the task again.
                    if (createBookResult.Booking == null) return ActionStateEnum.Complete;
                    
                    (int? booking, int? Id) crspnr = (createBookResult.Booking, createBookResult.Id);
                    // GetValueOrDefault is safe here because a null booking already returned
                    // above.
                    await HistoryItemCreateFlightSearchInvoiceBooking.RecordAsync(context, session, crspnr.booking.GetValueOrDefault(), book.PNR, agent.Id, ct);

                    var createInvheadResult = await CreateTransferInvoiceAsync(result, book, context, conn, transSession, agent, crspnr, ct);
                    if (createInvheadResult.InvHead == null || createInvheadResult.InvHead.Invlines.Count <= 0 || createInvheadResult.ActionState != ActionStateEnum.Processed) return createInvheadResult.ActionState;

                    await HistoryItemCreateFlightSearchInvoiceComplete.RecordAsync(context, session, crspnr.booking.GetValueOrDefault(), createInvheadResult.InvHead.Invoiceno, book.PNR, ct);
                }
                finally
                {
                    if (transSession.IsLoggedOn)
                        transSession.Logout(context);                    
                }
            }
            else
            {
                throw new NotImplementedException();
            }

            // The successful path also ends as Complete, the same state as the error paths.
            return ActionStateEnum.Complete;
        }
        catch (Exception e)
        {
            Log.ForContext<CreateFlightSearchInvoiceAction>().Error(e, "OnDoTaskAsync Exception");
            await HistoryItemCreateFlightSearchInvoiceException.RecordAsync(context, session, e, ct);
        }
        finally
        {
            context.PopBusinessContext(); // Execute Create FlightSearch invoice task
        }

        return ActionStateEnum.Complete;
    }


    private record CreateTransferBookingResult
    (
        ActionStateEnum ActionState,
        int? Booking,
        int? Id
    );

    private async Task<CreateTransferBookingResult> CreateTransferBookingAsync
    (
        ActionResultAnswer result,
        GdsBooking book,
        DataContext context,
        DbConnection conn,
        TransferSession transferSession,
        TgAgency agent,
        CancellationToken ct
    )
    {
        // Holds a non-SQL, non-lock exception from the retry loop so it can be logged and recorded
        // after the loop.
        Exception? exception = null;
        var waitTime = TimeSpan.Zero;
        var memberno = 0;
        var start = DateTime.UtcNow;
        (int? booking, int? Id) crspnr = (null, null);
        // дробим ожидание запуска идентификации crspnr
        while (true)
        {
            // Polls the crspnr row once a second for up to 60 seconds; for example, a row that
            // appears after 12 seconds ends the loop on the 13th query. A cancelled token makes
            // Task.Delay throw, which leaves this method.
            crspnr = GetCrsPnrId(conn, book.PNR);
            waitTime = DateTime.UtcNow.Subtract(start);
            if (crspnr.booking != null || waitTime.TotalSeconds >= 60) break;
            await Task.Delay(1000, ct);
        }

        if (crspnr.booking == null)
        {
            var utcNow = DateTime.UtcNow;
            // Work items younger than three hours are rescheduled 10 seconds later and return
            // Processed with a null booking; for example, one created 2 h ago repeats, while one
            // created 3 h 5 min ago records an error, emails, and returns Complete.
            var repeat = (utcNow - result.WorkItem.Created).TotalHours < 3;
            if (repeat)
            {
                await HistoryItemCreateFlightSearchInvoiceNoCrspnr.RecordAsync(context, ct);
                ((TaskActionResultAnswer) result).NextRun = DateTime.UtcNow.AddSeconds(10);
            }
            else
            {
                await HistoryItemCreateFlightSearchInvoiceErrorNoCrspnr.RecordAsync(context, ct);
                SendEmailAboutCrsPnrNotFound(context, book.PNR);
            }
            return repeat 
                ? new CreateTransferBookingResult(ActionState: ActionStateEnum.Processed, crspnr.booking, crspnr.Id) 
                : new CreateTransferBookingResult(ActionState: ActionStateEnum.Complete, crspnr.booking, crspnr.Id);
        }

        // The member number is looked up once, before the retry loop, and used for the client
        // lookup and for a new book.
        memberno = ObdeRoTransferConnector.GetMemberNo(context, agent.BackofficeAccountId);

        var sqlTry = 0;
        // SqlExceptions repeat the whole body at once; ++sqlTry > 5 is first true on the sixth
        // failure, so there are six attempts in all.
        while (true)
        {
            // Logs on lazily, and again on a retry if the session is no longer logged on.
            if (!transferSession.IsLoggedOn) transferSession.Logon(context);
            try
            {
                var transferAgency = TransferAgency.Get(context, agent.BackofficeAccountId);
                var transferAgencyClient = TransferClient.GetClient(context, memberno);

                var email = transferAgencyClient.Contact.Email;
                if (StringExtender.IsEmpty(email))
                {
                    // The agency's email is the fallback when the client has none.
                    email = transferAgency.Contact.Email;
                }

                // Splits on semicolon, comma and space and keeps only the first address; an empty
                // result makes emails[0] throw, which the general catch records as an exception
                // with Complete.
                string[] emails = email.Split(new[] {';', ',', ' '}, StringSplitOptions.RemoveEmptyEntries);
                email = emails[0];
                string company = TransferSettings.TransferIssueInvoiceCompany;
                // Zero means the crspnr row has no back-office booking yet, so a new one is created
                // and attached to the PNR. A positive value reuses the existing booking.
                if (crspnr.booking > 0)
                {
                    // The existing book is opened and disposed within this block; any exception it
                    // throws goes through the catches below.
                    using var transferBook = transferSession.GetBook(context, crspnr.booking.Value);
                }
                else
                {
                    using var transferBook = transferSession.NewBook
                    (
                        context,
                        agent.BackofficeAccountId,
                        company,
                        memberno,
                        transferAgency.Name,
                        transferAgency.Contact.AddressString,
                        transferAgency.Contact.Phone,
                        transferAgency.Contact.Fax,
                        transferAgencyClient.Notes,
                        email
                    );
                    // The new book gets the PNR under the "Sabre" label and a destination set from
                    // the booking's UTC departure date and destination code.
                    transferBook.AttachPNR(context, book.PNR, "Sabre");
                    transferBook.SetDestination(context, book.GetDepartureDateUtc(context), book.DestinationCode);
                    // The new book's Id replaces the zero booking value and is what the caller
                    // passes to the invoice step; crspnr.Id is left as read from the row.
                    crspnr.booking = transferBook.Id;
                }

                break;
            }
            catch (TransferBookingLockedException lockEx)
            {
                // The lock notify address comes from the first BackofficeAppConnectorConfiguration
                // found; the lock ends this run as Complete with no retry here.
                var trcfg = EVDEFEN.Configuration.Manager.Default.GetAllSoloConfigurations().OfType<BackofficeAppConnectorConfiguration>().FirstOrDefault();
                TransferBookingLockedException.ProcessException(context, (trcfg as TransferConnectorConfiguration).DefaultLockNotifyEmailAddress,
                                                                lockEx, "Transfer connector");
                Log.ForContext<CreateFlightSearchInvoiceAction>().Warning(lockEx, "System is busy at the moment and new ticketing attempt will be made automatically in a few minutes. Please do not issue tickets again in this PNR");
                return new CreateTransferBookingResult(ActionStateEnum.Complete, crspnr.booking, crspnr.Id);
            }
            catch (SqlException e)
            {
                Log.ForContext<CreateFlightSearchInvoiceAction>().Warning(e, "CreateTransferBookingAsync");
                if (++sqlTry > 5)
                {
                    Log.ForContext<CreateFlightSearchInvoiceAction>().Error(e, "CreateTransferBookingAsync");
                    return new CreateTransferBookingResult(ActionStateEnum.Complete, crspnr.booking, crspnr.Id);
                }
            }
            catch (Exception e)
            {
                // Any other exception leaves the loop at once and is handled below.
                exception = e;
                break;
            }
        }

        if (exception != null)
        {
            Log.ForContext<CreateFlightSearchInvoiceAction>().Error(exception, "CreateTransferBookingAsync");
            await HistoryItemCreateFlightSearchInvoiceException.RecordAsync(context, null, exception, ct);
            return new CreateTransferBookingResult(ActionStateEnum.Complete, crspnr.booking, crspnr.Id);
        }
        // Processed here always carries a non-null booking, which the caller needs for the invoice
        // step.
        return new CreateTransferBookingResult(ActionStateEnum.Processed, crspnr.booking, crspnr.Id);
    }


    private record CreateTransferInvoiceResult
    (
        ActionStateEnum ActionState,
        Invhead? InvHead
    );

    private async Task<CreateTransferInvoiceResult> CreateTransferInvoiceAsync
    (
        ActionResultAnswer result,
        GdsBooking book,
        DataContext context,
        DbConnection conn,
        TransferSession transferSession,
        TgAgency agent,
        (int? booking, int? Id) crspnr,
        CancellationToken ct
    )
    {
        Invhead? invHead = null;
        // The booking value is non-null because the caller returns earlier when it is null.
        using var transferBook = transferSession.GetBook(context, crspnr.booking.Value);


        List<GdsTicketTiny> tickets;
        {
            // Keeps only the tickets that have no invoice line in this booking yet. Docnum is
            // compared with the ticket number minus its first three characters, so for example
            // "0571234567890" is looked up as "1234567890".
            tickets = (await book.GetTicketsAsync(context, ct))
                      .Where(x => FilterInvlinedTickets(conn, crspnr.booking.Value, x.TicketNo.Substring(3))).ToList();
            // ReSharper disable once ArrangeMethodOrOperatorBody
            static bool FilterInvlinedTickets(DbConnection conn, int booking, string ticketId) // игнорируем инвайс созданный поставщиком
            {
                using var c = conn.Command(
                                       @"
select count(invline.id )
from invHead inner join invline on invHead.invoiceno=invline.invoiceno
where invline.docnum=@ticketnum and invHead.booking=@booking")
                                   .Parameter("@ticketnum", ticketId)
                                   .Parameter("@booking", booking);
                var ok = c.ExecuteScalar();
                // A count above zero means the ticket is already invoiced for this booking, so it
                // is left out.
                if (ok is int id && id > 0) return false;
                return true;
            }

            // With every ticket already invoiced, or none found, the step returns Processed with
            // no invoice head; the log lists all the booking's tickets from a fresh fetch.
            if (tickets.Count < 1)
            {
                await HistoryItemCreateFlightSearchInvoiceErrorNonTicketed.RecordAsync(context, null, ct);
                Log.ForContext<CreateFlightSearchInvoiceAction>().Warning("No tickets for invHead creation. Booking: {BookingId}; tickets: {TicketNumbers}", crspnr.booking, string.Join(", ", (await book.GetTicketsAsync(context, ct)).Select(x => x.DisplayTicketNo)));
                return new CreateTransferInvoiceResult(ActionStateEnum.Processed, invHead);
            }
        }
        // Id comes from the same crspnr row as the booking, so it is set here even when the
        // booking was newly created.
        var crsPnrTixExist = IsCrsPnrTixExists(context, conn, crspnr.Id!.Value, tickets.Select(x => x.TicketNo));
        if (!crsPnrTixExist)
        {
            // если нет данных от поставщика - откладываем новую проверку
            Log.ForContext<CreateFlightSearchInvoiceAction>().Warning("TIX does not contain info for PNR '{Pnr}'", book.PNR);
            var utcNow = DateTime.UtcNow;
            // The same three-hour window as the booking step: younger work items retry in 10
            // seconds, older ones get an error item, an email, and Complete.
            var repeat = (utcNow - result.WorkItem.Created).TotalHours < 3;
            if (repeat)
            {
                await HistoryItemCreateFlightSearchInvoiceNoTix.RecordAsync(context, ct);
                ((TaskActionResultAnswer) result).NextRun = utcNow.AddSeconds(10);
            }
            else
            {
                await HistoryItemCreateFlightSearchInvoiceErrorNoTix.RecordAsync(context, ct);
                SendEmailAboutTixNotFound(context, book.PNR, tickets.Select(x => x.TicketNo), crspnr);
            }
            return new CreateTransferInvoiceResult(repeat ? ActionStateEnum.Processed : ActionStateEnum.Complete, invHead);
        }

        if (!transferSession.IsLoggedOn) transferSession.Logon(context);
        // A new order is created in the book; the invoice uses the tickets resolved from the
        // transfer system, and OfType drops any ticket that resolves to null.
        var orderno = transferBook.CreateNewOrder(context);

        var invoiceno = book.CreateTicketInvoice(context, agent, transferSession, transferBook, orderno, tickets.Select(t => TransferTicket.GetTicket(context, t.TicketNo)).OfType<TransferTicket>().ToList());

        // An invoice number of zero or below counts as failure and is recorded with the book Id,
        // the PNR and the display ticket numbers.
        if (invoiceno <= 0)
        {
            await HistoryItemCreateFlightSearchInvoiceErrorTicketInvoice.RecordAsync(context, null, transferBook.Id, book.PNR, tickets.Select(x => x.DisplayTicketNo).ToArray(), ct);
            return new CreateTransferInvoiceResult(ActionStateEnum.Complete, invHead);
        }
        await HistoryItemCreateFlightSearchInvoiceCompleteTicketInvoice.RecordAsync(context, null, transferBook.Id, invoiceno, book.PNR, tickets.Select(x => x.DisplayTicketNo).ToArray(), ct);
        return new CreateTransferInvoiceResult(ActionStateEnum.Processed, invHead);
    }


    /// <summary>
    /// True only when every given ticket number was matched by a TIX row whose pnr column equals
    /// the given number, which the caller supplies from crspnr.Id.
    /// </summary>
    private bool IsCrsPnrTixExists(DataContext context, DbConnection conn, int booking, IEnumerable<string> ticketNumbers)
    {
        // сверяем билеты букинга с билетами в TIX. если не всех - то перезадаем проверку
        var tlist = ticketNumbers.ToList();
        try
        {
            // The crspnr Id is bound to the @pnr parameter and compared with TIX.pnr.
            using var c = conn.Command("select ccode, ticketno,carrier FROM TIX WHERE pnr=@pnr").Parameter("@pnr", booking);
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                var ccode = r.IsDBNull(0) ? null : r.GetString(0);
                // A DBNull ticketno makes GetString throw; the catch below logs it, and the result
                // then depends on the tickets matched so far.
                var no = r.GetString(1);
                if (string.IsNullOrWhiteSpace(ccode))
                {
                    // карриер code не заполнен - пытаемся определить его по справочнику перевозчиков
                    var l = r.IsDBNull(2) ? null : r.GetString(2);
                    // A blank ccode is filled with the carrier's numeric code looked up from the
                    // carrier column; when none is found the exception ends the scan and is logged
                    // below.
                    var carrier = Carrier.GetCarrier(l, context);
                    if (carrier != null && carrier.DigitCode != null)
                        ccode = carrier.DigitCode.Value.ToString();
                    else
                        throw new ApplicationException($"Cannot determine carrier digit code for ticketno={no} and PNR={booking}");
                }
                // Matching joins carrier code and ticket number, for example "057" plus
                // "1234567890" matches ticket "0571234567890". Each row removes at most one list
                // entry, so duplicate ticket numbers need a TIX row each.
                var v = tlist.FirstOrDefault(t => t == ccode + no);
                if (v != null)
                {
                    tlist.Remove(v);
                }
            }
        }
        catch (Exception e)
        {
            Log.ForContext<CreateFlightSearchInvoiceAction>().Error(e, "IsCrsPnrTixExists");
        }

        // An empty list means every ticket was found; an exception part way through leaves
        // unmatched tickets, so the result is false unless all were matched before the error.
        var exists = tlist.Count == 0;
        return exists;
    }

    private void SendEmailAboutAgentNotFound(DataContext context, string bookPnr, string bookHomePcc)
    {
        AgentNotFoundEmail.Send(context, bookPnr, bookHomePcc);
    }

    private void SendEmailAboutCrsPnrNotFound(DataContext context, string bookPnr)
    {
        CrsPnrRecordNotFoundEmail.Send(context, bookPnr);
    }
    
    private void SendEmailAboutTixNotFound(DataContext context, string bookPnr, IEnumerable<string> tickets, (int? booking, int? Id) crspnr)
    {
        // The email carries the PNR, the ticket numbers checked and both crspnr values, so the
        // missing TIX rows can be traced.
        TixRecordNotFoundEmail.Send(context, bookPnr, tickets, crspnr.booking, crspnr.Id);
    }
}
