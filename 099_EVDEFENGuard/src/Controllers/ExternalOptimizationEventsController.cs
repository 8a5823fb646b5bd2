/*
 * Accepts external optimization events over an authenticated POST and hands each one to the
 * injected ExternalOptimizationEventsService.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Services;

namespace EVDEFEN.Guard.Controllers
{
   [ApiController]
   [Authorize]
   [Route("api/[controller]")]
   public class ExternalOptimizationEventsController : Controller
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private readonly ExternalOptimizationEventsService _externalOptimizationEventsService;

      public ExternalOptimizationEventsController(ExternalOptimizationEventsService externalOptimizationEventsService)
      {
         _externalOptimizationEventsService = externalOptimizationEventsService;
      }

      [HttpPost("add")]
      public async Task<IActionResult> Add(ExternalOptimizationEvent optimizationEvent, CancellationToken ct = default)
      {
         // There is no catch here, so an exception from the service reaches the ASP.NET Core
         // pipeline. A 200 OK with no body is sent only after processing has finished.
         await _externalOptimizationEventsService.ProcessExternalOptimizationEvent(optimizationEvent);
         return Ok();
      }
   }
}
