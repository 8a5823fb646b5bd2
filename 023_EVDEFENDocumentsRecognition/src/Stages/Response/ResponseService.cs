/*
 * Finishes recognized document batches. For each batch that is ready, it builds the Excel response
 * from the batch's documents, uploads it to Google Drive and S3, marks the batch complete with the
 * statistics and emails the configured recipients a folder link. Batches run one after another,
 * and a failure in one is logged and counted before the loop moves on.
 */
using System.Diagnostics;
using System.IO;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.Stages.Response.Excel;
using EVDEFEN.Documents.Recognition.Stages.Saving;
using BelbeRix.Web;
using EVDEFEN.Mail.System;
using EVDEFEN.Web.Services.Helpers;
using EVDEFEN.Documents.Recognition.Stages.Receiving;
using System.Threading;
using BelbeRix;

namespace EVDEFEN.Documents.Recognition.Stages.Response;

public class ResponseService
{
	public static async Task ResponseBatches(DataContext context, CancellationToken ct)
	{
		var batches = await ScannedDocumentBatchRepository.GetBatchToCompleteAsync(context, ct).ConfigureAwait(false);

		var sw = Stopwatch.StartNew();

		Log.ForContext<ResponseService>().Information("Response of {BatchCount} document batches is started", batches.Count);

		var failed = 0;

		foreach (var batch in batches)
		{
			Console.WriteLine("Response of \"" + batch.Id + "\" document batch is started.");

			// Any exception, cancellation included, is caught here, so one failing batch doesn't
			// stop the rest; it is added to the failed total in the final log.
			try
			{
				await ResponseBatch(batch, context, ct).ConfigureAwait(false);
				
				Log.ForContext<ResponseService>().Debug("Scanned document batch #{BatchId} is processed", batch.Id);
			}
			catch (Exception ex)
			{
				failed++;
				Console.WriteLine("Unable to response \"" + batch.Id + "\" document batch: " + ex.GetOriginalExceptionMessage());

				Log.ForContext<ResponseService>().Error(ex, "Unable to response {BatchId} scanned document", batch.Id);
			}
			Console.WriteLine("Response of \"" + batch.Id + "\" document batch is completed.");
		}

		Log.ForContext<ResponseService>().Information("Response of {BatchCount} document batches is completed in {Duration}ms, {Failed} failed", batches.Count, sw.ElapsedMilliseconds, failed);
	}

	private static async Task ResponseBatch(ScannedDocumentBatch batch, DataContext context, CancellationToken ct)
	{
		var docs = await ScannedDocumentRepository.GetBatchDocumentsAsync(batch.ScannedDocumentBatchId, editMode: true, context, ct).ConfigureAwait(false);

		var excelResult = ResponseExcelProcessor.ToExcel(docs);

		var gdService = new GoogleDriveService();

		var responseFilePath = GetResponseFilePath(batch);

		// If this upload throws, the later steps are skipped: the batch isn't completed and no
		// email is sent.
		await gdService.UploadResultFile(responseFilePath, excelResult.Content).ConfigureAwait(false);

		// Upload failures are caught and logged inside the storage service and the result is
		// ignored here, so completion goes ahead anyway.
		await BatchProcessingToS3.UploadExcelToS3FromStream(batch.ScannedDocumentBatchId, excelResult.Content, ct).ConfigureAwait(false);

		await ScannedDocumentBatchRepository.CompleteBatchAsync(batch, docs, excelResult.Statistics, context, ct).ConfigureAwait(false);

		// This runs after completion, so an email failure still counts the batch as failed even
		// though it is already completed.
		await SendNotificationEmailAsync(batch, gdService, context);
	}

	/// <summary>
	/// Keeps the source folder and swaps the extension: inbox/scan.pdf becomes inbox/scan.xlsx, and
	/// a bare scan.pdf becomes scan.xlsx.
	/// </summary>
	private static string GetResponseFilePath(ScannedDocumentBatch batch)
	{
		 var name = Path.GetFileNameWithoutExtension(batch.SourceFileName);

		var dir = Path.GetDirectoryName(batch.SourceFileName);

		if (!string.IsNullOrEmpty(dir))
			name = Path.Combine(dir, name);
		return name + ".xlsx";
	}

	/// <summary>
	/// Does nothing when no recipients are configured or the list parses to empty. Otherwise it
	/// looks up the Drive results folder that matches the source PDF's folder. Each recipient gets
	/// the file name, batch id and folder link, with a greeting by name when one is set.
	/// </summary>
	private static async Task SendNotificationEmailAsync(ScannedDocumentBatch batch, GoogleDriveService googleDriveService, DataContext context)
	{
		var emailsToNotify = RecognitionDocumentSettings.EmailsToNotify;
		if (string.IsNullOrWhiteSpace(emailsToNotify))
			return;

		var userEmails = EmailHelper.GetUserEmailList(emailsToNotify);
		if (userEmails.Count == 0)
			return;

		var pdfFileName = Path.GetFileName(batch.SourceFileName);

		var pdfFileFolder = Path.GetDirectoryName(batch.SourceFileName);

		var googleDriveUrl = await googleDriveService.GetFolderUrlByPathAsync(RecognitionDocumentSettings.GoogleDriveClientSettings.GoogleDriveResultsFolderId, pdfFileFolder).ConfigureAwait(false);

		foreach (var userEmail in userEmails)
		{
			var emailTitle = userEmail.UserName.IsNotEmpty() ? "Hi " + userEmail.UserName : "Hi";

			DocumentWasRecognizedEmail.Send(userEmail.Email, null, emailTitle, pdfFileName, batch.Id, googleDriveUrl, context);
		}

		Log.ForContext<ResponseService>().Debug("Notification email for scanned document batch #{BatchId} is sent", batch.Id);
	}
}
