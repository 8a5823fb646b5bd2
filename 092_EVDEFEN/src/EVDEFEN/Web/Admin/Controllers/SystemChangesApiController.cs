/*
 * Exposes system change history to the admin client as JSON. It returns type names ordered by Text
 * for filters, a page of changes filtered by search, user and type, and a single change by id.
 * Paging reads the limit through GetLimit, with 30 as its default. Each async action declares its
 * context with await using var, so the context is disposed asynchronously when the method
 * finishes, after the service call completes.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.SystemChanges;
using EVDEFEN.Web.Services.SystemChanges.Data;

namespace EVDEFEN.Web.Admin.Controllers;

[AjaxRolesAuthorize]
public class SystemChangesApiController : BaseApiController
{
    private readonly ILogger<SystemChangesApiController> _logger;
    private const int DefaultPageSize = 30;
    #region Constructors

    public SystemChangesApiController(ILogger<SystemChangesApiController> logger)
    {
        _logger = logger;
    }

    #endregion

    #region Settings

    [HttpGet]
    public ActionResult Settings()
    {
        // Type names are ordered by Text before being sent under the key types.
        var types = SystemChangesService.GetTypeNames().OrderBy(n => n.Text).ToArray(); 
        return Json(new
        {
            types
        });
    }

    #endregion
    #region List

    [HttpGet]
    public async Task<ActionResult> Index(CancellationToken ct)
    {
        var page = Request.GetPage();
        var pageSize = Request.GetLimit(DefaultPageSize);
        var search = Request.GetSearchV2Query();
        var userName = Request.GetUser();
        var typeName = QueryParams.GetType(Request);
        await using var context = GetDataContext("System changes are requesting.", false);
        // GetListAsync returns a tuple, deconstructed here into the page of items and the overall
        // count that the client uses for paging.
        var (items, totalCount) = await SystemChangesService.GetListAsync(page, pageSize, search, userName, typeName, context, ct).ConfigureAwait(false);

        return Json(new
        {
            items,
            totalCount
        });
    }

    #endregion

    #region Details

    [HttpGet]
    public async Task<SystemChangeListItem> Details([FromRoute] int id, CancellationToken ct)
    {
        await using var context = GetDataContext($"System change \"{id}\" is requesting.", false);
        var change = await SystemChangesService.GetDetailsAsync(id, context, ct).ConfigureAwait(false);

        return change;
    }
    #endregion
}
