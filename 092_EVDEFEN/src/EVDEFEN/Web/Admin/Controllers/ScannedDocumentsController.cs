/*
 * Serves the scanned-document batch pages and two downloads for a batch: the source PDF and the
 * Excel result. Both download actions parse the route id as a long and open a data context. They
 * load the batch details for its file name, fetch the file bytes through BatchProcessingToS3 and
 * return them with Download. Any failure inside the try block is logged through Serilog and
 * returned as a DownloadError response rather than thrown.
 */
using BrivoLio;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.Stages.Saving;
using BelbeRix;


namespace EVDEFEN.Web.Admin.Controllers
{
	[Authorize]
	public class ScannedDocumentsController : BaseController
	{
		public ActionResult Batches() => View();
		/// <summary>
		/// The Batch.cshtml view is named by full path because it does not match the action name.
		/// </summary>
		public ActionResult Batches_Details() => View("~/Views/ScannedDocuments/Batch.cshtml");

		public async Task<ActionResult> Batches_Source_Download([FromRoute] string id, CancellationToken ct)
		{
			// A non-numeric id throws here, outside the try block, so it is neither logged nor
			// turned into a DownloadError response.
			if (!id.TryParse(out long batchId))
				throw new Exception($"Invalid batch Id: {id}.");

			await using var context = GetDataContext($"Scanned documents batch source is downloading (Id={batchId}).");

			try
			{
				// The batch is loaded so that its SourceFileName can be used as the download name.
				var batch = await ScannedDocumentBatchRepository.GetDetailsAsync(batchId, context, ct).ConfigureAwait(false);
				byte[] pdfContent = await BatchProcessingToS3.DownloadPdfToS3FromStream(batchId, ct).ConfigureAwait(false);
				return Download(pdfContent, batch.SourceFileName);
			}
			catch (Exception ex)
			{
				// The raw id string goes into the log, and documentName labels the error file
				// handed back to the user.
				Log.ForContext<ScannedDocumentsController>().Error(ex, "Unable to get source of scanned documents batch with Id {Id}", id);
				string message = $"Unable to get source of scanned documents batch {id}";
				string documentName = $"Source PDF {id} is failed";

				return DownloadError(message, ex, documentName);
			}
		}
		public async Task<ActionResult> Batches_Result_Download([FromRoute] string id, CancellationToken ct)
		{
			if (!id.TryParse(out long batchId))
				throw new Exception($"Invalid batch Id: {id}.");

			await using var context = GetDataContext($"Scanned documents batch result is downloading (Id={batchId}).");

			try
			{
				var batch = await ScannedDocumentBatchRepository.GetDetailsAsync(batchId, context, ct).ConfigureAwait(false);
				byte[] excelContent = await BatchProcessingToS3.DownloadExcelToS3FromStream(batchId, ct).ConfigureAwait(false);
				// The result takes the source's base name with .xlsx, so "march.pdf" becomes
				// "march.xlsx".
				string fileName = Path.GetFileNameWithoutExtension(batch.SourceFileName) + ".xlsx";
				return Download(excelContent, fileName);
			}
			catch (Exception ex)
			{
				Log.ForContext<ScannedDocumentsController>().Error(ex, "Unable to get result of scanned documents batch with Id {Id}", id);
				string message = $"Unable to get result of scanned documents batch {id}";
				string documentName = $"Resulting Excel {id} is failed";

				return DownloadError(message, ex, documentName);
			}
		}
	}
}
