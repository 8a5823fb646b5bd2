/*
 * Handles a batch request to run scheme instances immediately. For each scheme instance whose run
 * request succeeds, it flags the incidents listed with it as run-requested. One data context
 * serves the whole batch, and each entry succeeds or fails on its own.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Guard.Base;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Guard.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/[controller]")]
    public class SchemeInstanceController : Controller
    {
        private readonly ILogger<SchemeInstanceController> _logger;

        public SchemeInstanceController(
            ILogger<SchemeInstanceController> logger)
        {
            _logger = logger;
        }

        [HttpPost("requestrunnow")]
        public async Task<IActionResult> RequestRunNow([FromBody] RequestRunNowArgs[] requestRunArgs, CancellationToken ct = default)
        {
            // A single context is shared by every entry in the loop and disposed asynchronously
            // once the request finishes.
            await using var context = new DataContext(null);

            // Entries are processed one at a time. A missing instance, a refused run request or an
            // exception skips only that entry. The response is 200 in every case, including an
            // empty array.
            foreach (var args in requestRunArgs)
            {
                try
                {
                    _logger.LogTrace("Getting scheme instance {SchemeInstanceID}", args.SchemeInstanceId);
                    var schemeInstance = await SchemeInstance.GetAsync(context, args.SchemeInstanceId, true, ct).ConfigureAwait(false);
                    if (schemeInstance is null)
                    {
                        _logger.LogDebug("No scheme instance {SchemeInstanceId} found", args.SchemeInstanceId);
                        continue;
                    }

                    _logger.LogTrace("Requesting run now for scheme instance {SchemeInstanceID}", args.SchemeInstanceId);
                    var requestRunResult = await schemeInstance.RequestRunNowAsync(context, "Ixtarel Control", "Ixtarel Control", ct).ConfigureAwait(false);
                    // Incidents are marked only after the run request reports IsOk, so a refused
                    // request leaves them untouched. An exception partway through the incident
                    // loop leaves the earlier incidents already updated.
                    if (!requestRunResult.IsOk)
                    {
                        _logger.LogDebug("Request run for scheme instance {SchemeInstanceID} failed with message: {Message}", args.SchemeInstanceId, requestRunResult.Message);
                        continue;
                    }

                    _logger.LogTrace("Updating the RunRequested field of incidents {@IncidentIds}", args.IncidentIds);
                    foreach (var incidentId in args.IncidentIds)
                    {
                        await Incident.UpdateRunRequestedAsync(context, incidentId, ct).ConfigureAwait(false);
                    }
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Error at {Method}: {@Args}, {Message}", "RequestRunNow", args, e.Message);
                }
            }

            return Ok();
        }
    }
}
