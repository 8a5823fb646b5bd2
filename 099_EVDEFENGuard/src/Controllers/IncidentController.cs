/*
 * Serves incidents in batches for upload and lets the caller mark them as uploaded afterwards;
 * each action opens its own DataContext.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Incidents;

namespace EVDEFEN.Guard.Controllers
{
   [ApiController]
   [Authorize]
   [Route("api/[controller]")]
   public class IncidentController : Controller
   {
      [HttpGet("upload")]
      public async Task<IActionResult> GetToUploadAsync(long from, int batchLimit = 100, CancellationToken ct = default)
      {
         // from is read as DateTime ticks in UTC, so the caller sends a tick count; from = 0 means
         // the earliest representable time.
         DateTime fromDate = new DateTime(from, DateTimeKind.Utc);
         await using var context = new DataContext();
         IncidentBatch incidentBatch = await IncidentBatch.GetAsync(context, fromDate, null, false, batchLimit, ct);
         return new JsonResult(incidentBatch);
      }

      [HttpPost("uploaded")]
      public async Task<IActionResult> MarkUploadedAsync(long[] ids, CancellationToken ct = default)
      {
         await using var context = new DataContext();
         // Ids are marked one at a time in the order sent; an empty array just returns 200.
         foreach (long id in ids)
         {
            await Incident.MarkUploadedAsync(context, id, ct);
         }

         return Ok();
      }
   }
}
