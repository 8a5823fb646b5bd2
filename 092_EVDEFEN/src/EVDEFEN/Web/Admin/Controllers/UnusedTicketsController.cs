/*
 * Serves the unused-tickets page, its dialog views and two exports. Both exports choose tickets
 * the same way: the user's saved selection if it holds any ids, otherwise the ids matching the
 * user's saved filters and the request's search criteria, fetched with the sort field and
 * direction. Export loads tickets in batches, builds an Excel file and returns it as a download.
 * ExportDeferredAsync instead packs the same inputs into an UnusedTicketExportTask, sends it and
 * returns 200. Either export logs any exception and answers 500.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using EVDEFEN.Configuration.Storage;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Travel.Services.Export;
using EVDEFEN.Travel.Services.UnusedTickets;
using EVDEFEN.Travel.Services.UnusedTickets.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.User;

#endregion

namespace EVDEFEN.Web.Admin.Controllers
{
	/// <summary>
	/// The Manager role applies to every action; Tags also lists its own roles.
	/// </summary>
	[RolesAuthorize(ApplicationUserRoleEnum.Manager)]
	public class UnusedTicketsController : BaseController
	{
		// Export constants
		private const int ExportBatchSize = 100;
		private const int MaxExportRowsToImmediatelyDownload = 500;
		private const int MaxExportRowsToDeferredDownload = 50000;

		public ActionResult Index()
		{
			return View();
		}

		public ActionResult Filters()
		{
			return View("~/Views/UnusedTickets/Dialogs/UnusedTicketsFilters.cshtml");
		}

		public ActionResult Settings()
		{
			return View("~/Views/UnusedTickets/Dialogs/UnusedTicketsSettings.cshtml");
		}

		public ActionResult Segments()
		{
			return View("~/Views/UnusedTickets/Dialogs/UnusedTicketsSegments.cshtml");
		}

		public ActionResult Comments()
		{
			return View("~/Views/UnusedTickets/Dialogs/UnusedTicketsComments.cshtml");
		}

		[RolesAuthorize(ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.AccountManager, ApplicationUserRoleEnum.Administrator)]
		public ActionResult Tags()
		{
			return View("~/Views/UnusedTickets/Dialogs/UnusedTicketsTags.cshtml");
		}

		public async Task<ActionResult> Export(CancellationToken ct)
		{
			try
			{
				using (var context = GetDataContext("Selected unused tickets are exporting."))
				{
					context.CacheUse = CacheUseHint.Conditional;

					// A saved selection does not come back in the requested order, so it needs an
					// in-memory sort. Ids from GetIdList were already fetched with the sort field
					// and direction, so needSort is cleared for them.
					var needSort = true;
					var sortField = Request.GetSortField();
					var isDescending = Request.GetIsDescending();
					var ticketIdList = UnusedTicketService.GetSelection(UserContext.Current.UserName);
					if (!ticketIdList.Any())
					{
						needSort = false;
						ticketIdList = UnusedTicketService.GetIdList(UserContext.Current.GetSettings().UnusedTicketFilters, Request.GetSearchCriteria(), sortField, isDescending, context);
					}

					Log.ForContext<UnusedTicketsController>().Debug("Unused tickets export with {Count} rows for {UserName} is started", ticketIdList.Count, UserContext.Current.UserName);
					var offset = 0;
					var tickets = new List<ExportUnusedTicket>();
					while (offset < ticketIdList.Count)
					{
						var idBatch = ticketIdList.Skip(offset).Take(ExportBatchSize).ToList();

						var ticketBatch = await UnusedTicketService.GetExportUnusedTicketListAsync(context, idBatch, ct).ConfigureAwait(false);
						tickets.AddRange(ticketBatch);
						offset += ExportBatchSize;
					}
					if (needSort)
						tickets = UnusedTicketService.Sort(tickets, sortField, isDescending);

					// The row count passed is the number of ids, not the number of tickets loaded.
					byte[] content = UnusedTicketsExportService.ToExcel(tickets, ticketIdList.Count, UserContext.Current.UserName, context);
					var fileName = UnusedTicketExportAction.GetFileName(DateTime.UtcNow.ToBackOfficeTime());

					var fileResult = Download(content, fileName);
					// The cookie is set only on the success path, together with the file.
					Response.Cookies.Append("fileDownload", "true");

					Log.ForContext<UnusedTicketsController>().Debug("Unused ticket export for {UserName} is finished", UserContext.Current.UserName);
					return fileResult;
				}
			}
			catch (Exception exception)
			{
				Log.ForContext<UnusedTicketsController>().Error(exception, "Unable to export Unused tickets");
				return new StatusCodeResult(500);
			}
		}

		[HttpPost]
		public ActionResult ExportDeferredAsync(CancellationToken ct)
		{
			try
			{
				using (var context = GetDataContext("Selected unused tickets are exporting (deferred)."))
				{
					context.CacheUse = CacheUseHint.Conditional;

					var unusedTicketFilters = UserContext.Current.GetSettings().UnusedTicketFilters;
					var searchCriteria = Request.GetSearchCriteria();
					var sortField = Request.GetSortField();
					var isDescending = Request.GetIsDescending();

					var needSort = true;
					var ticketIdList = UnusedTicketService.GetSelection(UserContext.Current.UserName);
					if (!ticketIdList.Any())
					{
						needSort = false;
						ticketIdList = UnusedTicketService.GetIdList(unusedTicketFilters, searchCriteria, sortField, isDescending, context);
					}

					var userEmail = UserContext.Current.GetEmail();
					// The task gets both the id list and the raw filters, criteria and sort
					// inputs. It also gets the current culture name and the user's email.
					var exportTask = new UnusedTicketExportTask(ticketIdList.Count, UserContext.Current.UserName, userEmail, CultureDomainBase.ContextCulture.Name, ticketIdList, unusedTicketFilters, searchCriteria, sortField, isDescending, needSort);
					exportTask.Send(context);
					Log.ForContext<UnusedTicketsController>().Debug("Unused tickets deferred export action for {UserName} was created", UserContext.Current.UserName);
				}
				// The 200 means only that the task was sent, not that the export ran.
				return new StatusCodeResult(200);
			}
			catch (Exception x)
			{
				Log.ForContext<UnusedTicketsController>().Error(x, "Deferred export of unused tickets is failed.");
				return new StatusCodeResult(500);
			}
		}
	}
}
