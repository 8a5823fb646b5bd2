/*
 * Provides authenticated GET endpoints, routed as controller/action, that return processing
 * dependencies and scheme information read through the injected data context. Each action is a
 * thin async wrapper around a static method on the model types. It passes that method the shared
 * context and the request's cancellation token.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.API.Models;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Web.Admin.Models.ThreeD;

namespace EVDEFEN.Web.Admin.Controllers
{
    [ApiController]
    [Route("[controller]/[action]")]
    public class InfoController : Controller
    {
        private readonly ILogger<InfoController> _logger;
        private readonly DataContext _dataContext;

        public InfoController(ILogger<InfoController> logger, DiDataContext dataContext)
        {
            _logger = logger;
            // The injected DiDataContext is assigned to a DataContext field, which is the type the
            // model helpers receive.
            _dataContext = dataContext;
        }

        [Authorize]
        [HttpGet]
        public async Task<ProcessingDependencies> ProcessingDependenciesAsync(CancellationToken ct)
        {
            // Created with both constructor arguments null, then filled in place by CollectAsync.
            var deps = new ProcessingDependencies(null, null);

            await deps.CollectAsync(_dataContext, ct);

            return deps;
        }

        [Authorize]
        [HttpGet]
        public async Task<SchemeInfo[]> SchemesAsync([FromQuery] GdsEnum gds = GdsEnum.None, CancellationToken ct = default)
        {
            var schemes = await SchemeInfo.FastGetSchemesAsync(_dataContext, gds, ct);
            // The schemes are copied into an array for the response.
            return schemes.ToArray();
        }

        [Authorize]
        [HttpGet]
        public async Task<SchemeInfo> SchemeFastAsync([FromQuery] Guid schemeGuid, CancellationToken ct)
        {
            // Differs from SchemeAsync only in calling FastGetSchemeAsync instead of
            // GetSchemeAsync.
            var scheme = await SchemeInfo.FastGetSchemeAsync(_dataContext, schemeGuid, ct);
            return scheme;
        }

        [Authorize]
        [HttpGet]
        public async Task<SchemeInfo> SchemeAsync([FromQuery] Guid schemeGuid, CancellationToken ct)
        {
            var scheme = await SchemeInfo.GetSchemeAsync(_dataContext, schemeGuid, ct);
            return scheme;
        }
    }
}
