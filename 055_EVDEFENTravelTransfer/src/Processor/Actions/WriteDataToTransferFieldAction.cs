/*
 * Copies a list of text portions into columns of a booking's row in the Transfer back-office
 * database through a two-stage task action. The creation stage turns the work item's main
 * GdsBooking into a WriteDataToTransferFieldTask holding the booking id and portions, and reports
 * Active. The execution stage reloads the booking by BookingId, checks that its back-office id
 * belongs to the Transfer connector, logs on a TransferSession and runs one guarded UPDATE per
 * portion inside a single transaction before recording the stored values as history. Problems map
 * to PostponeRequested with a NextRun time while the work item is young enough, and to Error with
 * a problem email once age limits pass. SendEmailAboutProblem builds that email from the info text
 * and a description of every portion.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime.Extensions;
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
using EVDEFEN.Travel.Transfer.History;
using EVDEFEN.Travel.Transfer.Tasks;

namespace EVDEFEN.Travel.Transfer.Processor.Actions
{
    /// <summary>
    /// The portion list and BookingId are the state shared by both stages and by the email text.
    /// TransferDataPortions is iterated without a null check, so callers must not assign null.
    /// </summary>
    public class WriteDataToTransferFieldAction : TaskActionBase
    {
        #region Constructors

        /// <summary>
        /// An empty list keeps the foreach and Select calls over TransferDataPortions from throwing
        /// when no portions are given.
        /// </summary>
        public WriteDataToTransferFieldAction() : base(typeof(TaskActionResultAnswer))
        {
            TransferDataPortions = new List<TransferWriteDataPortion>();
        }

        /// <summary>
        /// Runs the base setup through this(), then keeps a reference to the caller's list, so
        /// edits to that list after construction change what is written.
        /// </summary>
        public WriteDataToTransferFieldAction(List<TransferWriteDataPortion> portions) : this()
        {
            TransferDataPortions = portions;
        }

        #endregion

        #region Public Properties

        protected override string DefaultTitle => "Write data to Mid-office field action";

        public override bool HasProperties => true;

        public List<TransferWriteDataPortion> TransferDataPortions { get; set; }
        /// <summary>
        /// ObjectFabric id of the GdsBooking the execution stage updates; a null or whitespace
        /// value ends with Error and an email.
        /// </summary>
        public string BookingId { get; set; }

        #endregion
        
        /// <summary>
        /// Creation stage: Active means the task was sent. Error covers a booking that cannot be
        /// resolved or logon failures older than one hour. PostponeNeededException is rethrown
        /// after attaching an attention email, and any other exception is emailed and ends as
        /// Completed.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            var item = result.WorkItem;
            // Pushed ahead of the lookup; the finally block pops it on every path through the try.
            context.PushBusinessContext($"Write data to Transfer field. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
            var book = await item.GetMainItemAsync(context, ct, false) as GdsBooking;
            try
            {
                if (book == null)
                {
                    Log.Logger.ForContext<WriteDataToTransferFieldAction>().Fatal("WriteDataToTransferFieldAction. Can't get booking as mainitem from WorkItem");
                    result.ErrorInfo = "WriteDataToTransferFieldAction. Can't get booking as mainitem from WorkItem";
                    // book is null here, so the email carries no PNR or back-office id, but it
                    // does list the portions.
                    SendEmailAboutProblem(context, item, book?.PNR, book?.BackofficeId, "Can't get booking as mainitem from WorkItem.");
                    return ActionStateEnum.Error;
                }

                var task = new WriteDataToTransferFieldTask(book.Id, TransferDataPortions);
                task.Send(context, result.WorkItem, false);
                return ActionStateEnum.Active;
                
            }
            catch (TransferLogonException e)
            {
                // Work item age decides: created 45 minutes ago is 0.75 hours and retries in 10
                // minutes; created 70 minutes ago is about 1.17 hours and emails, clears NextRun
                // and returns Error.
                if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours > 1)
                {
                    // 1 часов не смогли залогиниться в Transfer
                    SendEmailAboutProblem(context, result.WorkItem, book?.PNR, book?.BackofficeId, e.Message);
                    (result as TaskActionResultAnswer).NextRun = null;
                    return ActionStateEnum.Error;
                }
            
                // try again 10 minutes later
                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(10);
                return ActionStateEnum.Active;
            }
            catch (PostponeNeededException e)
            {
                // The attention email is recorded on the work item before the exception goes back
                // to the framework.
                item.AttachEmail(context, SendAttentionEmail(context, item, "Write data to Transfer", book?.PNR, e.Message));

                throw;
            }
            catch (Exception e)
            {
                Log.Logger.ForContext<WriteDataToTransferFieldAction>().Error(e,"WriteDataToTransferFieldAction exception");
                SendEmailAboutProblem(context, result.WorkItem, book?.PNR, book?.BackofficeId, e.Message);
                result.ErrorInfo = e.Message;
            }
            finally
            {
                context.PopBusinessContext(1);
            }

            // Reached only after the general catch, which sends a problem email but leaves the
            // outcome as Completed rather than Error.
            return ActionStateEnum.Completed;
        }
        /// <summary>
        /// Returns the attention email rather than attaching it, leaving attachment to the caller.
        /// </summary>
        protected Email SendAttentionEmail(DataContext context, WorkItem workItem, string source, string booking, string message)
        {
            return BackofficeAttentionEmail.Send(context, workItem, source, booking, message);
            
        }

        /// <summary>
        /// Do actual task which write data to Transfer field
        /// </summary>
        /// <param name="result"></param>
        /// <param name="context"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        protected override async Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // Complete follows the write and history event, and Complete_NoChanges means another
            // connector owns the booking. PostponeRequested with a NextRun covers retryable
            // problems. Error with an email covers a missing booking or back-office id, and
            // problems past the age limits.
            var item = result.WorkItem;

            if (String.IsNullOrWhiteSpace(BookingId))
            {
                Log.Logger.ForContext<WriteDataToTransferFieldAction>().Warning("WriteDataToTransferFieldAction. BookingId cannot be empty");
                SendEmailAboutProblem(context, item, null, null, "BookingId cannot be empty");
                result.ErrorInfo = "WriteDataToTransferFieldAction. BookingId cannot be empty";
                return ActionStateEnum.Error;
            }

            // The as cast repeats the generic type; a null result means no booking exists for
            // BookingId.
            var book = await ObjectFabric.GetObjectAsync<GdsBooking>(BookingId, context,false, ct) as GdsBooking;
            if (book == null)
            {
                Log.Logger.ForContext<WriteDataToTransferFieldAction>().Warning("WriteDataToTransferFieldAction. Booking not found");
                SendEmailAboutProblem(context, item, null, null, "Booking not found");
                result.ErrorInfo = "WriteDataToTransferFieldAction. Booking not found";
                return ActionStateEnum.Error;
            }

            try
            {
                var backofficeId = book.GetBackofficeId(context);
                if (backofficeId == null || backofficeId.IsEmpty)
                {
                    // Uses the task's own Created time; a null Task makes the lifted comparison
                    // false, which goes straight to the Error path below.
                    if ((result as TaskActionResultAnswer)?.Task?.Created > DateTime.UtcNow.AddHours(-2))
                    {
                        // task is younger than 2 hours - try again in 5 minutes
                        (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
                        return ActionStateEnum.PostponeRequested;
                    }
                    
                    Log.Logger.ForContext<WriteDataToTransferFieldAction>().Warning("WriteDataToTransferFieldAction. Unknown BackofficeId for booking PNR {Pnr};{Gds}", book.PNR, book.GdsType);
                    SendEmailAboutProblem(context, item, book.PNR, backofficeId, "Unknown BackofficeId for booking.");
                    result.ErrorInfo = $"WriteDataToTransferFieldAction. Unknown BackofficeId for booking PNR {book.PNR};{book.GdsType}";
                    return ActionStateEnum.Error;
                }

                // Bookings that belong to another back-office connector are skipped. They are not
                // treated as an error, so no email is sent and the task ends with no changes.
                if (!string.Equals(backofficeId.ConnectorName, "Transfer", StringComparison.OrdinalIgnoreCase))
                {
                    // not Transfer BackofficeI
                    var info = $"WriteDataToTransferFieldAction. Not Transfer BackofficeId {book.PNR};{book.GdsType};{backofficeId.ToString()}";
                    Log.Logger.ForContext<WriteDataToTransferFieldAction>().Warning("WriteDataToTransferFieldAction. Not Transfer BackofficeId {Pnr};{Gds};{BookingIdObj}", book.PNR, book.GdsType, backofficeId.ToString());
                    result.ErrorInfo = info;
                    return ActionStateEnum.Complete_NoChanges;
                }

                // The default connector is both the session source and the provider of the opened
                // database connection used for the SQL.
                var con = BackofficeAppConnector.Default as TransferConnector;
                using (TransferSession session = new TransferSession(BackofficeAppConnector.Default as TransferConnector))
                {
                    session.Logon(context);
                    // Back-office ids must parse as Int32; a null or non-numeric Id throws and is
                    // handled by the general catch with its age-based retry.
                    var bookingId = Int32.Parse(backofficeId?.Id);
                    using TransferBook transferBook = session.GetBook(context, bookingId);
                    // The connection is opened on each run and disposed at the end of this block,
                    // after the result read and the history record.
                    await using (var connection = con.GetOpenedConnection(context))
                    {
                        // Every portion's UPDATE runs in this transaction and is committed
                        // together at tran.Commit; an exception before that leaves the transaction
                        // uncommitted when it is disposed.
                        await using var tran = connection.BeginTransaction();
                        
                        {
                            // A single command carries the fixed @booking parameter; @data is
                            // added once and its value is swapped for each portion.
                            await using var command = connection.CreateCommand().Parameter("@booking", backofficeId.Id);

                            {
                                command.Transaction = tran;
                                var dataParameter = command.CreateParameter();
                                dataParameter.ParameterName = "@data";
                                command.Parameters.Add(dataParameter);
                                foreach (var portion in this.TransferDataPortions)
                                {
                                    // Null data becomes an empty string, which makes the NOT LIKE
                                    // pattern '%%'. That matches any non-null column value, so the
                                    // portion changes nothing.
                                    dataParameter.Value = portion.DataToWrite ?? string.Empty;
                                    string s = "";
                                    // After yields Col=Col + CR LF + @data, Before yields
                                    // Col=@data + CR LF + Col, and any other write type yields
                                    // Col=@data. A value X with After and data Y becomes X, CR,
                                    // LF, Y.
                                    if (portion.WriteType == TransferWriteTypeEnum.After)
                                    {
                                        s = $"{TransferObjectFiledNameEnumHelper.ToHumanString(portion.TransferObjectFiledName)}=" +
                                            $"{TransferObjectFiledNameEnumHelper.ToHumanString(portion.TransferObjectFiledName)} + CHAR(13)+CHAR(10) + @data ";
                                    }
                                    else if (portion.WriteType == TransferWriteTypeEnum.Before)
                                    {
                                        s = $"{TransferObjectFiledNameEnumHelper.ToHumanString(portion.TransferObjectFiledName)}=@data + CHAR(13)+CHAR(10) + " +
                                            $"{TransferObjectFiledNameEnumHelper.ToHumanString(portion.TransferObjectFiledName)} ";
                                    }
                                    else
                                    {
                                        s = $"{TransferObjectFiledNameEnumHelper.ToHumanString(portion.TransferObjectFiledName)}=@data";
                                    }

                                    // The NOT LIKE guard makes each portion idempotent: once Y is
                                    // in the column, the same portion matches no row, so a retry
                                    // does not duplicate it. Rows where the column is NULL also
                                    // fail the guard and are not updated.
                                    var s_ = $"and {TransferObjectFiledNameEnumHelper.ToHumanString(portion.TransferObjectFiledName)} not like '%' + @data + '%'";
                                    command.CommandText = $"UPDATE Book Set {s} WHERE Booking=@booking {s_}";
                                    
                                    Log.Logger.ForContext<WriteDataToTransferFieldAction>().Debug("WriteDataToTransferFieldAction.OnDoActionAsync UpdateSQL={CommandText}; Portion params= WriteType:{WriteType}; TransferObjectFiledName:{TransferObjectFiledName}; DataToWrite:{DataToWrite}", command.CommandText, portion.WriteType, TransferObjectFiledNameEnumHelper.ToHumanString(portion.TransferObjectFiledName), portion.DataToWrite);
                                    // The affected row count is only logged; 0 rows raises no
                                    // error.
                                    var executeNonQuery = await command.ExecuteNonQueryAsync(ct)
                                        .ConfigureAwait(false);
                                    Log.Logger.ForContext<WriteDataToTransferFieldAction>().Debug("WriteDataToTransferFieldAction.OnDoActionAsync. Data wrote. Result={Result}", executeNonQuery);
                                }

                                // check updated values
                                command.CommandText =
                                                      @"SELECT 'Remarks: '+Remarks+
                                            '; ItinRemarks: '+ItinRemarks+
                                            '; Option4: '+Option4+
                                            '; Option5: '+Option5+
                                            '; Option6: '+Option6+
                                            '; Option7: '+Option7+
                                            '; Option11: '+Option11+
                                            '; Option13: '+Option13+
                                            '; Option14: '+Option14+
                                            '; Option15: '+Option15+
                                            '; Option16: '+Option16+
                                            '; Option17: '+Option17+
                                            '; Option19: '+Option19+
                                            '; ProjectName: '+ProjectName+
                                            '; AdministrationCode: '+AdministrationCode+
                                            '; ExternalReference: '+ExternalReference from book where Booking=@booking";
                                // Runs inside the transaction before commit and feeds only the
                                // debug log. A NULL in any listed column nulls the whole
                                // concatenation, and as string turns that result into null.
                                var executeScalar = await command.ExecuteScalarAsync(ct).ConfigureAwait(false) as string;
                                Log.Logger.ForContext<WriteDataToTransferFieldAction>().Debug("WriteDataToTransferFieldAction.OnDoActionAsync. Check fields values/ Booking={BackofficeBookingId}; Fields={Fields}", backofficeId, executeScalar);
                            }
                        }

                        // Commit comes after the update command is disposed; the read that follows
                        // uses a fresh command with no transaction set.
                        tran.Commit();

                        Log.Logger.ForContext<WriteDataToTransferFieldAction>().Debug("WriteDataToTransferFieldAction.OnDoActionAsync. All work done!");

                        // One term per portion: a label from the enum name, the column from
                        // ToHumanString, and CR LF, all joined with +.
                        string selectMe = string.Join(" + ", TransferDataPortions.Select(por => $"'{por.TransferObjectFiledName}: '+ {TransferObjectFiledNameEnumHelper.ToHumanString(por.TransferObjectFiledName)}+ CHAR(13)+CHAR(10)"));
                        // WITH(NOLOCK) lets this read proceed without waiting on shared locks. Its
                        // single scalar is appended to the header text and becomes the history
                        // message.
                        string selectSql = $"SELECT {selectMe} FROM book WITH(NOLOCK) WHERE Booking=@booking";
                        // record into log
                        var message = "Data write to Transfer fields result:\r\n";
                        {
                            await using (var command = connection.CreateCommand().Parameter("@booking", backofficeId.Id))
                            {
                                command.CommandText = selectSql;
                                message = message + (await command.ExecuteScalarAsync(ct)
                                        .ConfigureAwait(false))?.ToString();
                            }
                        }
                        // The work item is cast to TaskInstance for the history record.
                        await HistoryItemWriteDataToTransfer.RecordEvent(context, (TaskInstance)result.WorkItem, message, ct).ConfigureAwait(false);

                        // Success completes the task. The fall-through Completed at
                        // the end is reached only when a catch block does not return.
                        return ActionStateEnum.Complete;
                    }
                }
            }
            catch (TransferBookingLockedException e)
            {
                // Takes the first BackofficeAppConnectorConfiguration and reads its lock
                // notification address as a TransferConnectorConfiguration before handing the
                // exception to ProcessException.
                var backofficeConfiguration = EVDEFEN.Configuration.Manager.Default.GetAllSoloConfigurations().OfType<BackofficeAppConnectorConfiguration>().FirstOrDefault();
                TransferBookingLockedException.ProcessException(context, (backofficeConfiguration as TransferConnectorConfiguration).DefaultLockNotifyEmailAddress, e, "Transfer connector");
                result.ErrorInfo = e.ToString();
                Log.Logger.ForContext<WriteDataToTransferFieldAction>().Error(e, nameof(WriteDataToTransferFieldAction));

                // Checked in order: 30 to 1200 minutes retries in 15 minutes. Beyond 1200 minutes
                // the 120-minute test holds, so an email is sent and the result is Error. Under 30
                // minutes, the retry comes in 1 minute. A work item 10 minutes old therefore
                // retries quickly, and one 600 minutes old every 15 minutes.
                if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 30 && (DateTime.UtcNow - result.WorkItem.Created).TotalMinutes <= 1200)
                {
                    (result  as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
                    return ActionStateEnum.PostponeRequested;
                }
                if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > 2 * 60)
                {
                    SendEmailAboutProblem(context, item, book?.PNR, book?.BackofficeId, "Can't recieve Booking access for 2 hours!");
                    (result as TaskActionResultAnswer).NextRun = null;
                    return ActionStateEnum.Error;
                }

                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(1);
                return ActionStateEnum.PostponeRequested;
            }
            catch (TransferLogonException e)
            {
                // 180 minutes is the logon cutoff; a work item 200 minutes old gets the email, a
                // cleared NextRun and Error.
                if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > 3 * 60)
                {
                    // 3 часа не смогли залогиниться в Transfer
                    SendEmailAboutProblem(context, result.WorkItem, book?.PNR, book?.BackofficeId, e.Message);
                    (result as TaskActionResultAnswer).NextRun = null;
                    return ActionStateEnum.Error;
                }

                // try again 10 minutes later
                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(10);
                return ActionStateEnum.PostponeRequested;
            }
            catch (SqlException e)
            {
                // SQL failures are always postponed by 15 minutes with an attention email citing
                // the first error, whatever the work item's age.
                item.AttachEmail(context, SendAttentionEmail(context, item, GetType().Name, book?.PNR, "Backoffice Database connection problem" + (e.Errors.Count > 0 ? ": " + e.Errors[0].Message : ".")));
                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
                return ActionStateEnum.PostponeRequested;
            }
            catch (Exception e)
            {
                result.ErrorInfo = e.ToString();
                Log.Logger.ForContext<WriteDataToTransferFieldAction>().Error(e, nameof(WriteDataToTransferFieldAction));

                // Exact-type check on the direct inner exception only; a matching mutex failure
                // retries in 5 minutes at any age.
                if (e.InnerException?.GetType() == typeof(GettingMutexException))
                {
                    (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
                    return ActionStateEnum.PostponeRequested;
                }
                // For remaining failures, 30 to 300 minutes retries in 20 minutes, over 300
                // minutes emails and ends with Error, and under 30 minutes retries in 5 minutes.
                if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 30 && (DateTime.UtcNow - result.WorkItem.Created).TotalMinutes <= 300)
                {
                    (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(20);
                    return ActionStateEnum.PostponeRequested;
                }
                if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > 5 * 60)
                {
                    SendEmailAboutProblem(context, item, book?.PNR, book?.BackofficeId, "Problem with task execution more than 5 hour!");
                    (result as TaskActionResultAnswer).NextRun = null;
                    return ActionStateEnum.Error;
                }

                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
                return ActionStateEnum.PostponeRequested;
            }

            return ActionStateEnum.Completed;
        }

        /// <summary>
        /// Sends synchronously and records no history event. The email body is the info text, then
        /// a Portions line giving each portion's data, column and write type. The email is attached
        /// only when Send returns one, and a task instance gets WriteFatalMail set to false.
        /// </summary>
        private void SendEmailAboutProblem(DataContext context, WorkItem wi, string pnr, BackofficeIdentificator backofficeId, string info)
        {
            var email = WriteDataToTransferFieldActionEmail.Send(context, pnr, 
                backofficeId,
                info +
                " \r\nPortions: " +
                String.Join("; ", TransferDataPortions.Select(x=>$"\"{x.DataToWrite}\" write to {TransferObjectFiledNameEnumHelper.ToHumanString(x.TransferObjectFiledName)} {x.WriteType} field value"))
            );
            if (email != null)
                wi.AttachEmail(context, email);
            if (wi is TaskInstance)
                (wi as TaskInstance).WriteFatalMail = false;
        }
    }
}
