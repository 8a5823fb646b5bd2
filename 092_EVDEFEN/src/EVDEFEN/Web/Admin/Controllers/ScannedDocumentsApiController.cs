/*
 * JSON endpoints for the scanned-document screens: the paged list of batches, the paged documents
 * of one batch, and one document image as Base64 text. Each action opens its own data context with
 * isUseSqlTransaction false. It then reads through the static ScannedDocumentBatchRepository or
 * ScannedDocumentRepository and returns the result to the caller unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;

namespace EVDEFEN.Web.Admin.Controllers
{
	[AjaxRolesAuthorize()]
	public class ScannedDocumentsApiController : BaseApiController
	{
		private readonly ILogger<ScannedDocumentsApiController> _logger;

		public ScannedDocumentsApiController(ILogger<ScannedDocumentsApiController> logger)
		{
			_logger = logger;
		}

		[HttpGet]
		public async Task<PageItems<BatchListItem>> Batches(CancellationToken ct)
		{
			// Page and size come from the request query string, and 25 is passed to GetLimit as
			// the size to fall back on.
			int page = QueryParams.GetPage(Request);
			int pageSize = QueryParams.GetLimit(Request, 25);

			// No SQL transaction is needed because the action only reads.
			await using var context = GetDataContext("Scanned document batches are requesting.", isUseSqlTransaction: false);

			var batches = await ScannedDocumentBatchRepository.GetListAsync(page, pageSize, context, ct).ConfigureAwait(false);
			return batches;
		}

		[HttpGet]
		public async Task<PageItems<BatchDocumentListItem>> Batches_Details([FromRoute] int id, CancellationToken ct)
		{
			int page = QueryParams.GetPage(Request);
			int pageSize = QueryParams.GetLimit(Request, 25);

			// The route id is the batch number, and the documents are filtered to that batch.
			await using var context = GetDataContext($"Scanned documents of {id}th batch are requesting.", isUseSqlTransaction: false);

			var documents = await ScannedDocumentRepository.GetListAsync(id, page, pageSize, context, ct).ConfigureAwait(false);
			return documents;
		}

		[HttpGet]
		public async Task<ActionResult> Documents_Image([FromRoute] string id, CancellationToken ct)
		{
			await using var context = GetDataContext($"Image of scanned document with Id {id} is requesting.", isUseSqlTransaction: false);

			var imageBytes = await ScannedDocumentRepository.GetDocumentImageAsync(id, context, ct).ConfigureAwait(false);
			// A missing image still gets status 200, with ImageBase64 set to null, so the client
			// has to check for null rather than for 404.
			if (imageBytes == null)
			{
				return Json(new { ImageBase64 = default(string?) });
			}

			// Base64 makes the payload about a third larger, so a 300 KB image becomes about 400
			// KB of JSON text.
			var imageBase64 = Convert.ToBase64String(imageBytes);
			return Json(new { ImageBase64 = imageBase64 });
		}
	}
}
