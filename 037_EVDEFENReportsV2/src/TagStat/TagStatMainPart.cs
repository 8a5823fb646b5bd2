/*
 * Loads tag statistics for the report and writes them into an Excel package. The fetch step calls
 * one of two StatisticsExportService overloads, depending on OverrideStatistics, and keeps the
 * result in _data. The Excel step later writes that same list, so fetching must come before
 * rendering, in the order FetchReportDataAsync and RenderDocumentsAsync are run on the template.
 */
using Serilog;
using System.Globalization;
using BrivoLio;
using BrivoLio.Settings.Data;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Travel.Services.Statistics;
using EVDEFEN.Travel.Services.Statistics.Data;

namespace EVDEFEN.Reports.V2.TagStat
{
    public class TagStatMainPart : ReportPartBase
    {
        private static readonly ILogger _logger = Log.Logger.ForContext(typeof(TagStatMainPart));
        private IList<StatisticsExportItem> _data;

        public TagStatMainPart(TagStatTemplate reportTemplate) : base(reportTemplate) { }

        private TagStatParameters Params => ParentReport.GetParameters<TagStatParameters>();

        protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            // WorkItem is set only by StartProcessByInstance, so the template must be started from
            // an instance before its data is fetched.
            string reportId = ParentReport.WorkItem.Id;
            string reportName = ParentReport?.Parameters?.Config?.Name;

            if (Params.OverrideStatistics)
            {
                // An overridden period needs both ends, and a missing start or end aborts the
                // fetch with an exception.
                if (!Params.Period.StartDate.HasValue)
                    throw new Exception("Start period is not defined.");

                if (!Params.Period.EndDate.HasValue)
                    throw new Exception("End period is not defined.");

                // Without a period type the service gets the name "custom". The .Date calls drop
                // the time of day, so both ends are passed as whole days.
                var periodName = Params.Period.PeriodType?.ToHumanString() ?? "custom";
                var startDate = Params.Period.StartDate.Value.Date;
                var endDate = Params.Period.EndDate.Value.Date;
                
                _logger.Debug("Tag statistics data is requested for {ReportName} report ({ReportId}) for {Period} period: {StartDate} - {EndDate}",
                    reportName,
                    reportId,
                    periodName,
                    startDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture),
                    endDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture));

                // The explicit dates and the folder list go to the service; the other branch
                // passes only the folders.
                _data = await StatisticsExportService.GetExportItemsAsync(
                    startDate, 
                    endDate, 
                    periodName, 
                    Params.IncludedFolders, 
                    context, 
                    _logger, 
                    ct).ConfigureAwait(false);
            }
            else
            {
                _logger.Debug("Tag statistics data is requested for {ReportName} report ({ReportId}) for inherited periods", reportName, reportId);

                _data = await StatisticsExportService.GetExportItemsAsync(
                    Params.IncludedFolders,
                    context, 
                    _logger, 
                    ct).ConfigureAwait(false);
            }

            // Always true, even when the service returns an empty list, so this part always counts
            // as having found data.
            return true;
        }

        public override Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, OfficeOpenXml.ExcelPackage package, CancellationToken ctx)
        {
            // Writes whatever the last fetch stored; _data is set nowhere else.
            StatisticsExportService.ToExcel(_data, package);
            return Task.CompletedTask;
        }

       
    }
}
