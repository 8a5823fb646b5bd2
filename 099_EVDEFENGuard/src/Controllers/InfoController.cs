/*
 * Reports host status: a ping with the current UTC time, a summary of which backend configurations
 * are enabled plus the admin site address, and the latest module versions recorded for this
 * machine.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Data;

namespace EVDEFEN.Guard.Controllers
{
   [ApiController]
   [Authorize]
   [Route("api/[controller]")]
   public class InfoController : Controller
   {
      private readonly ITgConfigStorage _tgConfigStorage;

      public InfoController(ITgConfigStorage tgConfigStorage)
      {
         _tgConfigStorage = tgConfigStorage;
      }

      /// <summary>
      /// "O" gives the round-trip ISO 8601 form, so the client can parse the exact server time.
      /// </summary>
      [HttpGet("ping")]
      public IActionResult Ping() 
         => new ContentResult {Content = DateTime.UtcNow.ToString("O"), ContentType = "text" };

      /// <summary>
      /// Returns null when no configuration JSON is stored for the id. Otherwise it returns the
      /// IsEnabled field, read as false when the JSON lacks it; a JSON null literal also yields
      /// null.
      /// </summary>
      private async Task<bool?> IsGdsEnabledAsync(string configId)
      {
         string json = await _tgConfigStorage.GetConfigurationJsonAsync(configId);
         if(json == null) return null;
         var anon = JsonConvert.DeserializeAnonymousType(json, new {IsEnabled = false});
         return anon?.IsEnabled;
      }

      [HttpGet("summary")]
      public async Task<IActionResult> GetSummaryAsync()
      {
         // The five lookups run one after another, and their order must match the positional
         // parameters of HostSummaryData.
         return new JsonResult(
            new HostSummaryData(
               await IsGdsEnabledAsync("Backend_Amadeus"),
               await IsGdsEnabledAsync("Backend_Sabre"),
               await IsGdsEnabledAsync("Backend_Galileo"),
               await IsGdsEnabledAsync("Backend_Telvonia"),
               await IsGdsEnabledAsync("Backend_Ixtarel"),
               GlobalSettings.AdminWebSiteAddress)
         );
      }

      [HttpGet("lastversions")]
      public IActionResult GetLastModuleVersions(string applicationName = null)
      {
         using DataContext context = new ();
         // Only versions recorded under Environment.MachineName, that is this host, are returned.
         ModuleVersion[] findings = ModuleVersion.GetLastVersions(context, Environment.MachineName, applicationName);
         return new JsonResult(findings);
      }
   }
}
