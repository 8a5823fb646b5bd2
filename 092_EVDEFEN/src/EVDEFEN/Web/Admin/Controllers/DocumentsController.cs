using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.Services.Export;
using EVDEFEN.Travel.Services.TicketSchemeInstances;
using EVDEFEN.Travel.Services.TicketSchemeInstances.Data;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Utilities;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
	public class DocumentsController : BaseController
	{
		private const string FILE_DOWNLOAD_COOKIE_NAME = "fileDownload";
		/// <summary>
		/// Each batch of IDs becomes one GetListAsync call, so 500 selected rows take 5 calls and
		/// 501 take 6, the last holding a single ID.
		/// </summary>
		private const int ExportBatchSize = 100;		// Number of rows to be selected in each iteration of data export cycle
		/// <summary>
		/// Row cap for an export built within the request; when the filter chooses the rows, only
		/// the first page of this size is taken.
		/// </summary>
		private const int MaxExportRowsToImmediatelyDownload = 500;
		/// <summary>
		/// Row cap for the filter-based selection of a deferred export, which is built outside the
		/// request and sent by e-mail.
		/// </summary>
		private const int MaxExportRowsToDeferredDownload = 50000;

		[PreferredCulture]
		[RolesAuthorize(ApplicationUserRoleEnum.Operator)]
		public ActionResult Index()
		{
			return View();
		}

		[HttpPost]
		[RolesAuthorize(ApplicationUserRoleEnum.Operator)]
		public async Task<ActionResult> Export(
				// If the list of ticket scheme instances is not specified explicitly in export request, the list is formed with the help of filter
				[FromForm] IList<string> ticketSchemeInstanceIdList,
				[FromForm] TicketSchemeInstanceFilter filter,
				[FromForm] string search,
				[FromForm] string sort,
				[FromForm] bool desc,
				CancellationToken ct
			)
		{
			// Model binding would otherwise leave filter null, and the selection step needs it.
			if (filter is null) // prevent incautious call of Export()
				throw new NullReferenceException(nameof(filter));
			// An absent form field gives a null list, which is treated the same as an empty one.
			if (ticketSchemeInstanceIdList is null) // if ticketSchemeInstanceIdList is not a list, but a single element
				ticketSchemeInstanceIdList = new List<string>();

			await using var context = GetDataContext($"Export of tickets (ticketSchemeInstanceIdList={ticketSchemeInstanceIdList.Count} items, search=\"{search}\", sort=\"{sort}\", desc=\"{desc}\").");
			// Cached reads are skipped so the exported spreadsheet reflects the current data.
			context.CacheUse = CacheUseHint.IgnoreAll;
			// An explicit ID list is used as sent, and neither row cap applies to it.
			if (ticketSchemeInstanceIdList.Count == 0) {
				// Ticket scheme instances are not specified explicitly; therefore selection parameters are used to choose ticket scheme instances for export
				(ticketSchemeInstanceIdList, _) = await TicketSchemeInstanceService.GetIdListAsync(filter, search, sort, desc, 1, MaxExportRowsToImmediatelyDownload, context, ct).ConfigureAwait(false);
			}

			Log.ForContext<DocumentsController>().Debug("Export of ticket scheme instances with {RowsCount} rows for {UserName} is started", ticketSchemeInstanceIdList.Count, UserContext.Current.UserName);

			int offset = 0;
			List<TicketSchemeInstanceMonitorItem> tickets = new List<TicketSchemeInstanceMonitorItem>();

			// An empty ID list skips the loop and produces a spreadsheet with no rows.
			while (offset < ticketSchemeInstanceIdList.Count) {
				// Form a list of IDs of ticket scheme instances to be selected
				List<string> idBatch = ticketSchemeInstanceIdList.Skip(offset).Take(ExportBatchSize).ToList();
				// Select the batch of tickets
				(IList<TicketSchemeInstanceMonitorItem> ticketBatch, _) = await TicketSchemeInstanceService.GetListAsync(idBatch, ct).ConfigureAwait(false);
				tickets.AddRange(ticketBatch);
				// Move to the next batch
				offset += ExportBatchSize;
			}
			var tags = DashboardSettings.Tags.Tags;
			// Tickets are appended batch by batch, so the rows keep the order of the ID list,
			// assuming each batch comes back in the order of its IDs.
			byte[] content = TicketExportService.ToExcel(tickets, tickets.Count, Web.Services.User.UserContext.Current.UserName, tags, context);
			string fileName = TicketExportService.GetFileName(DateTime.UtcNow.ToBackOfficeTime());
			FileResult fileResult = Download(content, fileName);
			// The page can use this cookie to tell that the file download has started.
			Response.Cookies.Append(FILE_DOWNLOAD_COOKIE_NAME, "true");

			Log.ForContext<DocumentsController>().Debug("Export of ticket scheme instances for {UserName} is finished", UserContext.Current.UserName);

			return fileResult;
		}

		[RolesAuthorize(ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.Director)]
		[HttpPost]
		public async Task<ActionResult> ExportDeferred(
				// If the list of ticket scheme instances is not specified explicitly in export request, the list is formed with the help of filter
				[FromForm] IList<string> ticketSchemeInstanceIdList,
				[FromForm] TicketSchemeInstanceFilter filter,
				[FromForm] string search,
				[FromForm] string sort,
				[FromForm] bool desc,
				CancellationToken ct
			)
		{
			if (filter is null) // prevent incautious call of ExportDeferred()
				throw new NullReferenceException(nameof(filter));
			if (ticketSchemeInstanceIdList is null) // if ticketSchemeInstanceIdList is not a list, but a single element
				ticketSchemeInstanceIdList = new List<string>();

			await using var context = GetDataContext($"Deferred export of tickets (ticketSchemeInstanceIdList={ticketSchemeInstanceIdList.Count} items, search=\"{search}\", sort=\"{sort}\", desc=\"{desc}\").");
			// Same selection as Export, but with the larger cap of 50000 rows.
			if (ticketSchemeInstanceIdList.Count == 0) {
				// Ticket scheme instances are not specified explicitly; therefore selection parameters are used to choose ticket scheme instances for export
				(ticketSchemeInstanceIdList, _) = await TicketSchemeInstanceService.GetIdListAsync(filter, search, sort, desc, 1, MaxExportRowsToDeferredDownload, context, ct).ConfigureAwait(false);
			}

			Log.ForContext<DocumentsController>().Debug("Deferred export of ticket scheme instances with {Count} rows for {UserName} is started", ticketSchemeInstanceIdList.Count, UserContext.Current.UserName);

			string userEmail = UserContext.Current.GetEmail();

			Travel.Services.SchemeInstances.Data.TableSettings settings = UserContext.Current.GetSettings().MonitorSettings;
			var tags = DashboardSettings.Tags.Tags;
			var exportTask = new TicketExportTask(ticketSchemeInstanceIdList.Count, UserContext.Current.UserName, userEmail, EVDEFEN.I18n.CultureDomainBase.ContextCulture.Name, 
				ticketSchemeInstanceIdList, filter, tags);
			// The spreadsheet is built after this request has ended, so the response only
			// acknowledges that the task was queued.
			exportTask.Send(context);

			Log.ForContext<DocumentsController>().Debug("Deferred export for {UserName} is finished", UserContext.Current.UserName);

			// A bare 200 carries no file; the export result goes to the user's e-mail address.
			return new StatusCodeResult(StatusCodes.Status200OK);
		}
	}
}
