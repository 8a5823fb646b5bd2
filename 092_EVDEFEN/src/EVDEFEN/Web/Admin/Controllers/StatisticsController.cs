/*
 * MVC controller, limited to administrators, for the statistics admin page. Index returns the
 * view. Export does not build a file: it sends a StatisticsExportTask holding the current user's
 * name, e-mail and culture, then answers 200, or 500 on any exception. ExportDebug builds the
 * Excel content within the request and returns it as a download.
 */
using System.Diagnostics;
using System.Runtime.ExceptionServices;

using Microsoft.AspNetCore.Mvc;

using Serilog;

using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.Services.Statistics;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.User;

using RealDateTimeExtension = BelbeRix.DateTimeExtender;

namespace EVDEFEN.Web.Admin.Controllers
{
    [RolesAuthorize(ApplicationUserRoleEnum.Administrator)]
    public class StatisticsController : BaseController
    {
        private static readonly ILogger _logger = Log.Logger.ForContext(typeof(StatisticsController));
        public ActionResult Index()
        {
            return View();
        }

        [HttpPost] 
        public async Task<ActionResult> Export(CancellationToken ct)
        {
            try
            {
                // With await using, the context is disposed asynchronously when the method scope
                // ends, after the task has been sent.
                await using var context = GetDataContext("Deferred statistics export is requesting.");
                // The task holds the requester's login, e-mail and culture name, so the deferred
                // export is tied to this user and culture.
                var exportTask = new StatisticsExportTask(UserContext.Current.UserName, UserContext.Current.GetEmail(), CultureDomainBase.ContextCulture.Name);
                await exportTask.SendAsync(context, ct).ConfigureAwait(false);
                Log.ForContext<StatisticsController>().Debug("Task for deferred statistics export for {UserName} is created", UserContext.Current.UserName);
                return new StatusCodeResult(200);
            }
            catch(Exception ex)
            {
                Log.ForContext<StatisticsController>().Error(ex, "Unable to export statistics");
                string error = BelbeRix.Web.Utils.GetOriginalExceptionMessage(ex);
                // Failures are logged with the exception, and the client gets a bare 500 with no
                // body.
                return new StatusCodeResult(500);
            }
        } 
        [HttpGet]
        [RolesAuthorize(ApplicationUserRoleEnum.Administrator)]
        public async Task<ActionResult> ExportDebug(CancellationToken ct)
        {
            try
            {
                await using(var context = GetDataContext("Debug statistics export is requesting."))
                {
                    var result = await StatisticsExportService.GetExportItemsAsync(new long[] { }, context, _logger, ct).ConfigureAwait(false);

                    var exportedCachedCount = 0;
                    // ToExcel writes back through the ref argument, so the counter must be an
                    // initialized local.
                    var content = StatisticsExportService.ToExcel(result, ref exportedCachedCount);
                    // The file name is built from the current UTC time converted by
                    // ToBackOfficeTime.
                    var fileName = StatisticsExportService.GetFileName(RealDateTimeExtension.ToBackOfficeTime(DateTime.UtcNow));

                    var fileResult = Download(content, fileName);
                    // A "fileDownload" cookie set to "true" goes out with the file response.
                    Response.Cookies.Append("fileDownload", "true");

                    Log.ForContext<StatisticsController>().Debug("Export for {UserName} is finished", UserContext.Current.UserName);

                    return fileResult;
                }

            }
            catch(Exception ex)
            {
                Log.ForContext<PriceOptimizerMonitorController>().Error(ex, "Unable to export statistics data");
                // Any failure in building the export is logged and returned through DownloadError
                // rather than as a file.
                return DownloadError("Unable to export statistics data", ex, "Unable to export statistics data");
            }
        } 
    }
}
