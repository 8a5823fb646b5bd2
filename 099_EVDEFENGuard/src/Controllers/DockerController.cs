/*
 * Exposes the Docker manager over an authenticated HTTP API, with one GET that lists service
 * information and one POST that installs a compose service. Both actions await the injected
 * IDockerManager. They catch every exception, log it under the action's name and turn it into an
 * ordinary response, so no error status reaches the client.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base.Docker;

namespace EVDEFEN.Guard.Controllers
{
   [ApiController]
   [Authorize]
   [Route("api/[controller]")]
   public class DockerController : Controller
   {
      /// <summary>
      /// Hidden from debugger variable windows, as is the logger below.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private readonly IDockerManager _dockerManager;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private readonly ILogger<DockerController> _logger;

      public DockerController(IDockerManager dockerManager, ILogger<DockerController> logger)
      {
         _dockerManager = dockerManager;
         _logger = logger;
      }

      [HttpGet("all")]
      public async Task<IActionResult> GetAllAsync(CancellationToken ct = default)
      {
         try
         {
            DockerServiceInfo[] info = await _dockerManager.GetAllInfoAsync(ct);
            return new JsonResult(info);
         }
         catch(Exception e)
         {
            // A failed listing is reported as 204 No Content, so the client gets an empty body
            // rather than an error code.
            _logger.LogError(e, nameof(GetAllAsync));
            return new NoContentResult();
         }
      }

      [HttpPost("install")]
      public async Task<IActionResult> InstallAsync(DockerComposeServiceInstallInfo info, CancellationToken ct = default)
      {
         try
         {
            InstallResult result = await _dockerManager.InstallAsync(info, ct);
            return new JsonResult(result);
         }
         catch(Exception e)
         {
            // A failed install still yields JSON: an InstallResult built from the exception and
            // this action's name.
            _logger.LogError(e, nameof(InstallAsync));
            return new JsonResult(new InstallResult(e, nameof(InstallAsync)));
         }
      }
   }
}
