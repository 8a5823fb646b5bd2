/*
 * Builds an Excel export of summary statistics. It reads the user's statistics configurations and
 * the StatisticsSummary folder tree, and keeps only the configurations allowed by the folder
 * filter. Each kept configuration is evaluated into export items: one per distinct Gds value with
 * its fact count, or a single error item. ToExcel then sorts those items and writes one worksheet
 * row per configuration. Each row has a column for every Gds value, followed by total, description
 * and duration columns. Callers are expected to pass the items from GetExportItemsAsync into
 * ToExcel.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using OfficeOpenXml;
using Serilog;
using BrivoLio;
using BrivoLio.Services.Folders;
using BrivoLio.Services.Folders.Data;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Travel.DataFabric.OptimizationStatistic;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.Export.Data;
using EVDEFEN.Travel.Services.Statistics.Data;

namespace EVDEFEN.Travel.Services.Statistics;

/// <summary>
/// [CR #035746]: Export of summary statistics to Excel
/// </summary>
public static class StatisticsExportService
{
    /// <summary>
    /// Uses the stored period of each configuration, an empty user name and no watchdog, restricted
    /// to the given folder ids.
    /// </summary>
    public static async Task<StatisticsExportItem[]> GetExportItemsAsync([NotNull] long[] includedFolders, [NotNull] DataContext context, [NotNull] ILogger logger, CancellationToken ct)
    {
        return await GetExportItemsAsync(null, null, null, includedFolders, string.Empty, context, logger, null, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Passes an empty folder list, which IsProcessConfiguration treats as every configuration of
    /// the given user.
    /// </summary>
    public static async Task<StatisticsExportItem[]> GetExportItemsAsync(string userName, [NotNull] DataContext context, [NotNull] ILogger logger, Watchdog watchdog, CancellationToken ct)
    {
        return await GetExportItemsAsync(null, null, null, Array.Empty<long>(), userName, context, logger, watchdog, ct).ConfigureAwait(false);
    }

    public static async Task<StatisticsExportItem[]> GetExportItemsAsync(DateTime? startDate, DateTime? endDate, string periodDisplayName, [NotNull] long[] includedFolders, [NotNull] DataContext context, [NotNull] ILogger logger, CancellationToken ct)
    {
        return await GetExportItemsAsync(startDate, endDate, periodDisplayName, includedFolders, string.Empty, context, logger, null, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Loads configurations, folders and folder assignments once, then evaluates each admitted
    /// configuration in turn against that shared data.
    /// </summary>
    private static async Task<StatisticsExportItem[]> GetExportItemsAsync(DateTime? startDate, DateTime? endDate, string periodDisplayName, [NotNull] IReadOnlyCollection<long> includedFolders, string userName, [NotNull] DataContext context, [NotNull] ILogger logger, Watchdog watchdog, CancellationToken ct)
    {
        var configurations = StatisticsConfiguration.GetConfigurations(context, userName);
        var rootTreeFolder = await FolderTreeService.GetFolderTreeAsync(FolderType.StatisticsSummary, userName, context, ct).ConfigureAwait(false);
        var folders = rootTreeFolder.Folders ?? [];
        var folderItemList = await FolderItem.GetFolderItemsAsync(context, FolderType.StatisticsSummary, ct).ConfigureAwait(false);
        // Keyed by ItemId, which is matched against configuration ids; ToDictionary throws if two
        // folder items share an ItemId.
        var folderItems = folderItemList.ToDictionary(n => n.ItemId);
        var items = new List<StatisticsExportItem>();
        configurations.ForEach(n =>
        {
            if (IsProcessConfiguration(n.Id, folderItems, includedFolders, folders.Count))
                items.AddRange(GetExportItems(n, startDate, endDate, periodDisplayName, folders, folderItems, context, logger, watchdog));
        });
        return items.ToArray();
    }

    private static bool IsProcessConfiguration(string configurationId, IReadOnlyDictionary<string, FolderItem> folderItems, IReadOnlyCollection<long> includedFolders, int totalFolderCount)
    {
        // An empty filter, or one with as many ids as there are top-level folders, admits
        // everything, including configurations that sit in no folder. The test compares counts
        // only.
        if (includedFolders.Count == 0 || includedFolders.Count == totalFolderCount)
            return true;
        // Otherwise the configuration must be filed in a folder whose id is in the filter, so
        // unfiled configurations are left out.
        return folderItems.TryGetValue(configurationId, out var folderItem) && includedFolders.Contains(folderItem.FolderId);
    }

    private static IEnumerable<StatisticsExportItem> GetExportItems(StatisticsConfiguration configuration, DateTime? startDate, DateTime? endDate, string periodDisplayName, [NotNull] IEnumerable<FolderTreeNode> folders, [NotNull] IReadOnlyDictionary<string, FolderItem> folderItems, DataContext context, ILogger logger, Watchdog watchdog)
    {
        // Signals liveness once per configuration so that long exports keep the watchdog
        // satisfied; null is allowed.
        watchdog?.Alive();
        var group = GetGroup(configuration.Id, folders, folderItems);
        var filter = JsonHelper.JsonToObject<StatisticsFilter>(configuration.Settings);
        // The stored period is replaced only when both dates are given; a single date leaves it
        // unchanged.
        if (startDate != null && endDate != null)
        {
            filter.PeriodTimeLimit = new DateRange(DateRangeType.Custom) { StartDate = startDate.Value, EndDate = endDate.Value };
        }
        var description = filter.GetDescription(context, true, periodDisplayName);
        // Only ProcessingHistory configurations are evaluated; any other fact type yields one
        // error item without running a query.
        if (configuration.FactType != StatisticsFactType.ProcessingHistory)
            return [
                StatisticsExportItem.CreateErrorItem(configuration.StatisticsConfigId, configuration.Name, description, $"Export of \"{configuration.FactType}\" type is not supported.", group)
            ];
        try
        {
            var sw = Stopwatch.StartNew();
            var tagFacts = StatisticsService.GetProcessingHistoryFacts(filter, context);
            // Produces one item per distinct Gds with the count of its facts. When there are no
            // facts, a single item with zero for both values still gives the configuration a row.
            // The duration is read at the moment each item is created.
            return tagFacts.Any()
                ? tagFacts.GroupBy(n => n.Gds).Select(g => StatisticsExportItem.Create(configuration.StatisticsConfigId, configuration.Name, description, g.Key, g.Count(), group, sw.ElapsedMilliseconds)).ToList()
                : [StatisticsExportItem.Create(configuration.StatisticsConfigId, configuration.Name, description, 0, 0, group, sw.ElapsedMilliseconds)];
        }
        catch (Exception ex)
        {
            // Failures are logged and turned into an error item so that the remaining
            // configurations are still exported.
            var message = ex.GetOriginalExceptionMessage();
            logger.Error(ex, "Unable to execute statistics configuration \"{ConfigurationName}\": {Error}", configuration.Name, message);
            return [StatisticsExportItem.CreateErrorItem(configuration.StatisticsConfigId, configuration.Name, description, message, group)];
        }
    }

    /// <summary>
    /// The group is the name of the folder that holds the configuration, searched only among the
    /// given folders; it is null when the configuration is unfiled or its folder is not in that
    /// list.
    /// </summary>
    private static string GetGroup(string configurationId, [NotNull] IEnumerable<FolderTreeNode> folders, [NotNull] IReadOnlyDictionary<string, FolderItem> folderItems)
    {
        if (!folderItems.TryGetValue(configurationId, out var folderItem))
            return null;
        var folder = folders.FirstOrDefault(n => n.Id == folderItem.FolderId);
        return folder?.Name;
    }

    /// <summary>
    /// Writes the workbook in memory and reports through rowCount the number of data rows,
    /// excluding the header.
    /// </summary>
    public static byte[] ToExcel(IEnumerable<StatisticsExportItem> items, ref int rowCount)
    {
        // EPPlus requires a license context to be set before a package is created.
        OfficeOpenXml.ExcelPackage.LicenseContext = LicenseContext.Commercial;
        using var package = new OfficeOpenXml.ExcelPackage();
        rowCount = ToExcel(items, package);
        return package.GetAsByteArray();
    }
    
    public static int ToExcel(IEnumerable<StatisticsExportItem> items, OfficeOpenXml.ExcelPackage package)
    {
        // Sorting is stable, and each configuration's items are produced together, so items with
        // the same Id stay adjacent; AddBody depends on this. The result is materialized because
        // it is enumerated several times.
        items = items.OrderBy(n => n.Group).ThenBy(n => n.Name).ToArray();
        var gdsList = GetGdsList(items);
        OfficeOpenXml.ExcelWorksheet ws = package.Workbook.Worksheets.Add("Statistics");
        var lastColumn = AddHeader(ws, gdsList);
        var lastRow = AddBody(ws, items, gdsList);
        var lastCell = ExcelHelper.GetCellAddress(lastColumn, lastRow);
        // Covers the header and all data rows, so the autofilter and the smaller font apply to the
        // whole table.
        OfficeOpenXml.ExcelRange headerCells = ws.Cells["A1:{0}".FormatWith(lastCell)];
        headerCells.AutoFilter = true;
        headerCells.Style.Font.Size -= 1;
        for (var colIndex = 1; colIndex <= lastColumn; colIndex++)
        {
            OfficeOpenXml.ExcelColumn column = ws.Column(colIndex);
            // Fits each column with a minimum width of 10, then adds 2 for padding.
            column.AutoFit(10);
            column.Width += 2;
        }
        // The last column is Duration, which is kept in the sheet but hidden.
        ws.Column(lastColumn).Hidden = true;
        // lastRow counts the header row; with three configurations, the rows run from 1 to 4, so 3
        // is returned.
        return lastRow - 1;
    }
    
    /// <summary>
    /// With two Gds values the columns are Group=1, Name=2, Gds=3 and 4, Total=5, Description=6,
    /// Duration=7; the last index is returned.
    /// </summary>
    private static int AddHeader(OfficeOpenXml.ExcelWorksheet ws, [NotNull] IList<GdsEnum> gdsList)
    {
        var colIndex = 0;
        ExcelHelper.SetupHeaderCell(ws, ++colIndex, "Group");
        ExcelHelper.SetupHeaderCell(ws, ++colIndex, "Name");
        foreach (var gds in gdsList)
            ExcelHelper.SetupHeaderCell(ws, ++colIndex, gds.ToString());        
        ExcelHelper.SetupHeaderCell(ws, ++colIndex, "Total");
        ExcelHelper.SetupHeaderCell(ws, ++colIndex, "Description");
        ExcelHelper.SetupHeaderCell(ws, ++colIndex, "Duration");
        return colIndex;
    }
    
    private static int AddBody(OfficeOpenXml.ExcelWorksheet ws, IEnumerable<StatisticsExportItem> items, [NotNull] ICollection<GdsEnum> gdsList)
    {
        IDictionary<GdsEnum, int> gdsColumnIndexMap = GetGdsColumnIndexMap(gdsList);
        var rowIndex = 1;
        // -1 marks that no configuration has been written yet.
        var prevId = -1L;
        var currentTotal = 0L;
        StatisticsExportItem prevItem = null;
        foreach (var item in items)
        {
            // A change of Id completes the previous configuration. Its total is written to the
            // current row before rowIndex moves on.
            if (prevId != item.Id && prevId != -1)
                // not the 1st row and the new test
                AssignSummary(ws, gdsColumnIndexMap, rowIndex, currentTotal, prevItem);
            if (prevId != item.Id)
            {
                // the new test
                currentTotal = 0L;
                // Row 1 is the header, so the first configuration lands on row 2.
                rowIndex++;
                var cellSign = ExcelHelper.GetCellAddress(1, rowIndex);
                OfficeOpenXml.ExcelRange cell = ws.Cells[cellSign];
                cell.Value = item.Group;
                cellSign = ExcelHelper.GetCellAddress(2, rowIndex);
                cell = ws.Cells[cellSign];
                if (item.Duration == 0)
                    cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
                cell.Value = item.Name;
            }

            // Unknown entries carry no column and add nothing to the total.
            if (item.Gds != GdsEnum.Unknown)
            {
                // Every other Gds in the items has a column, because gdsList was built from the
                // same items.
                var colIndex = gdsColumnIndexMap[item.Gds];
                var cellSign = ExcelHelper.GetCellAddress(colIndex, rowIndex);
                OfficeOpenXml.ExcelRange cell = ws.Cells[cellSign];
                if (item.Duration == 0)
                    cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
                cell.Value = item.Result;
                currentTotal += item.Result;
            }

            if (prevId != item.Id)
            {
                // write description and duration
                var cellSign = ExcelHelper.GetCellAddress(4 + gdsList.Count, rowIndex);
                OfficeOpenXml.ExcelRange cell = ws.Cells[cellSign];
                cell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
                cell.Value = item.Description;
                cellSign = ExcelHelper.GetCellAddress(5 + gdsList.Count, rowIndex);
                cell = ws.Cells[cellSign];
                cell.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                cell.Style.Font.Color.SetColor(ExcelDefaultStyle.MuteColor);
                cell.Value = item.Duration;
                // save current test id
                prevId = item.Id;
            }
            prevItem = item;
        }

        // The final configuration has no following Id change, so its summary is written here;
        // items.Last() is the same item as prevItem.
        if (prevId != -1)
            // assign summary for the last row
            AssignSummary(ws, gdsColumnIndexMap, rowIndex, currentTotal, items.Last());
        return rowIndex;
    }

    private static void AssignSummary(OfficeOpenXml.ExcelWorksheet ws, [NotNull] IDictionary<GdsEnum, int> gdsColumnIndexMap, int rowIndex, long currentTotal, StatisticsExportItem item)
    {
        // Total column: with two Gds values the map holds columns 3 and 4, so Total is column 5.
        var cellSign = ExcelHelper.GetCellAddress(gdsColumnIndexMap.Count + 3, rowIndex);
        OfficeOpenXml.ExcelRange cell = ws.Cells[cellSign];
        // A successful item shows the summed count. A failed one shows its error text in the Total
        // column and blanks every Gds cell.
        if (item.IsSuccess)
        {
            if (item.Duration == 0)
                cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
            cell.Value = currentTotal;
        }
        else
        {
            cell.Value = item.Error;
            cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
        }
        gdsColumnIndexMap.ForEach(gdsPair =>
        {
            cellSign = ExcelHelper.GetCellAddress(gdsPair.Value, rowIndex);
            cell = ws.Cells[cellSign];
            if (item.IsSuccess)
            {
                if (item.Duration == 0)
                {
                    cell.Style.Font.Color.SetColor(ExcelDefaultStyle.AlarmColor);
                }
                // Fills Gds cells this configuration never wrote with 0 without overwriting counts
                // already set.
                cell.Value ??= 0;
            }
            else
            {
                cell.Value = string.Empty;
            }
        });
    }
    
    private static IDictionary<GdsEnum, int> GetGdsColumnIndexMap([NotNull] IEnumerable<GdsEnum> gdsList)
    {
        var map = new Dictionary<GdsEnum, int>();
        // Starts after Group and Name, so the first Gds value gets column 3.
        var colIndex = 2;        
        foreach (var gds in gdsList)
            map[gds] = ++colIndex;
        return map;
    }
    
    /// <summary>
    /// Both placeholders format the same value; the time uses a dot instead of a colon.
    /// </summary>
    public static string GetFileName(DateTime exportTime)
        => "Export of statistics {0:yyyy-MM-dd} at {0:HH.mm}.xlsx".FormatWith(exportTime);
    
    /// <summary>
    /// Distinct non-Unknown values ordered by their text, which fixes the left-to-right order of
    /// the Gds columns.
    /// </summary>
    private static IList<GdsEnum> GetGdsList(IEnumerable<StatisticsExportItem> items)
        => items.Where(n => n.Gds != GdsEnum.Unknown).Select(n => n.Gds).Distinct().OrderBy(n => n.ToString()).ToList();
}
