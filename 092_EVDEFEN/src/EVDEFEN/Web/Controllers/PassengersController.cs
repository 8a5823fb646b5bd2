/*
 * Serves the passenger tracker page and two exports, each gated by the DelegateTrackingLevel2
 * role. Both exports parse the JSON filters and take their booking ids from trackIdList when it
 * has entries, or otherwise from a filter query. Export fetches tracks in batches, builds an Excel
 * file and returns it as a download with a marker cookie. ExportDeferred sends a
 * PassengerExportTask carrying the user's email, culture, filters and ids, and answers with a bare
 * 200. Now needs only an authenticated user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.Services.PassengerTracker;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Controllers;
using EVDEFEN.Web.Services.User;
using RolesAuthorize = EVDEFEN.Web.Admin.Attributes.RolesAuthorize;

namespace EVDEFEN.Web.Controllers
{
    public class PassengersController : BaseController
    {
        /// <summary>
        /// Example: 250 ids give offsets 0, 100 and 200, so the batches hold 100, 100 and 50 ids.
        /// </summary>
        private const int ExportBatchSize = 100;

        private const string FILE_DOWNLOAD_COOKIE_NAME = "fileDownload";

        [PreferredCulture]
        [RolesAuthorize(ApplicationUserRoleEnum.DelegateTrackingLevel2)]
        public ActionResult Index()
        {
            return View();
        }
        
        [RolesAuthorize(ApplicationUserRoleEnum.DelegateTrackingLevel2)]
        public async Task<ActionResult> Export(string filtersAsJson, string[] trackIdList, CancellationToken ct)
        {
            using var context = GetDataContext("Passenger export is requesting.");
            var filters = PassengerTrackerFilters.GetFromJson(filtersAsJson);
            // A null trackIdList makes the comparison false, so both null and empty arrays fall
            // back to querying ids with the filters.
            var bookingIdList = trackIdList?.Length > 0 ? trackIdList : await PassengerTrackerDataSource.GetBookingIdListAsync(filters, context, ct).ConfigureAwait(false);

            Log.ForContext<PassengersController>().Debug("Passenger export with {Count} rows for {UserName} is started", bookingIdList.Count, UserContext.Current.UserName);

            var trackResults = new List<BookingTrackResult>();

            var offset = 0;

            // An empty id list skips the loop, so ToExcel receives an empty list.
            while (offset < bookingIdList.Count)
            {
                var idListBatch = bookingIdList.Skip(offset).Take(ExportBatchSize).ToArray();
                // Batches are awaited one after another, so results stay in id order. A cancelled
                // token or a failing batch ends the action before any file is built.
                var trackResult = await PassengerTrackerService.GetTracksAsync(idListBatch, filters, ct).ConfigureAwait(false);
                trackResults.Add(trackResult);
                offset += ExportBatchSize;
            }

            // Every batch result goes into this single export.
            var content = PassengerTrackerExportService.ToExcel(trackResults);
            // The file name comes from the current UTC time converted by ToBackOfficeTime.
            var fileName = PassengerExportAction.GetFileName(DateTime.UtcNow.ToBackOfficeTime());
            var fileResult = this.Download(content, fileName);
           
            // The cookie is set only after the file result exists, so a failed export sends no
            // cookie.
            Response.Cookies.Append(FILE_DOWNLOAD_COOKIE_NAME, "true");
            Log.ForContext<PassengersController>().Debug("Passenger export for {UserName} is finished", UserContext.Current.UserName);

            return fileResult;
        }

        [RolesAuthorize(ApplicationUserRoleEnum.DelegateTrackingLevel2)]
        public async Task<ActionResult> ExportDeferred(string filtersAsJson, string[] trackIdList, CancellationToken ct)
        {
            using var context = GetDataContext("Passenger deferred export is requesting.");
            var filters = PassengerTrackerFilters.GetFromJson(filtersAsJson);
            var bookingIdList = trackIdList?.Length > 0 ? trackIdList : await PassengerTrackerDataSource.GetBookingIdListAsync(filters, context, ct).ConfigureAwait(false);

            Log.ForContext<PassengersController>().Debug("Deferred passenger export with {Count} rows for {UserName} is started", bookingIdList.Count, UserContext.Current.UserName);

            var userEmail = UserContext.Current.GetEmail();
            // The email and current culture name are read now, while the request context is
            // available, and stored in the task.
            var exportTask = new PassengerExportTask(userEmail, CultureDomainBase.ContextCulture.Name, filters, bookingIdList);
            // The task is sent with no parent and blockRun false. The action then returns 200 with
            // no file content.
            exportTask.Send(context, parent: null, blockRun: false);

            Log.ForContext<PassengersController>().Debug("Deferred passenger export for {UserName} is finished", UserContext.Current.UserName);

            return new StatusCodeResult(200);
        }
        
        [PreferredCulture]
        [Authorize]
        public ActionResult Now()
        {
            return View();
        }
    }
}
