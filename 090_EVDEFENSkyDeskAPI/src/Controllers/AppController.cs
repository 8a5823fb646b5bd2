/*
 * Serves two read-only endpoints under api/v1 for authenticated callers: the site's time settings,
 * and descriptions for a comma-separated list of SSR codes. Both actions open a fast-read data
 * context labeled with a business description and the current user name. Each context is disposed
 * when the action ends, through await using. The SSR action calls the DataContextHelper field
 * directly, while the settings action goes through the base controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.SkyDesk.Services.Helpers;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.API.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/v1")]
    public sealed partial class AppController : BaseApiController
    {
        private readonly DataContextHelper _dataContextHelper;

        /// <summary>
        /// Get site settings.
        /// </summary>
        /// <returns>Site settings</returns>
        [HttpGet("settings")]
        public async Task<IActionResult> Settings()
        {
            await using var context = GetFastReadDataContext("Get site settings.");

            var serverTime = DateTime.UtcNow;
            var utcTimeDifference = DateTimeHelper.TimeDifference(serverTime, GlobalSettings.BackofficeTimezone);
            var siteTimeZoneId = GlobalSettings.BackofficeTimezoneId;
            // Takes the generic display name of the back-office zone, the one not tied to standard
            // or daylight time, looked up with the US culture name from CultureDomain.
            var siteTimeZoneCity = TimeZoneNames.TZNames.GetNamesForTimeZone(siteTimeZoneId, CultureDomain.USACultureInfo.Name).Generic;

            return Ok(new { serverTime, utcTimeDifference, siteTimeZoneId, siteTimeZoneCity });
        }

        /// <summary>
        /// Get SSR codes and Descriptions.
        /// </summary>
        /// <param name="ssrCodes">The list of SSR codes as CSV.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Descriptions of the requested SSR codes.</returns>
        [HttpGet("ssr-codes")]
        public async Task<IActionResult> SsrCodes([FromQuery] string ssrCodes, CancellationToken ct)
        {
            var result = new Dictionary<string, string>();

            await using var context = _dataContextHelper.GetFastReadDataContext($"SSR codes \"{ssrCodes}\" are requesting.", CurrentUserName);

            // A missing or blank query skips the lookup and returns an empty data list.
            if (!string.IsNullOrWhiteSpace(ssrCodes))
            {
                // Splits on commas, trims each part and drops empty ones, so " WCHR, ,VGML,WCHR"
                // becomes WCHR, VGML, WCHR.
                var codes = ssrCodes.Split(',').Select(n => n.SafeTrim()).Where(n => n.IsNotEmpty()).ToList();

                foreach (var code in codes)
                {
                    // A repeated input code is looked up only once.
                    if (result.ContainsKey(code))
                        continue;

                    var ssrCodeDescription = SSRCodeDescription.GetDescription(context, code);
                    // A code with no description is left out of the result without an error.
                    if (ssrCodeDescription != null)
                        result.Add(ssrCodeDescription.Code, ssrCodeDescription.Description);
                }
            }

            // Each pair becomes an object with Key and Value members, returned inside a data
            // wrapper.
            var data = result.Select(n => new { n.Key, n.Value }).ToList();

            return Ok(new { data });
        }
    }
}
