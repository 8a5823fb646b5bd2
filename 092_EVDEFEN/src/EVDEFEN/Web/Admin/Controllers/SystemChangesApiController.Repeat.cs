/*
 * Serves the system change log as JSON: sorted type names for a filter, a filtered page of
 * changes, and one change by id. Index reads the page, a limit with 30 passed to GetLimit as
 * default, search text, user and type from the request. It passes them with the data context to
 * SystemChangesService.GetListAsync. Both data actions dispose their context asynchronously
 * through await using.
 */
namespace EVDEFEN.Web.Admin.Controllers
{
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using Microsoft.AspNetCore.Mvc;
	using Microsoft.Extensions.Logging;
	using BrivoLio;
	using EVDEFEN.Web.Admin.Attributes;
	using EVDEFEN.Web.Admin.Code;
	using EVDEFEN.Web.Services.SystemChanges;
	using EVDEFEN.Web.Services.SystemChanges.Data;

	[AjaxRolesAuthorize]
	public class SystemChangesApiController : BaseApiController
	{
		private const int DefaultPageSize = 30;

		private readonly ILogger<SystemChangesApiController> _logger;

		public SystemChangesApiController(ILogger<SystemChangesApiController> logger)
		{
			_logger = logger;
		}

		[HttpGet]
		public ActionResult Settings()
		{
			var typeNames = SystemChangesService.GetTypeNames()
				.OrderBy(n => n.Text)
				.ToArray();

			return Json(new { typeNames });
		}

		[HttpGet]
		public async Task<ActionResult> Index(CancellationToken ct)
		{
			var page = Request.GetPage();
			var pageSize = Request.GetLimit(DefaultPageSize);
			var search = Request.GetSearchV2Query();
			var userName = Request.GetUser();
			var typeName = QueryParams.GetType(Request);

			await using (var context = GetDataContext("System changes are requesting."))
			{
				var (items, totalCount) = await SystemChangesService.GetListAsync(page, pageSize, search,
					userName, typeName, context, ct).ConfigureAwait(false);

				return Json(new { items, totalCount });
			}
		}

		/// <summary>
		/// The change object itself is returned, so MVC serialises it directly instead of going
		/// through Json.
		/// </summary>
		[HttpGet]
		public async Task<SystemChangeListItem> Details([FromRoute] int id, CancellationToken ct)
		{
			await using (var context = GetDataContext($"System change \"{id}\" is requesting."))
			{
				var change = await SystemChangesService.GetDetailsAsync(id, context, ct).ConfigureAwait(false);
				return change;
			}
		}
	}
}
