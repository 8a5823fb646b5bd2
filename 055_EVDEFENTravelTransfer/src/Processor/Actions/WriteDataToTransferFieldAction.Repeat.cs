/*
 * Writes caller-supplied text portions into columns of a booking row in the Transfer back-office
 * database, in two stages run by the task framework. OnDoCreateTaskAsync resolves the work item's
 * main GdsBooking and sends a WriteDataToTransferFieldTask carrying its id and the portions.
 * OnDoTaskAsync later loads that booking by BookingId, resolves its back-office id, logs on a
 * TransferSession and applies one UPDATE per portion inside one transaction, then records the
 * resulting field values as a history event. Failures are sorted by exception type and by the work
 * item's age: recent or transient ones set NextRun to a later time, and old ones send a problem
 * email, clear NextRun and return Error. SendEmailAboutProblemAsync is the shared reporting path
 * and lists every portion in the email body.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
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

namespace EVDEFEN.Travel.Transfer.Processor.Actions;

/// <summary>
/// Holds the portions and the booking id used across both stages. TransferDataPortions is read by
/// task creation, by the update loop and by the email text without a null check, so it must not be
/// set to null.
/// </summary>
public class WriteDataToTransferFieldAction : TaskActionBase {
    /// <summary>
    /// Starts with an empty portion list rather than null, so the foreach and Select calls over
    /// TransferDataPortions do not throw when no portions were given.
    /// </summary>
    public WriteDataToTransferFieldAction()
		: base(typeof(TaskActionResultAnswer))
	{
		TransferDataPortions = new List<TransferWriteDataPortion>();
	}

	/// <summary>
	/// Chains to the parameterless constructor for the base result type, then keeps the caller's
	/// list itself, so later changes to that list change what gets written.
	/// </summary>
	public WriteDataToTransferFieldAction(List<TransferWriteDataPortion> portions)
		: this()
	{
		TransferDataPortions = portions;
	}

	protected override string DefaultTitle => "Write data to Mid-office field action";

	public override bool HasProperties => true;
	public List<TransferWriteDataPortion> TransferDataPortions { get; set; }

	/// <summary>
	/// ObjectFabric id of the GdsBooking that OnDoTaskAsync loads; null or whitespace ends the run
	/// with Error and a problem email.
	/// </summary>
	public string BookingId { get; set; }

	/// <summary>
	/// Creation stage: the new task receives book.Id and this action's portions, which is how the
	/// execution stage gets its booking and data. Returns Success once the task is sent, Error for
	/// a missing booking or a logon failure over an hour old, rethrows PostponeNeededException, and
	/// returns Fail after any other exception.
	/// </summary>
	protected override async Task<ActionStateEnum> OnDoCreateTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct) {
		var wi = result.WorkItem;

		// Pushed before the booking lookup and popped in the finally block, so log entries written
		// while the task is sent carry this instance's type and id.
		context.PushBusinessContext($"Write data to Transfer field. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");

		var book = await wi.GetMainItemAsync(context, ct) as GdsBooking;
		try {
			if (book == null) {
				Log.ForContext<WriteDataToTransferFieldAction>().Fatal("WriteDataToTransferFieldAction. Can't get booking as mainitem from WorkItem");
				result.ErrorInfo = ("WriteDataToTransferFieldAction. Can't get booking as mainitem from WorkItem");
				// book is null here, so the email goes out with no PNR and no back-office id,
				// though it still lists the portions.
				await SendEmailAboutProblemAsync(context, wi, book?.PNR, book?.BackofficeId, "Can't get booking as mainitem from WorkItem.").ConfigureAwait(false);
				return ActionStateEnum.Error;
			}

			var task = new WriteDataToTransferFieldTask(book.Id, TransferDataPortions);
			task.Send(context, result.WorkItem, false);

			return ActionStateEnum.Success;
		} catch (TransferLogonException exception) {
			// Age is measured from the work item's creation: one created 90 minutes ago gives 1.5
			// hours, which stops retries with an email and Error; one created 20 minutes ago is
			// retried in 10 minutes.
			if ((DateTime.UtcNow - result.WorkItem.Created).TotalHours > 1) {
				await SendEmailAboutProblemAsync(context, result.WorkItem, book?.PNR, book?.BackofficeId, exception.Message).ConfigureAwait(false);
				(result as TaskActionResultAnswer).NextRun = (DateTime?)null;
				return ActionStateEnum.Error;
			}

			(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(10);
			return ActionStateEnum.Success;
		} catch (PostponeNeededException e) {
			wi.AttachEmail(context,
				SendAttentionEmail(context, wi, "Write data to Transfer", book?.PNR, e.Message));
			throw;
		} catch (Exception e) {
			Log.ForContext<WriteDataToTransferFieldAction>().Error(e, "WriteDataToTransferFieldAction exception");
			await SendEmailAboutProblemAsync(context, result.WorkItem, book?.PNR, book?.BackofficeId, e.Message)
				.ConfigureAwait(false);
			result.ErrorInfo = (e.Message);
		} finally {
			context.PopBusinessContext();
		}

		// Reached only after the general catch, since every other path returns or rethrows; the
		// business context has already been popped by the finally block.
		return ActionStateEnum.Fail;
	}	

	/// <summary>
	/// Returns the email created by BackofficeAttentionEmail.Send without attaching it; callers
	/// attach it to the work item themselves.
	/// </summary>
	protected Email SendAttentionEmail(DataContext context, WorkItem workItem, string source, string booking, string message) {
		return BackofficeAttentionEmail.Send(context, workItem, source, booking, message);
	}

	/// <summary>
	/// Execution stage. An empty BookingId, an unknown booking, or a back-office id still missing
	/// after two hours return Error with an email. A booking owned by another connector returns
	/// Success with ErrorInfo set and nothing written. A completed write returns Success after
	/// recording a history event.
	/// </summary>
	protected override async Task<ActionStateEnum> OnDoTaskAsync(ActionResultAnswer result, DataContext context, CancellationToken ct) {
		WorkItem wi = result.WorkItem;

		if (string.IsNullOrWhiteSpace(BookingId)) {
			Log.ForContext<WriteDataToTransferFieldAction>().Warning("WriteDataToTransferFieldAction. BookingId cannot be empty");
			await SendEmailAboutProblemAsync(context, wi, null, null, "BookingId cannot be empty")
				.ConfigureAwait(false);
			result.ErrorInfo = ("WriteDataToTransferFieldAction. BookingId cannot be empty");

			return ActionStateEnum.Error;
		}

		GdsBooking book = await ObjectFabric.GetObjectAsync<GdsBooking>(BookingId, context, false, ct).ConfigureAwait(false);
		if (book == null) {
			Log.ForContext<WriteDataToTransferFieldAction>().Warning("WriteDataToTransferFieldAction. Booking not found");
			await SendEmailAboutProblemAsync(context, wi, null, null, "Booking not found")
				.ConfigureAwait(false);
			result.ErrorInfo = ("WriteDataToTransferFieldAction. Booking not found");

			return ActionStateEnum.Error;
		}
		
		try {
			BackofficeIdentificator backofficeId = book.GetBackofficeId(context);
			if (backofficeId == null || backofficeId.IsEmpty) {
				// Age here comes from the task, not the work item: a task created 30 minutes ago
				// is rechecked in 5 minutes. If Task is null, the lifted comparison is false, so
				// the code falls straight through to the Error path.
				if ((result as TaskActionResultAnswer)?.Task?.Created > DateTime.UtcNow.AddHours(-2)) {
					(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
					return ActionStateEnum.Success;
				}

				Log.ForContext<WriteDataToTransferFieldAction>().Warning(
					"WriteDataToTransferFieldAction. Unknown BackofficeId for booking PNR {Pnr};{Gds}", book.PNR,
					book.GdsType);
				await SendEmailAboutProblemAsync(context, wi, book.PNR, backofficeId, "Unknown BackofficeId for booking.")
					.ConfigureAwait(false);
				result.ErrorInfo = (
					$"WriteDataToTransferFieldAction. Unknown BackofficeId for booking PNR {book.PNR};{book.GdsType}");

				return ActionStateEnum.Error;
			}

			// Only back-office ids naming the Transfer connector, in any letter case, are written;
			// others end here without an email.
			if (!string.Equals(backofficeId.ConnectorName, "Transfer", StringComparison.OrdinalIgnoreCase)) {
				var resultString =
					$"WriteDataToTransferFieldAction. Not Transfer BackofficeId {book.PNR};{book.GdsType};{backofficeId.ToString()}";
				Log.ForContext<WriteDataToTransferFieldAction>().Warning(
					"WriteDataToTransferFieldAction. Not Transfer BackofficeId {Pnr};{Gds};{BookingIdObj}", book.PNR,
					book.GdsType, backofficeId.ToString());

				result.ErrorInfo = (resultString);
				return ActionStateEnum.Success;
			}

			// The same default connector supplies the session for logon and the opened connection
			// used for the SQL below.
			TransferConnector connector = BackofficeAppConnector.Default as TransferConnector;

			using (var session = new TransferSession(BackofficeAppConnector.Default as TransferConnector)) {
				try {
					session.Logon(context);
					// The back-office id must parse as an int; a null or non-numeric Id throws and
					// is handled by the general catch and its age rules.
					var id = int.Parse(backofficeId?.Id);
					// The book object from the session stays in scope until the session block
					// ends, so it is disposed only after the updates, the commit and the result
					// read.
					using var backBook = session.GetBook(context, id);
					await using DbConnection transferConnection = connector.GetOpenedConnection(context);
					// All portion updates share this transaction and commit together; an exception
					// before Commit leaves them uncommitted when the transaction is disposed.
					await using DbTransaction transaction = transferConnection.BeginTransaction();
					// One command is reused for every portion: @booking is fixed, and @data is a
					// single parameter whose value is replaced on each pass.
					await using (var cmdUpdate = transferConnection.CreateCommand()
						.Parameter("@booking", backofficeId.Id)) {
						cmdUpdate.Transaction = transaction;
						var dataParameter = cmdUpdate.CreateParameter();
						dataParameter.ParameterName = "@data";
						cmdUpdate.Parameters.Add(dataParameter);
						foreach (TransferWriteDataPortion por in TransferDataPortions) {
							// A null DataToWrite is sent as an empty string. The NOT LIKE pattern
							// then becomes '%%', which matches any non-null value, so such a
							// portion updates no row.
							dataParameter.Value = (object)por.DataToWrite ?? string.Empty;
							var postText = "";
							// After appends CR LF and the data to the current column value, Before
							// prepends them, and any other write type replaces the value. For
							// example, After with data B on a Remarks value A stores A, CR, LF, B.
							if (por.WriteType == TransferWriteTypeEnum.After) {
								postText =
									$"{por.TransferObjectFiledName.ToHumanString()}={por.TransferObjectFiledName.ToHumanString()} + CHAR(13)+CHAR(10) + @data ";
							} else if (por.WriteType == TransferWriteTypeEnum.Before) {
								postText =
									$"{por.TransferObjectFiledName.ToHumanString()}=@data + CHAR(13)+CHAR(10) + {por.TransferObjectFiledName.ToHumanString()} ";
							} else {
								postText = $"{por.TransferObjectFiledName.ToHumanString()}=@data";
							}

							// The NOT LIKE filter skips the row when the data already occurs
							// anywhere in the column, so rerunning the same portions does not add
							// it twice. Continuing the example, a second After with B finds B in
							// the value and changes 0 rows. A NULL column makes the test unknown,
							// so that row is not updated either.
							var notLikePostText =
								$"and {por.TransferObjectFiledName.ToHumanString()} not like '%' + @data + '%'";
							cmdUpdate.CommandText = "UPDATE Book Set " + postText + " WHERE Booking=@booking "
							                        + notLikePostText;
							Log.ForContext<WriteDataToTransferFieldAction>().Debug(
								"WriteDataToTransferFieldAction.OnDoActionAsync UpdateSQL={CommandText}; Portion params= WriteType:{WriteType}; TransferObjectFiledName:{TransferObjectFiledName}; DataToWrite:{DataToWrite}",
								cmdUpdate.CommandText, por.WriteType, por.TransferObjectFiledName.ToHumanString(),
								por.DataToWrite);
							// res is the affected row count, 0 when the filter skipped the row; it
							// is logged and not checked.
							int res = await cmdUpdate.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
							Log.ForContext<WriteDataToTransferFieldAction>().Debug(
								"WriteDataToTransferFieldAction.OnDoActionAsync. Data wrote. Result={Result}", res);
						}

						// Reads a fixed set of book columns, still inside the transaction, only
						// for the debug log. With + concatenation, a NULL in any listed column
						// turns the whole value NULL, which is logged as null.
						cmdUpdate.CommandText = "SELECT 'Remarks: '+Remarks+\n" +
						                        "                                            '; ItinRemarks: '+ItinRemarks+\n" +
						                        "                                            '; Option4: '+Option4+\n" +
						                        "                                            '; Option5: '+Option5+\n" +
						                        "                                            '; Option6: '+Option6+\n" +
						                        "                                            '; Option7: '+Option7+\n" +
						                        "                                            '; Option11: '+Option11+\n" +
						                        "                                            '; Option13: '+Option13+\n" +
						                        "                                            '; Option14: '+Option14+\n" +
						                        "                                            '; Option15: '+Option15+\n" +
						                        "                                            '; Option16: '+Option16+\n" +
						                        "                                            '; Option17: '+Option17+\n" +
						                        "                                            '; Option19: '+Option19+\n" +
						                        "                                            '; ProjectName: '+ProjectName+\n" +
						                        "                                            '; AdministrationCode: '+AdministrationCode+\n" +
						                        "                                            '; ExternalReference: '+ExternalReference from book where Booking=@booking";
						var sss = await cmdUpdate.ExecuteScalarAsync(ct).ConfigureAwait(false);
						Log.ForContext<WriteDataToTransferFieldAction>().Debug(
							"WriteDataToTransferFieldAction.OnDoActionAsync. Check fields values/ Booking={BackofficeBookingId}; Fields={Fields}",
							backofficeId, sss as string);
					}
					// Commit runs after the update command is disposed; the read below uses a new
					// command that is not enlisted in the transaction.
					transaction.Commit();

					Log.ForContext<WriteDataToTransferFieldAction>()
						.Debug("WriteDataToTransferFieldAction.OnDoActionAsync. All work done!");

					// Builds one labelled term per portion, with the label from the enum value and
					// the column from ToHumanString. Two portions give 'L1: '+ C1+
					// CHAR(13)+CHAR(10) + 'L2: '+ C2+ CHAR(13)+CHAR(10).
					var fieldNames = string.Join(" + ",
						TransferDataPortions.Select(por =>
							$"'{por.TransferObjectFiledName}: '+ {por.TransferObjectFiledName.ToHumanString()}+ CHAR(13)+CHAR(10)"));
					// NOLOCK reads the row without waiting on shared locks held by other sessions.
					// The single scalar result is appended to the header text and stored as the
					// history message.
					var selectSql = "SELECT " + fieldNames + " FROM book WITH(NOLOCK) WHERE Booking=@booking";
					string s = "Data write to Transfer fields result:\r\n";
					await using (var cmdSelect = transferConnection.CreateCommand().Parameter("@booking", backofficeId.Id)) {
						cmdSelect.CommandText = selectSql;
						s += (await cmdSelect.ExecuteScalarAsync(ct).ConfigureAwait(false))?.ToString();
					}

					// The work item is cast to TaskInstance here, so this stage expects to run on
					// a task instance.
					await HistoryItemWriteDataToTransfer.RecordEvent(context, (TaskInstance)result.WorkItem, s, ct).ConfigureAwait(false);
					return ActionStateEnum.Success;
				} catch (TransferBookingLockedException bookingException) {
					var connConf = EVDEFEN.Configuration.Manager.Default.GetAllSoloConfigurations().OfType<BackofficeAppConnectorConfiguration>().FirstOrDefault();
					TransferBookingLockedException.ProcessException(context, 
						(connConf as TransferConnectorConfiguration).DefaultLockNotifyEmailAddress, 
						bookingException, "Transfer connector");
					result.ErrorInfo = (bookingException.ToString());
					Log.ForContext<WriteDataToTransferFieldAction>().Error(bookingException, "WriteDataToTransferFieldAction");
					// Ages from 30 to 1200 minutes retry every 15 minutes. Because that test runs
					// first, the over-120-minute branch is reached only past 1200 minutes, where
					// it emails and ends with Error. Under 30 minutes, the lock is retried after 1
					// minute.
					if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 30
					    && (DateTime.UtcNow - result.WorkItem.Created).TotalMinutes <= (40 * 30)) {
						(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
						return ActionStateEnum.Success;
					} else if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > (4 * 30)) {
						await SendEmailAboutProblemAsync(context, wi, book?.PNR, book?.BackofficeId,
							"Can\'t recieve Booking access for 2 hours!").ConfigureAwait(false);
						(result as TaskActionResultAnswer).NextRun = null;
						return ActionStateEnum.Error;
					} else {
						(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(1);
						return ActionStateEnum.Success;
					}
				}
			}
		} catch (TransferLogonException transferLogonException) {
			// Logon failures are retried every 10 minutes until the work item is more than 180
			// minutes old; after that, an email is sent and NextRun is cleared.
			if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > (30 * 6)) {
				await SendEmailAboutProblemAsync(context, result.WorkItem, book?.PNR, book?.BackofficeId, transferLogonException.Message)
					.ConfigureAwait(false);
				(result as TaskActionResultAnswer).NextRun = null;
				return ActionStateEnum.Error;
			}

			(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(10);
			return ActionStateEnum.Success;
		} catch(SqlException sqlException) {
			wi.AttachEmail(context, SendAttentionEmail(context, wi, GetType().Name, book?.PNR, "Backoffice Database connection problem"
				+ (sqlException.Errors.Count>0 ? (": " + sqlException.Errors[0].Message) : ".")));
			(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
			return ActionStateEnum.Success;
		} catch (Exception e) {
			result.ErrorInfo = (e.ToString());
			Log.ForContext<WriteDataToTransferFieldAction>().Error(e, "WriteDataToTransferFieldAction");
			// Only a GettingMutexException of exact type as the direct inner exception gets the
			// 5-minute retry, at any age. Otherwise ages from 30 to 300 minutes retry in 20
			// minutes, ages over 300 minutes email and end with Error, and ages under 30 minutes
			// retry in 5 minutes and reach the final return.
			if (e.InnerException?.GetType() == typeof(ControlCore.Client.Exceptions.GettingMutexException)) {
				(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
				return ActionStateEnum.Success;
			} else if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes >= 30 
				&& (DateTime.UtcNow - result.WorkItem.Created).TotalMinutes <= (10 * 30)) {
				(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(20);
				return ActionStateEnum.Success;
			} else if ((DateTime.UtcNow - result.WorkItem.Created).TotalMinutes > (10 * 30)) {
				await SendEmailAboutProblemAsync(context, wi, book?.PNR, book?.BackofficeId,
					"Problem with task execution more than 5 hour!").ConfigureAwait(false);
				(result as TaskActionResultAnswer).NextRun = null;
				return ActionStateEnum.Error;
			}

			(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(5);
		}

		// Reached from the under-30-minute branch of the general catch, which sets NextRun but
		// does not return.
		return ActionStateEnum.Success;
	}

	/// <summary>
	/// Records a problem history event when the work item is a task instance, then sends an email
	/// of the info text followed by the portions. The email is attached only if sending returned
	/// one, and a task instance gets WriteFatalMail set to false.
	/// </summary>
	private async Task SendEmailAboutProblemAsync(DataContext context, WorkItem wi, string pnr, BackofficeIdentificator backofficeId, string info) {
		// The history write uses CancellationToken.None, so it does not observe the action's
		// cancellation token.
		if (wi is TaskInstance)
			await HistoryItemWriteDataToTransferProblemEvent
			.RecordEvent(context, wi as TaskInstance, info, CancellationToken.None)
				.ConfigureAwait(false);

		// Each portion renders as its quoted data, its column from ToHumanString and its write
		// type, joined with semicolons after the info line.
		var email = await WriteDataToTransferFieldActionEmail.SendAsync(context, pnr, backofficeId, info + " \r\nPortions: "+
				string.Join("; ", TransferDataPortions
					.Select(x => $"\"{x.DataToWrite}\" write to {x.TransferObjectFiledName.ToHumanString()} {x.WriteType} field value")))
			.ConfigureAwait(false);
		if (email!=null)
			wi.AttachEmail(context, email);
		if (wi is TaskInstance)
			(wi as TaskInstance).WriteFatalMail = false;
	}
}
