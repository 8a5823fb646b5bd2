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
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Services.PassengerTracker;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;
using EVDEFEN.Travel.Tasks;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Controllers;
using EVDEFEN.Web.Services.User;


namespace EVDEFEN.Web.Controllers;

public class PassengersController : BaseController
{
    [PreferredCulture]
    [RolesAuthorize(ApplicationUserRoleEnum.PassengersTracker)]
    public ActionResult Index()
    {
        return View();
    }

    const int ExportBatchSize = 100;

    private const string FILE_DOWNLOAD_COOKIE_NAME = "fileDownload";
    
    /// <summary>
    /// Export passengers tracker data.
    /// </summary>
    /// <param name="filtersAsJson">Filters transferred as json string.</param>
    /// <param name="trackIdList">
    /// List of booking ids to export.
    /// If the list is not empty then all passengers related to the bookings will be exported.
    /// If the list is empty then the booking id list to be exported will be determined by <paramref name="filtersAsJson"/>.
    /// </param>
    [RolesAuthorize(ApplicationUserRoleEnum.PassengersTracker)]
    public async Task<ActionResult> Export(string filtersAsJson, string[] trackIdList, CancellationToken ct)
    {
        using var context = GetDataContext("Passenger export is requesting.");

        var filters = PassengerTrackerFilters.GetFromJson(filtersAsJson);
        // A non-empty trackIdList takes precedence over the filters; a null or empty list falls
        // back to the booking ids matched by the filters.
        var bookingIdList = trackIdList is { Length: > 0 }
            ? trackIdList
            : await PassengerTrackerDataSource.GetBookingIdListAsync(filters, context, ct).ConfigureAwait(false);
        Log.ForContext<PassengersController>().Debug("Passenger export with {Count} rows for {UserName} is started", bookingIdList.Count, UserContext.Current.UserName);

        var trackResults = new List<Travel.Services.PassengerTracker.Data.BookingTrackResult>();
        int offset = 0;
        // Tracks are fetched in batches of ExportBatchSize ids. For example, 250 ids give batches
        // of 100, 100 and 50, which means three GetTracksAsync calls. An empty id list makes no
        // calls and passes an empty list to ToExcel.
        while (offset < bookingIdList.Count)
        {
            // Take on the last batch returns only the remaining ids, so offset may pass Count and
            // still end the loop.
            var idListBatch = bookingIdList.Skip(offset).Take(ExportBatchSize).ToArray();
            var trackResult = await PassengerTrackerService.GetTracksAsync(idListBatch, filters, ct).ConfigureAwait(false);
            trackResults.Add(trackResult);
            offset += ExportBatchSize;
        }

        var content = PassengerTrackerExportService.ToExcel(trackResults);
        // The file name is based on the current UTC time converted to back-office time, not the
        // server's local time.
        var fileName = PassengerExportAction.GetFileName(DateTime.UtcNow.ToBackOfficeTime());
        // Result
        var fileResult = Download(content, fileName);
        // This cookie is added to the same response that carries the file.
        Response.Cookies.Append(FILE_DOWNLOAD_COOKIE_NAME, "true");
        
        Log.ForContext<PassengersController>().Debug("Passenger export for {UserName} is finished", UserContext.Current.UserName);
        
        return fileResult;
    }

    /// <summary>
    /// Passenger export operation is deferred thus user will receive it via email.
    /// </summary>
    /// <param name="filtersAsJson">Filters transferred as json string.</param>
    /// <param name="trackIdList">
    /// List of booking ids to export.
    /// If the list is not empty then all passengers related to the bookings will be exported.
    /// If the list is empty then the booking id list to be exported will be determined by <paramref name="filtersAsJson"/>.
    /// </param>
    [RolesAuthorize(ApplicationUserRoleEnum.PassengersTracker)]
    public async Task<ActionResult> ExportDeferred(string filtersAsJson, string[] trackIdList, CancellationToken ct)
    {
        using var context = GetDataContext("Passenger deferred export is requesting.");

        var filters = PassengerTrackerFilters.GetFromJson(filtersAsJson);
        var bookingIdList = trackIdList is { Length: > 0 }
            ? trackIdList
            : await PassengerTrackerDataSource.GetBookingIdListAsync(filters, context, ct).ConfigureAwait(false);
        Log.ForContext<PassengersController>().Debug("Deferred passenger export with {Count} rows for {UserName} is started", bookingIdList.Count, UserContext.Current.UserName);

        var userEmail = UserContext.Current.GetEmail();
        // The recipient e-mail and the culture name are captured now from the current request and
        // passed to the task.
        var exportTask = new PassengerExportTask(userEmail, CultureDomainBase.ContextCulture.Name, filters, bookingIdList);
        exportTask.Send(context, null, false);
        
        Log.ForContext<PassengersController>().Debug("Deferred passenger export for {UserName} is finished", UserContext.Current.UserName);

        // Returns 200 once the task is sent, before any export content is built.
        return new StatusCodeResult(200);
    }
    
    [PreferredCulture]
    [Authorize]
    public ActionResult Now()
    {
        return View();
    }
}
