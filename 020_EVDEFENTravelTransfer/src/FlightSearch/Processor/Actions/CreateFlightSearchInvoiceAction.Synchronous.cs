/*
 * Turns a ticketed PNR into a back-office booking and invoice, in two stages run by the task
 * framework. OnDoCreateTaskAsync checks that the booking is ticketed and belongs to an agent,
 * sends booking info to the mid-office when no crspnr booking exists yet, and queues a
 * CreateFlightSearchInvoiceTask. OnDoTaskAsync later runs that task: CreateTransferBooking waits
 * for the crspnr row and finds or creates the transfer booking, then CreateTransferInvoice
 * invoices only tickets not already on an invoice line. When the crspnr or TIX data is missing,
 * the work item is rescheduled for up to three hours after it was created, then a notification
 * email is sent.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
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

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions
{
    /// <summary>
    /// Both stages resolve the back-office connector and require it to be a TransferConnector, and
    /// both open their own database connection, which they dispose in a finally block.
    /// </summary>
    public class CreateFlightSearchInvoiceAction : TaskGdsActionBase
    {
        protected override string DefaultTitle => "Create FlightSearch Agent invoice";
        public override bool HasProperties => true;

        /// <summary>
        /// Looks up the back-office booking number and crspnr row Id for a PNR, considering only
        /// rows whose departure date is still in the future. It returns (null, null) when no row
        /// matches or when the query throws. Callers treat null as "not available yet" and 0
        /// as "no booking exists, create one".
        /// </summary>
        private (int? crspnr, int? crspid) GetCrsPnrId(DbConnection conn, string pnr)
        {
            try
            {
                // The departure filter means a PNR whose flights have all departed is treated like
                // a missing row. Casting a NULL Booking or Id column to int? throws, which ends in
                // the catch and also yields (null, null).
                using (DbCommand cmd = conn
                    .Command($"select Booking, Id FROM crspnr WHERE PNR=@pnr AND DepartureDate > GETDATE()")
                    .Parameter("@pnr", pnr))
                {
                    using (DbDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            return ((int?)rdr["Booking"], (int?)rdr["Id"]);
                        }
                        else
                        {
                            // No crspnr row yet. A null makes callers send to mid-office or keep
                            // polling rather than create a booking.
                            return (null, null);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Log.ForContext<CreateFlightSearchInvoiceAction>().Warning(err, "GetCrsPnrId exception");
            }
            // Reached after an exception. The null pair makes callers wait or resend, not
            // create a duplicate booking.
            return (null, null);
        }

        /// <summary>
        /// Stage one only checks preconditions and queues the invoice task. Every failure path
        /// records a history item and returns Error, and an exception caught here ends at the final
        /// return Error.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            context.PushBusinessContext(
                $"Create FlightSearch invoice TASK. Instance type=\"{result.WorkItem.GetType().Name}\"; InstanceId=\"{result.WorkItem.Id}\"");
            // This check runs before the try, so its exception goes to the caller instead of being
            // recorded in history.
            var conn = BackofficeAppConnector.Default;
            var transferConnector = conn as TransferConnector;
            if (transferConnector == null) throw new ApplicationException("BackofficeAppConnector is not TransferConnector");
            try
            {
                // Invoicing needs an issued ticket, so an unticketed booking stops here without
                // contacting the back office.
                if (!book.Ticketed.HasValue)
                {
                    HistoryItemCreateFlightSearchInvoiceErrorNonTicketed.Record(context, session);
                    return ActionStateEnum.Error;
                }

                // A missing agent is both recorded in history and emailed, because no back-office
                // account can be resolved without it.
                var agent = book.GetAgent(context);
                if (agent == null)
                {
                    HistoryItemCreateFlightSearchInvoiceErrorNoAgent.Record(context, session);
                    SendEmailAboutAgentNotFound(context, book.PNR, book.HomePCC);
                    return ActionStateEnum.Error;
                }

                // Non-agent bookings reach the else branch, whose NotSupportedException is caught
                // below, recorded, and turned into Error.
                if (agent.IsAgent)
                {
                    var connection = transferConnector.GetOpenedConnection(context);
                    try
                    {
                        //Check if CrsPnr record exists
                        var ids = GetCrsPnrId(connection, book.PNR);
                        // Only a null booking triggers the mid-office send. A zero booking means
                        // the crspnr row exists without a booking, and it still goes on to queue the task.
                        if (!ids.crspnr.HasValue)
                        {
                            //Not found - need to send DIT
                            var ditResult = await session.SendBookingInfoToMidOfficeAsync(context, ct);
                            // ditResult is a nullable bool. Both null and false count as a failed
                            // send, so only an explicit true lets the task be queued.
                            if (!ditResult.HasValue || !ditResult.Value)
                            {
                                HistoryItemCreateFlightSearchInvoiceErrorSendToMidOffice.Record(context, session);
                                return ActionStateEnum.Error;
                            }
                        }

                        // The task carries the session's current PCC, which the queued run later
                        // uses when it executes OnDoTaskAsync.
                        var task = await new CreateFlightSearchInvoiceTask(book, session.CurrentPCC).SendAsync(context, ct);
                        HistoryItemCreateFlightSearchInvoiceTask.Record(context, session, task.Id);
                        return ActionStateEnum.Complete;
                    }
                    finally
                    {
                        if (connection != null) await connection.DisposeAsync();
                    }

                }
                else
                    throw new NotSupportedException("Non agent booking. Online.");
            }
            catch (Exception err)
            {
                Log.ForContext<CreateFlightSearchInvoiceAction>().Error(err, "OnDoCreateTaskAsync exception");
                HistoryItemCreateFlightSearchInvoiceException.Record(context, session, err);
            }
            finally
            {
                context.PopBusinessContext();
            }

            return ActionStateEnum.Error;
        }

        /// <summary>
        /// Stage two runs the queued task. It creates a TransferSession that CreateTransferBooking
        /// and CreateTransferInvoice share, so a single logon serves both. The finally block logs
        /// that session out whatever the outcome.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The business context pushed here is popped in the finally block, so history and log
            // entries written during this run carry this label.
            context.PushBusinessContext($"Execute Create FlightSearch invoice task. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
            var conn = BackofficeAppConnector.Default;
            var transferConnector = conn as TransferConnector;
            if (transferConnector == null) throw new ApplicationException("BackofficeAppConnector is not TransferConnector");

            try
            {
                var agent = book.GetAgent(context);
                if (agent == null)
                {
                    HistoryItemCreateFlightSearchInvoiceErrorNoAgent.Record(context, session);
                    SendEmailAboutAgentNotFound(context, book.PNR, book.HomePCC);
                    return ActionStateEnum.Error;
                }

                if (agent.IsAgent)
                {
                    var connection = transferConnector.GetOpenedConnection(context);
                    try
                    {
                        // CreateTransferBooking and CreateTransferInvoice log on lazily through
                        // IsLoggedOn, so the session may still be logged off when this block
                        // exits.
                        using (var transferSession = new TransferSession(BackofficeAppConnector.Default as TransferConnector))
                        {
                            try
                            {
                                (int?, int?) crspnr;
                                // The out tuple holds the booking number and the crspnr row Id.
                                // CreateTransferBooking may replace the booking number with the Id
                                // of a newly created transfer booking while keeping the row Id.
                                var createBookResult = CreateTransferBooking(result, book, context, connection, transferSession, agent, out crspnr);

                                // A rescheduled retry from CreateTransferBooking returns Complete
                                // with no booking, so it also stops here.
                                if (createBookResult != ActionStateEnum.Complete || !crspnr.Item1.HasValue)
                                {
                                    return createBookResult;
                                }

                                // This record is written only once a booking was resolved.
                                HistoryItemCreateFlightSearchInvoiceBooking.Record(context, session, crspnr.Item1.GetValueOrDefault(), book.PNR, agent.Id);

                                Invhead invHead;
                                var createInvheadResult = CreateTransferInvoice(result, book, context, connection, transferSession, agent, crspnr, out invHead);

                                if (invHead == null || invHead.Invlines.Count == 0)
                                {
                                    return createInvheadResult;
                                }

                                if (createInvheadResult != ActionStateEnum.Complete)
                                {
                                    return createInvheadResult;
                                }

                                HistoryItemCreateFlightSearchInvoiceComplete.Record(context, session,
                                    crspnr.Item1.GetValueOrDefault(), invHead.Invoiceno,
                                    book.PNR);
                            }
                            finally
                            {
                                if (transferSession.IsLoggedOn)
                                    transferSession.Logout(context);
                            }
                        }
                    }
                    finally
                    {
                        if (connection != null) await connection.DisposeAsync();
                    }

                }
                else
                    throw new NotSupportedException();

                return ActionStateEnum.Complete;
            }
            catch (Exception e)
            {
                Log.ForContext<CreateFlightSearchInvoiceAction>().Error(e, "OnDoTaskAsync Exception");
                HistoryItemCreateFlightSearchInvoiceException.Record(context, session, e);
            }
            finally
            {
                context.PopBusinessContext();
            }

            return ActionStateEnum.Error;
        }

        /// <summary>
        /// Resolves the transfer booking in three phases. First it polls crspnr; then, if still
        /// nothing is found, it reschedules or fails; finally it finds or creates the booking,
        /// retrying on SQL errors. It returns Complete either after the booking is resolved or
        /// after a reschedule. The caller tells these apart by whether crspnr.Item1 has a value.
        /// </summary>
        private ActionStateEnum CreateTransferBooking(ActionResultAnswer result, GdsBooking book, DataContext context, DbConnection conn, TransferSession transferSession, TgAgency agent, out (int?, int?) crspnr)
        {
            TimeSpan applyCrsPnrDelay = TimeSpan.Zero;

            var startTime = DateTime.UtcNow;
            // This poll blocks the thread, checking once a second for up to about 60 seconds. A
            // row found on any pass, including one with Booking = 0, ends the loop at once.
            while (true)
            {
                crspnr = GetCrsPnrId(conn, book.PNR);

                applyCrsPnrDelay = DateTime.UtcNow.Subtract(startTime);
                if (!crspnr.Item1.HasValue
                    && applyCrsPnrDelay.TotalSeconds < 60)
                    Task.Delay(1000).Wait();
                else
                    break;
            }

            if (!crspnr.Item1.HasValue)
            {
                // The age is measured from the work item's creation, not from this attempt. An
                // item created 2 hours ago gets NextRun set 10 seconds ahead and returns Complete.
                // After 3 hours it records an error, emails, and gives up.
                if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours < 3)
                {
                    HistoryItemCreateFlightSearchInvoiceNoCrspnr.Record(context);
                    ((result as TaskActionResultAnswer)).NextRun = DateTime.UtcNow.AddSeconds(10);
                    return ActionStateEnum.Complete; //Это вообще-то ошибка - но решим ее повторением.
                }
                else
                {
                    HistoryItemCreateFlightSearchInvoiceErrorNoCrspnr.Record(context);
                    SendEmailAboutCrsPnrNotFound(context, book.PNR);

                    return ActionStateEnum.Error;
                }
            }

            // The member number is looked up once, outside the retry loop, so a failure here is
            // not retried by the SqlException handler.
            var memberNo = FlightSearchTransferConnector.GetMemberNo(context, agent.BackofficeAccountId);

            // The counter spans every pass. The first five SqlExceptions retry the whole block,
            // including a fresh logon if the session dropped, and the sixth returns Error.
            var retryCounter = 0;
            while (true)
            {
                if (!transferSession.IsLoggedOn)
                    transferSession.Logon(context);
                try
                {
                    var transferAgency = TransferAgency.Get(context, agent.BackofficeAccountId);
                    var transferClient = TransferClient.GetClient(context, memberNo);
                    var clientEmail = transferClient.Contact.Email;

                    //Если у транс клиента не указан email - то берем email из агентства 

                    if (clientEmail.IsEmpty())
                    {
                        clientEmail = transferAgency.Contact.Email;
                    }

                    var clientEmails = clientEmail.Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    clientEmail = clientEmails[0];

                    //Компания берется из настроек коннектора
                    var transferCompanyId = TransferSettings.TransferIssueInvoiceCompany;

                    // Any positive booking number is only opened to confirm it exists. Zero, or
                    // any other non-positive value, leads to a new booking.
                    if (crspnr.Item1 > 0)
                    {
                        using (var tbook = transferSession.GetBook(context, crspnr.Item1.Value))
                        {
                            //TransferBook was found, no additional steps needed
                        }
                    }
                    else
                    {
                        // The new booking is built from the agency's name, address, phone and fax,
                        // the client's notes, and the chosen email, under the configured issuing
                        // company.
                        using (var book1 = transferSession.NewBook(context, agent.BackofficeAccountId, transferCompanyId, memberNo, transferAgency.Name,
                                    transferAgency.Contact.AddressString, transferAgency.Contact.Phone, transferAgency.Contact.Fax,
                                    transferClient.Notes, clientEmail))
                        {
                            //Добавляю в trsbook PNR из crspnr
                            book1.AttachPNR(context, book.PNR, "Sabre");
                            book1.SetDestination(context, book.GetDepartureDateUtc(context), book.DestinationCode);

                            // The crspnr row Id in Item2 is kept, because CreateTransferInvoice
                            // uses it to look up TIX rows.
                            crspnr = (book1.Id, crspnr.Item2);
                        }
                    }
                }
                catch (TransferBookingLockedException blockedException)
                {
                    var transferConfiguration = EVDEFEN.Configuration.Manager.Default.GetAllSoloConfigurations().OfType<EVDEFEN.Travel.Configuration.BackofficeAppConnectorConfiguration>().FirstOrDefault() as TransferConnectorConfiguration;

                    TransferBookingLockedException.ProcessException(context, transferConfiguration.DefaultLockNotifyEmailAddress, blockedException,
                        "Transfer connector");
                    Log.ForContext<CreateFlightSearchInvoiceAction>().Warning(blockedException,
                        "System is busy at the moment and new ticketing attempt will be made automatically in a few minutes. Please do not issue tickets again in this PNR");

                    return ActionStateEnum.Error;
                }
                catch (System.Data.SqlClient.SqlException sqlerr)
                {
                    Log.ForContext<CreateFlightSearchInvoiceAction>().Warning(sqlerr, "CreateTransferBooking");

                    if (++retryCounter > 5)
                    {
                        Log.ForContext<CreateFlightSearchInvoiceAction>().Error(sqlerr, "CreateTransferBooking");
                        return ActionStateEnum.Error;
                    }

                    continue;
                }

                catch (Exception e)
                {
                    Log.ForContext<CreateFlightSearchInvoiceAction>().Error(e, "CreateTransferBooking");
                    HistoryItemCreateFlightSearchInvoiceException.Record(context, null, e);
                    return ActionStateEnum.Error;
                }

                break;
            }

            return ActionStateEnum.Complete;
        }

        /// <summary>
        /// Invoices only the tickets that have no invoice line on this booking yet, so rerunning
        /// the task does not invoice a ticket twice. It checks that TIX holds all those tickets
        /// first, with the same three-hour retry window as CreateTransferBooking. crspnr.Item1 must
        /// have a value on entry.
        /// </summary>
        private ActionStateEnum CreateTransferInvoice(ActionResultAnswer result, GdsBooking book, DataContext context, DbConnection conn, TransferSession transferSession, TgAgency agent,
            (int?, int?) crspnr, out Invhead invHead)
        {
            invHead = null;

            List<GdsTicketTiny> issuedTickets;
            using (var transferBook = transferSession.GetBook(context, crspnr.Item1.Value))
            {
                // FilterInvlinedTickets compares against invoice lines by ticket number minus its
                // first three characters. For example, "0011234567890" is checked as "1234567890".
                issuedTickets = book.GetTickets(context).Where(x => FilterInvlinedTickets(conn, crspnr.Item1.Value, x.TicketNo.Substring(3))).ToList();

                // When every ticket is already invoiced, nothing is left to do, so the method
                // returns Complete rather than Error.
                if (issuedTickets.Count < 1)
                {
                    //Все вообще -не выставлено - выход с завершением
                    HistoryItemCreateFlightSearchInvoiceErrorNonTicketed.Record(context, null);
                    Log.ForContext<CreateFlightSearchInvoiceAction>().Warning("No tickets for invHead creation. Booking: {BookingId}; tickets: {TicketNumbers}",
                        crspnr.Item1,
                        string.Join(", ", book.GetTickets(context).Select(x => x.DisplayTicketNo)));
                    return ActionStateEnum.Complete;
                }

                // This TIX lookup is keyed by the crspnr row Id in Item2, not by the booking
                // number, and it expects the full ticket numbers.
                var tixExists = IsCrsPnrTixExists(context, conn, crspnr.Item2.Value, issuedTickets.Select(x => x.TicketNo));

                if (tixExists == false)
                {
                    Log.ForContext<CreateFlightSearchInvoiceAction>().Warning("TIX does not contain info for PNR '{Pnr}'", book.PNR);

                    if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours < 3)
                    {
                        HistoryItemCreateFlightSearchInvoiceNoTix.Record(context);
                        ((result as TaskActionResultAnswer)).NextRun = DateTime.UtcNow.AddSeconds(10);
                        return ActionStateEnum.Complete; //Это вообще-то ошибка - но решим ее повторением.
                    }
                    else
                    {
                        HistoryItemCreateFlightSearchInvoiceErrorNoTix.Record(context);
                        SendEmailAboutTixNotFound(context, book.PNR, issuedTickets.Select(x => x.TicketNo), crspnr);

                        return ActionStateEnum.Error;
                    }
                }

                // The session may have logged out or never logged on, because an existing booking
                // needs no logon in CreateTransferBooking, so it is checked again before writing
                // the order.
                if (!transferSession.IsLoggedOn)
                    transferSession.Logon(context);
                var newOrderNo = transferBook.CreateNewOrder(context);

                // Each remaining ticket is fetched from the back office and invoiced under the new
                // order. A zero or negative total is recorded as a failed invoice.
                var sumInvoiced = TransferBookExtension.CreateTicketInvoice(
                    book, context, agent, transferSession, transferBook, newOrderNo, issuedTickets.Select(t => TransferTicket.GetTicket(context, t.TicketNo)).ToList());

                if (sumInvoiced > 0)
                {
                    HistoryItemCreateFlightSearchInvoiceCompleteTicketInvoice.Record(context, null, transferBook.Id, sumInvoiced, book.PNR, issuedTickets.Select(x => x.DisplayTicketNo).ToArray());
                    return ActionStateEnum.Complete;
                }
                else
                {
                    HistoryItemCreateFlightSearchInvoiceErrorTicketInvoice.Record(context, null, transferBook.Id, book.PNR, issuedTickets.Select(x => x.DisplayTicketNo).ToArray());
                    return ActionStateEnum.Error;
                }
            }
        }

        /// <summary>
        /// Return false - if already has invhead lines with ticketId, true - if no line with this ticketId.
        /// </summary>
        private bool FilterInvlinedTickets(DbConnection conn, int booking, string ticketId)
        {
            using (DbCommand cmd = conn.Command(@"
select count(invline.id )
from invHead inner join invline on invHead.invoiceno=invline.invoiceno
where invline.docnum=@ticketnum and invHead.booking=@booking")
                .Parameter("@ticketnum", ticketId)
                .Parameter("@booking", booking))
            {
                object count = cmd.ExecuteScalar();
                if (count != null && (int)count > 0)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Returns true only when every requested ticket number matches a TIX row for this crspnr
        /// Id. Each row forms a full number from the carrier digit code plus ticketno, and each
        /// match removes that number from a working copy. An empty input gives true.
        /// </summary>
        private bool IsCrsPnrTixExists(DataContext context, DbConnection conn, int booking, IEnumerable<string> ticketNumbers)
        {
            var numbers = ticketNumbers.ToList();
            try
            {
                using (DbCommand cmd = conn
                    .Command($"select ccode, ticketno,carrier FROM TIX WHERE pnr=@pnr")
                    .Parameter("@pnr", booking))
                {
                    using (DbDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // A missing carrier code is filled in from the carrier's digit code,
                            // looked up by the row's carrier field. With no digit code, the
                            // exception is caught below.
                            string ccode = rdr.IsDBNull(0) ? null : rdr.GetString(0);
                            string no = rdr.GetString(1);
                            if (String.IsNullOrWhiteSpace(ccode))
                            {
                                //Only string from crs field (TIX)! 25.12.2014
                                string code = rdr.IsDBNull(2) ? null : rdr.GetString(2);
                                Carrier carrier = Carrier.GetCarrier(code, context);
                                if (carrier is { DigitCode: not null }) ccode = carrier.DigitCode.Value.ToString();
                                else
                                {
                                    throw new ApplicationException($"Cannot determine carrier digit code for ticketno={no} and PNR={booking}");
                                }
                            }
                            // Matching runs against the original sequence while removals touch
                            // only the copy, so a ticket listed in several TIX rows is removed
                            // once and later matches do nothing.
                            string foundTicket = ticketNumbers.FirstOrDefault(t => t == ccode + no);
                            if (foundTicket != null)
                            {
                                numbers.Remove(foundTicket);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // After an exception, the result reflects only the rows read before it. For
                // example, if A matched and B had not yet been read, the method returns false.
                Log.ForContext<CreateFlightSearchInvoiceAction>().Error(err, "IsCrsPnrTixExists");
            }

            return numbers.Count == 0;
        }

        /// <summary>
        /// These three helpers only pass their arguments to the matching email classes, which keeps
        /// the sending code out of the action's flow.
        /// </summary>
        private void SendEmailAboutAgentNotFound(DataContext context, string bookPnr, string bookHomePcc)
        {
            AgentNotFoundEmail.Send(context, bookPnr, bookHomePcc);
        }

        private void SendEmailAboutCrsPnrNotFound(DataContext context, string bookPnr)
        {
            CrsPnrRecordNotFoundEmail.Send(context, bookPnr);
        }

        private void SendEmailAboutTixNotFound(DataContext context, string bookPnr, IEnumerable<string> tickets, (int?, int?) crspnr)
        {
            TixRecordNotFoundEmail.Send(context, bookPnr, tickets, crspnr.Item1, crspnr.Item2);
        }
    }
}
