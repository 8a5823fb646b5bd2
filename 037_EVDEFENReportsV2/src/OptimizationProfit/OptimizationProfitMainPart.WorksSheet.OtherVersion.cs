/*
 * Fills the "Works" worksheet with one formatted row per booking found by a stored report search.
 * Each row gets status colours, timing, office and city text, price totals, deltas and
 * change-history comments on its cells. GenerateEPPlusExcelDocumentPartAsync first rebuilds the
 * stored search, saving its current parameters when the stored filter differs. It then pages
 * through bookings 1000 at a time, matching each booking's primary instance to a row already
 * prepared in TableRows. Rows with no fare-update colour or no optimisation summaries are dropped
 * from TableRows during paging and deleted from the sheet afterwards, from the bottom up.
 * GetRebookCommentForBookingAsync is awaited once per change type: it appends that type's
 * cost-change history to a cell comment and returns the summed amount that the caller writes into
 * the row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Fenneren;

namespace EVDEFEN.Reports.V2.OptimizationProfit;

public partial class OptimizationProfitMainPart : ReportPartBase
{
    /// <summary>
    /// Writes every matched row on the existing sheet and removes rows that have nothing to show.
    /// At the end it sets the workbook to automatic calculation and to recalculate on load, and
    /// sets its keywords to "update". Rows already prepared in TableRows supply the row indexes,
    /// and ColumnsIndexesResolver supplies the column for each title key.
    /// </summary>
    public override async Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, CancellationToken ctx)
    {
        // Every cell written below is addressed on this sheet through the row indexes held by
        // TableRows.
        var worksheet = package.Workbook.Worksheets["Works"];

        #region Building query

        Search search;
        // The result is dereferenced below without a null check, so a ReportsSearch with this
        // SearchId must exist.
        var existedSearch = await context.Objects.FirstOrDefaultAsync<ReportsSearch>(new []{ new BackendParameter("Id", this.SearchId)}, ctx).ConfigureAwait(false);

        // When the table has rows, the date filters parsed from the table parameters seed the
        // search; otherwise it starts empty.
        if (Table != null && Table.TableRows != null && Table.TableRows.Any())
        {
            search = new Search(Search.ParseSearchDateFilters(Table.Parameters));
        }
        else
        {
            search = new Search();
        }

        // Restricts the search to bookings whose "finished" value is not null, sorted on that
        // field.
        search.AddParameter("finished", null, BackendParameterCompareEnum.NEQ);
        search.AddSortingOption(new BackendSortingSetting("finished", false));

        // The stored search is updated when it hasn't been checked yet and its filter JSON differs
        // from the search just built. In that case it is marked checked and saved, and a rebuilt
        // search with the passenger-count facts is pushed to it as its current parameters.
        if (!existedSearch.IsChecked && existedSearch.Filter != search.ToJson())
        {
            // The suppression scope lasts to the end of this block, so the save and the command
            // below run inside it.
            using var _ = context.NotificationSuppression();

            existedSearch.IsNew = false;
            existedSearch.IsChecked = true;
            await existedSearch.SaveAsync(context, true, ctx).ConfigureAwait(false);
            // Reloaded after saving, so the following command is executed on a freshly read copy
            // of the stored search.
            existedSearch = await context.Objects.FirstOrDefaultAsync<ReportsSearch>(new[] {new BackendParameter("Id", this.SearchId)}, ctx).ConfigureAwait(false);
            search = new Search(Search.ParseSearchDateFilters(Table.Parameters));
            search.AddParameter("finished", null, BackendParameterCompareEnum.NEQ);
            search.AddSortingOption(new BackendSortingSetting("finished", false));
            search.AddFact(FenneRenSearchFactNames.AdtCount);
            search.AddFact(FenneRenSearchFactNames.ChdCount);
            search.AddFact(FenneRenSearchFactNames.InfCount);

            await existedSearch
                .ExecuteArbitraryCommandAsync(
                    new FileCommand {Command = "AddCurrentParameters", Search = search}, ctx)
                .ConfigureAwait(false);
        }

        // Whatever parameters the stored search now holds replace the locally built search. Local
        // choices only take effect if they were pushed by the block above.
        var response =
            (FileCommandResponse) await existedSearch.ExecuteArbitraryCommandAsync(new FileCommand {Command = "GetCurrentParameters"}, ctx).ConfigureAwait(false);
        search = new Search(response.Search);

        // The "finished" ordering is replaced by four keys applied in this order. Id comes last
        // and breaks ties between bookings with equal timestamps, which keeps page boundaries
        // consistent between requests.
        search.RemoveSortingSetting("finished");
        search.AddSortingOption(new BackendSortingSetting("firststarted", true));
        search.AddSortingOption(new BackendSortingSetting("started", true));
        search.AddSortingOption(new BackendSortingSetting("sent", false));
        search.AddSortingOption(new BackendSortingSetting("id", true));

        // Asks for adult, child and infant counts with each booking.
        search.AddFact(FenneRenSearchFactNames.AdtCount);
        search.AddFact(FenneRenSearchFactNames.ChdCount);
        search.AddFact(FenneRenSearchFactNames.InfCount);

        // Loads the GdsBookingInstance children with each booking, so booking.PrimaryInstance and
        // its fields can be read below; parent properties are not loaded.
        search.LoadAllChildren(typeof(GdsBookingInstance));
        search.LoadParentProperties = false;

        #endregion

        #region Iterating bookings

        // Total is refreshed after every page request and drives the loop condition.
        long total = 0;
        int pageCount = 1000;
        int pageIndex = 0;
        // The culture is handed to the statistics formatter for each row.
        var cultureInfo = GlobalSettings.BackofficeCulture;
        // Shared across all pages, so each place found by IATA code is fetched once per report.
        List<Place> homeCitiesCache = new List<Place>();
        // Collects the sheet row indexes to delete after the loop.
        var removedRowIndexes = new List<int>();

        // The loop continues while pageCount * ++pageIndex < total. For a total of 2500, pages 0,
        // 1 and 2 are read: 1000 < 2500, 2000 < 2500, then 3000 < 2500 fails. The first page is
        // always requested, even when total is 0.
        do
        {
            // Cancellation is checked once per page, before that page is requested.
            ctx.ThrowIfCancellationRequested();

            // Bookings arrive as an async stream. The total comes from the static
            // LastSearchTotalCount, and a null count becomes 0, which ends paging after this page.
            var bookings = GdsBooking.SearchObjectsAsync(search, pageIndex, pageCount, context, false, ctx);
            total = GdsBooking.LastSearchTotalCount.GetValueOrDefault();

            await foreach (var booking in bookings)
            {
                var instance = booking.PrimaryInstance;

                // First throws when no row matches. Each returned booking's primary instance must
                // therefore already be the DataContext of a row in TableRows.
                var row = TableRows.First(x => x.DataContext == instance);

                #region Component statuses

                var statusWsfCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:Status:Wsf")];
                // A null fare-update status becomes the enum default before the colour lookup.
                var color = GetColor(instance.FareUpdateStatus.GetValueOrDefault());
                if (color != null)
                {
                    statusWsfCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    statusWsfCell.Style.Fill.BackgroundColor.SetColor(color.Value);
                    statusWsfCell.Value = instance.FareUpdateStatus.ToString();
                    statusWsfCell.Style.Font.Size = 7;
                    statusWsfCell.Style.Font.Bold = true;
                }
                else
                {
                    // The row is removed from the row list now and from the sheet once all
                    // pages are written.
                    TableRows.Remove(row);
                    // Deleting immediately would shift the indexes of rows still to be written on
                    // later pages, so only the index is recorded here.
                    removedRowIndexes.Add(row.RowIndex);
                    continue;
                }

                // The optimisation status cell uses the same styling. A null colour here just
                // leaves the cell unstyled and empty, and the row is kept.
                var statusOptiCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:Status:Opti")];

                color = GetColor(instance.OptStatus.GetValueOrDefault());
                if (color != null)
                {
                    statusOptiCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    statusOptiCell.Style.Fill.BackgroundColor.SetColor(color.Value);
                    statusOptiCell.Value = instance.OptStatus.ToString();
                    statusOptiCell.Style.Font.Size = 7;
                    statusOptiCell.Style.Font.Bold = true;
                }

                // The status column width only ever grows: the new width is the larger of the
                // current width and the one computed from this row's status texts.
                var p = worksheet.Column(ColumnsIndexesResolver.Get("Title:Status:Opti")).Width;

                List<string> statusComments = new List<string>();
                if (instance.FamilyProcessingStatus != null) statusComments.Add("СС: " + instance.FamilyProcessingStatus);
                if (instance.MembersCheckStatus != null) statusComments.Add("ПП: " + instance.MembersCheckStatus);

                // The width is the longest status text times 1.1, or 0 when there is none. For
                // "СС: Done" (8 characters) this gives 8.8. When the result exceeds 12, it is
                // recomputed as length times 0.8: a 20-character text gives 22, then 16.
                var l = (decimal) statusComments.DefaultIfEmpty("").Max(x => x.Length) * (decimal) 1.1;

                if (l > 12)
                {
                    // Max without DefaultIfEmpty is only reached when the result exceeded 12,
                    // which needs at least one status text.
                    l = statusComments.Max(x => x.Length) * (decimal) 0.8;
                }
                worksheet.Column(ColumnsIndexesResolver.Get("Title:Status:Opti")).Width = p > (double) l ? p : (double) l;

                // The family-processing status goes one column right of the optimisation status
                // column.
                if (instance.FamilyProcessingStatus != null)
                {
                    var cell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:Status:Opti") + 1];
                    cell.Style.Font.Size = 7;
                    cell.Style.Font.Bold = true;
                    cell.Value = "СС: " + instance.FamilyProcessingStatus;
                }

                // The members-check status goes two columns right of the optimisation status
                // column.
                if (instance.MembersCheckStatus != null)
                {
                    var cell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:Status:Opti") + 2];
                    cell.Style.Font.Size = 7;
                    cell.Style.Font.Bold = true;
                    cell.Value = "ПП: " + instance.MembersCheckStatus;
                }

                #endregion

                #region Other components

                var creationInterval = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:Booking:Creation")];
                creationInterval.Style.Font.Size = 8;
                creationInterval.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                // With no FirstStarted, the interval runs from Started to now. Otherwise it is
                // Started minus FirstStarted: a FirstStarted of 10:00 and Started of 10:30 gives
                // 30 minutes.
                creationInterval.Value = (booking.FirstStarted == default? DbDateTime.Now.Subtract(booking.Started) : booking.Started.Subtract(booking.FirstStarted)).ToCompactSmartString();

                var bookingCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:Booking:PNR")];

                bookingCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                bookingCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                bookingCell.Style.Font.Size = 8;
                bookingCell.Style.Font.Bold = true;
                // The PNR is written as a rich-text run carrying a hyperlink. The same link also
                // fills a javascript call that opens a 1024 by 600 window.
                _ = bookingCell.RichText.Add(booking.PNR).CreateHyperLink(
                     LinkProvider.GetLinkFor(LinkType.K_4, (DataObject) booking, 0, false),
                    $"javascript: openAddWindow('{LinkProvider.GetLinkFor(LinkType.K_4, (DataObject) booking, 0, false)}', '1024', '600')");

                var lastTouchCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:Booking:LastTouch")];
                // A true "manualupdate" start parameter paints this cell red. The same check
                // repeats for most cells of the row below.
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"])
                {
                    lastTouchCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    lastTouchCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                lastTouchCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                lastTouchCell.Style.Font.Size = 8;
                lastTouchCell.Style.Font.Bold = true;
                lastTouchCell.Value = booking.LastTouch.ToSmartString();

                var requestNumber = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:RNO")];
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"])
                {
                    requestNumber.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    requestNumber.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                requestNumber.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                requestNumber.Style.Font.Size = 8;
                requestNumber.Style.Font.Bold = true;
                requestNumber.Value = instance.RequestNumber;

                var homeCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:HomeCity")];
                if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                {
                    homeCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    homeCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                homeCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                homeCell.Style.Font.Size = 7;
                // The home office information is also kept in pccInfo for the alien-office lookup
                // and for the rebook comments further on.
                var pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, booking.HomePCC);
                // A city that isn't found is cached as null. A cached null can't be told apart
                // from a miss, so that code is looked up again on every row.
                var pccCity = homeCitiesCache.FirstOrDefault(x => x?.IATACode == pccInfo?.HomeCityCode);
                if (pccCity == null)
                {
                    pccCity = await Place.FindPlaceByIataCodeAsync(pccInfo?.HomeCityCode, context);
                    homeCitiesCache.Add(pccCity);
                }
                // The home cell shows "city code PCC" on its first line and the short city and
                // country name in a 6-point run beneath it.
                _ = homeCell.RichText.Add((pccInfo?.HomeCityCode ?? "") + " " + booking.HomePCC + "\n");
                var richText = homeCell.RichText.Add($"{pccCity?.ShortName} ({pccCity?.CountryName})");
                richText.FontName = homeCell.Style.Font.Name;
                richText.Size = 6;
                homeCell.Value = booking.HomePCC;

                var alienCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:AlienCity")];
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"])
                {
                    alienCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    alienCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                alienCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                alienCell.Style.Font.Size = 7;
                // The alien city cell is only filled when a best optimisation result exists and
                // the scheme's rebook PCC differs from the home PCC.
                var bestOptimization =
                    await optimserv.GetBestOptimizeResultWithOfficeIdAsync(instance.SchemeId, instance.Id, ctx)
                        .ConfigureAwait(false);
                if (bestOptimization != null)
                {
                    var summary = await optimserv.GetOptimizeResultSummaryAsync(bestOptimization?.SchemeId ?? Guid.Empty, bestOptimization?.InstanceId ?? Guid.Empty,
                            bestOptimization?.PointId ?? Guid.Empty, bestOptimization?.ResultId ?? Guid.Empty, ctx)
                        .ConfigureAwait(false);
                    // The result is tagged with whether every summary item succeeded; an empty
                    // summary counts as all succeeded.
                    await optimserv.TagResultAsync(bestOptimization, summary.All(x => x.Success), ctx);

                    var scheme =
                        await OptimizationScheme.FindAlsoDeletedAsync(instance.SchemeId, context, ctx)
                            .ConfigureAwait(false);

                    if (scheme != null)
                    {
                        var pcc = await scheme.GetRebookPccAsync(context, ctx).ConfigureAwait(false);
                        if (pcc != null && pcc != instance.HomePCC)
                        {
                            // pccInfo is overwritten here with the rebook office's information.
                            // The alienPcc passed to the rebook comment calls below is therefore
                            // the rebook office's PCC when this branch ran, and the home office's
                            // otherwise.
                            pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, pcc);
                            var alienCity = await Place.FindPlaceByIataCodeAsync(
                                    pccInfo?.HomeCityCode, context)
                                .ConfigureAwait(false);
                            _ = alienCell.RichText.Add((pccInfo?.HomeCityCode ?? "") + " " + (pcc ?? "n/a") + "\n");
                            var r = alienCell.RichText.Add(
                                $"{alienCity?.ShortName} ({alienCity?.CountryName})");
                            r.FontName = alienCell.Style.Font.Name;
                            r.Size = 6;
                            alienCell.Value = pcc ?? "n/a";
                        }
                    }
                }

                #endregion

                #region Optimizations durations and counts

                var summaries = await optimserv.GetSummariesForSchemeInstanceAsync(instance.SchemeId, instance.Id, 0, 2000).ConfigureAwait(false);
                var jsonSummaries = summaries.Select(x => x.GetSummary()).ToList();

                // A booking instance without any summaries takes the else branch and its row is
                // removed.
                if (jsonSummaries.Count > 0)
                {
                    var summaryOfficeCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:OfficeChange")];
                    if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"])
                    {
                        summaryOfficeCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        summaryOfficeCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }
                    var summaryFareCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:FareChange")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        summaryFareCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        summaryFareCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }
                    var summaryRoutingCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:RoutingChange")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        summaryRoutingCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        summaryRoutingCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }
                    var summaryRateCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:RateChange")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        summaryRateCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        summaryRateCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }
                    var summaryIterationsCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:IterationsCount")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        summaryIterationsCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        summaryIterationsCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }
                    var durationCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Totals:Opti:Duration")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        durationCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        durationCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    // Summaries are split by optimisation vector. The home searches are selected
                    // by their own flag, so they can overlap the other groups.
                    var officeTestRequests = jsonSummaries.Where(x => x.Vector == OptimizeVector.OfficeTest).ToArray();
                    var fareTestRequests = jsonSummaries.Where(x => x.Vector == OptimizeVector.FareTest).ToArray();
                    var homeSearches = jsonSummaries.Where(x => x.IsHomeSearch).ToArray();
                    var otherSearches = jsonSummaries.Where(x => x.Vector == OptimizeVector.Default).ToArray();
                    var runtimeSearches = jsonSummaries.Where(x => x.Vector == OptimizeVector.Runtime).ToArray();

                    // The first office result is the earliest successful, priced home search of
                    // the office-test vector.
                    var firstOfficeResult = homeSearches.Where(x=>x.Vector == OptimizeVector.OfficeTest)
                        .OrderBy(x => x.Started)
                        .FirstOrDefault(x => x.IsSuccess && x.TotalPrice != null)?.TotalPrice;
                    // The best office result is the lowest successful price, taking the earliest
                    // on a tie. Prices 100 at 9:00, 90 at 9:05 and 90 at 9:10 give the 90 from
                    // 9:05. When nothing qualifies, the filtered array is empty, so the Min inside
                    // the predicate is never evaluated.
                    var bestOfficeResult = officeTestRequests.OrderBy(x => x.Started)
                        .Where(x => x.IsSuccess && x.TotalPrice != null).ToArray()
                        .FirstOrDefault(x => x.TotalPrice == officeTestRequests.Where(y => y.IsSuccess && y.TotalPrice != null)
                            .Min(y => y.TotalPrice))?.TotalPrice;
                    // The fare-test first and best results are chosen the same way as the
                    // office-test ones.
                    var firstFareResult = homeSearches.Where(x => x.Vector == OptimizeVector.FareTest)
                        .OrderBy(x => x.Started)
                        .FirstOrDefault(x => x.IsSuccess && x.TotalPrice != null)?.TotalPrice;
                    var bestFareResult = fareTestRequests.OrderBy(x => x.Started)
                        .Where(x => x.IsSuccess && x.TotalPrice != null).ToArray()
                        .FirstOrDefault(x => x.TotalPrice == fareTestRequests.Where(y => y.IsSuccess && y.TotalPrice != null)
                            .Min(y => y.TotalPrice))?.TotalPrice;

                    // The sheet's starting price comes from the "totalprice" and "currency" start
                    // parameters. It is null when StartParameters is null or either key is null.
                    var firstSheetResult = instance.StartParameters != null ? instance.StartParameters["totalprice"] != null && instance.StartParameters["currency"] != null 
                        ? new OptimizeTotalPrice((decimal)instance.StartParameters["totalprice"], instance.StartParameters["currency"].ToString()) : null : null;
                    // Built from the "failpaths" start parameter with the same currency; it only
                    // feeds the share shown in the min and max cells.
                    var firstRouting = instance.StartParameters != null ? instance.StartParameters["failpaths"] != null && instance.StartParameters["currency"] != null
                        ? new OptimizeTotalPrice((decimal)instance.StartParameters["failpaths"], instance.StartParameters["currency"].ToString()) : null : null;

                    var optimizationCount = 0;
                    var requestsCount = 0;
                    var successRequestsCount = 0;
                    var committedCount = 0;
                    var secondStarted = false;
                    DateTime startTime = default;
                    DateTime endTime = default;
                    var fistTouchDone = false;

                    uint networkDowntimeRetryCount = 0;

                    using var requestsCommentBuilder = new BelbeRix.CommentBuilder();
                    // The committed price starts at zero in the instance currency or "RUB". That
                    // fallback differs from the currency chain on the next line.
                    var committedTotalPrice = new OptimizeTotalPrice(0, instance.CurrencyCode ?? "RUB"); ;
                    // The currency falls back from the instance currency to the "currency" start
                    // parameter, then the client's main currency, and finally "RUB" when all of
                    // those are empty.
                    var currency = instance.CurrencyCode ?? instance.StartParameters?["currency"]?.ToString() ?? ocsClient.Settings.MainCurrency;
                    if (string.IsNullOrEmpty(currency)) currency = "RUB";
                    // Minimum and maximum both start at the sheet's starting price, or at zero
                    // when it is missing.
                    var maximumPrice = firstSheetResult ?? new OptimizeTotalPrice(0, currency);
                    var minimumPrice = firstSheetResult ?? new OptimizeTotalPrice(0, currency);

                    string debugInfo = "";

                    // Every summary is counted and contributes to the start and end times. Only
                    // successful, priced summaries affect the minimum, maximum and committed
                    // price.
                    foreach (var request in jsonSummaries)
                    {
                        if (request.IsOptimized) ++optimizationCount;
                        ++requestsCount;
                        if (request.IsSuccess) ++successRequestsCount;
                        if (request.IsCommitted) ++committedCount;
                        if (request.IsTouched) fistTouchDone = true;
                        // Any request with failed paths resets the minimum to zero in its current
                        // currency.
                        if (request.FailPaths > 0) minimumPrice = new OptimizeTotalPrice(0, minimumPrice.Currency);

                        // The first request always sets startTime. Later requests replace it only
                        // when they started earlier and either succeeded or had failed paths.
                        // Requests at 10:00 (failed), 9:50 (success) and 9:40 (failed) give 9:50.
                        if ((!secondStarted || request.Started < startTime) && (request.IsSuccess || request.FailPaths > 0)) startTime = request.Started;
                        if (!secondStarted)
                        {
                            startTime = request.Started;
                            secondStarted = true;
                        }

                        // endTime is the latest Finished among all summaries.
                        if (request.Finished > endTime) endTime = request.Finished;

                        // A request counts as a retry when the user aborted it or its error text
                        // is one of the listed codes. Any count above zero changes the duration
                        // cell below.
                        if (request.AbortedByUser || request.ErrorText == "1061"
                                                  || request.ErrorText == "115"
                                                  || request.ErrorText == "1715"
                                                  || request.ErrorText == "2401"
                                                  || request.ErrorText == "112"
                                                  || request.ErrorText == "1040"
                                                  || request.ErrorText == "14")
                            networkDowntimeRetryCount++;

                        // Only the last monitoring-aware request's identifiers are kept for the
                        // results cell.
                        if (request.Monitoring.IsEcAware) debugInfo = $"[{request.ResultId}] {request.RouteId}-{request.RouteVariantId}";

                        if (!request.IsSuccess || request.TotalPrice == null) continue;

                        // The minimum is replaced by the current price while no touch has happened
                        // yet (for an untouched or optimised request), or whenever the price is
                        // below the current minimum.
                        if ((!request.IsTouched || request.IsOptimized) && !fistTouchDone || request.TotalPrice.Price < minimumPrice.Price)
                        {
                            minimumPrice = request.TotalPrice;
                        }

                        // The maximum is compared with the price type's own ordering.
                        if (request.TotalPrice > maximumPrice)
                        {
                            maximumPrice = request.TotalPrice;
                        }

                        // The last committed request wins. Its currency replaces the working
                        // currency, so every money cell formatted below uses it.
                        if (request.IsCommitted)
                        {
                            committedTotalPrice = request.TotalPrice;
                            currency = committedTotalPrice.Currency;
                        }
                    }

                    var startEstimations = GetFormattedGdsSearchesStatistics(officeTestRequests, fareTestRequests, homeSearches, otherSearches,
                        runtimeSearches, firstOfficeResult, bestOfficeResult, firstFareResult, bestFareResult, cultureInfo);

                    // An optimised instance with a recorded end shows end minus start. Otherwise
                    // the duration runs from the instance's start until now.
                    TimeSpan duration = instance.IsOptimized && endTime != default ? endTime.Subtract(startTime) : DbDateTime.Now.Subtract(instance.Started);

                    // Guid.Empty as the instance id makes the helper consider the booking's facts
                    // of all instances. This call and the email call both append to the office
                    // cell's comment.
                    var officeChangeComment =
                        await GetRebookCommentForBookingAsync(context, booking, instance.SchemeId, Guid.Empty,
                            instance.HomePCC, pccInfo?.PCC,
                            ChangeType.OfficeChange, currency, summaryOfficeCell, ctx).ConfigureAwait(false);

                    // The email and rate totals are each awaited before the next call starts, so
                    // the calls never write to the sheet at the same time.
                    double initialRebookOptimization = await GetRebookCommentForBookingAsync(context, booking, instance.SchemeId, instance.Id,
                        instance.HomePCC, pccInfo?.PCC,
                        ChangeType.Email, currency, summaryOfficeCell, ctx).ConfigureAwait(false);

                    // The rate total also covers all instances of the booking.
                    var rateChangeComment = await GetRebookCommentForBookingAsync(context, booking, instance.SchemeId, Guid.Empty,
                        instance.HomePCC, pccInfo?.PCC,
                        ChangeType.Rate, currency, summaryRateCell, ctx).ConfigureAwait(false);



                    // The fare total is limited to facts of this instance or facts with no
                    // instance.
                    var fareChangeComment =
                        await GetRebookCommentForBookingAsync(context, booking, instance.SchemeId, instance.Id,
                            instance.HomePCC, pccInfo?.PCC,
                            ChangeType.FareChange, currency, summaryFareCell, ctx).ConfigureAwait(false);

                    // The office cell shows the office and email totals added together. For
                    // example, 250 from office facts plus 100 from email rebooks gives 350,
                    // rounded for the currency.
                    summaryOfficeCell.Value = (officeChangeComment + initialRebookOptimization).ToString().RoundMoney(currency);
                    summaryOfficeCell.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(currency).ScreenSymbol}";
                    summaryFareCell.Value = fareChangeComment.ToString().RoundMoney(currency);
                    summaryFareCell.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(currency).ScreenSymbol}";
                    summaryRateCell.Value = rateChangeComment.ToString().RoundMoney(currency);
                    summaryRateCell.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(currency).ScreenSymbol}";
                    // Shows the negated "routingchange" start parameter with no decimals. The
                    // value is empty when there are no start parameters and null when the value
                    // isn't a boxed double.
                    summaryRoutingCell.Value = instance.StartParameters != null ? (-(instance.StartParameters["routingchange"] as double?))?.ToString("N0") : "";
                    summaryRoutingCell.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(currency).ScreenSymbol}";
                    // Written as "requests | optimised | successful | committed", for example "12
                    // | 3 | 9 | 1".
                    summaryIterationsCell.ValueFromString(requestsCount + " | " + optimizationCount + " | " + successRequestsCount + " | " + committedCount);

                    if (networkDowntimeRetryCount == 0)
                    {
                        // The format prints days, then hours, minutes and seconds: 1 hour 5
                        // minutes 30 seconds becomes "0.01:05:30".
                        durationCell.Value = duration.ToString(@"%d\.hh\:mm\:ss");
                    }
                    else
                    {
                        // With retries, the cell adds the instance's full span from FirstStarted
                        // to Finished and, in brackets, the retry count, and is painted red.
                        durationCell.Value = $"{duration.ToString(@"%d\.hh\:mm\:ss")} (общ {(instance.Finished - instance.FirstStarted):%d\\.hh\\:mm\\:ss}) [{networkDowntimeRetryCount}]";
                        durationCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        durationCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    // The fare and office totals are added to the comment builder, whose text
                    // fills the management comment cell.
                    requestsCommentBuilder.AppendComment("Кол-во изменений тарифов.", fareChangeComment)
                        .AppendComment("Кол-во изменений офиса.", officeChangeComment);

                    // A current total price is only written for instances of the Actual type.
                    if (instance.InstanceType == GdsBookingInstanceType.Actual)
                    {
                        var currentTotalPriceCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:CurrentTotalPrice")];
                        if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"])
                        {
                            currentTotalPriceCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                            currentTotalPriceCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        }

                        currentTotalPriceCell.ValueFromString(firstSheetResult?.ToString().RoundMoney(currency));
                        currentTotalPriceCell.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(currency).ScreenSymbol}";
                    }


                    var committedTotalPriceCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:CommittedTotalPrice")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        committedTotalPriceCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        committedTotalPriceCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }
                    committedTotalPriceCell.ValueFromString(committedTotalPrice.ToString().RoundMoney(currency));
                    committedTotalPriceCell.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(committedTotalPrice.Currency).ScreenSymbol}";

                    var absoluteDeltaCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:AbsoluteDelta")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        absoluteDeltaCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        absoluteDeltaCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    // The routing change is negated and taken as a percentage of the starting
                    // price. A routing change of 500 on a price of 10000 gives -5. Any null part
                    // makes the result null.
                    var routingDeltaPercent = ((instance.StartParameters != null ? (double?)instance.StartParameters["routingchange"] : null) * -1) / (double?)firstSheetResult?.Price;
                    routingDeltaPercent *= (double?) 100;

                    // Without a starting price, the delta is (minimum - maximum) * 1.1, which is 0
                    // when both stayed at zero. Otherwise it adds the committed-minus-start
                    // difference, the office, rate and fare totals and the routing percentage, and
                    // subtracts 10. Because fareChangeComment is a double, the conditional factor
                    // is 1. For example, 9000 - 10000 + 300 + 0 + 200 - 10 - 5 = -515. A null
                    // routing percentage makes the whole delta null, which is written as an empty
                    // string.
                    var absoluteDelta = firstSheetResult == null
                        ? (double?) (minimumPrice - maximumPrice) * 1.1
                        : ((double)
                            (committedTotalPrice - firstSheetResult) + (double)officeChangeComment +
                           rateChangeComment + (double)fareChangeComment -
                           (double)(fareChangeComment != null ? 1 : 0) *10
                           + routingDeltaPercent);

                    absoluteDeltaCell.ValueFromString(absoluteDelta.ToString());
                    absoluteDeltaCell.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(committedTotalPrice.Currency).ScreenSymbol}";

                    var percentualDeltaCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("DynamicTitleAndColumn:PercentualDelta")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        percentualDeltaCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        percentualDeltaCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    // Relative to the starting price: -515 on 10000 gives -5.15 after rounding to
                    // two places. The value is null without a starting price.
                    var percentualDelta = absoluteDelta / (double?)firstSheetResult?.Price * 100;

                    percentualDeltaCell.ValueFromString(((decimal?) percentualDelta)?.Round(2).ToString());

                    var roundTripStart = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Totals:Opti:Start")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        roundTripStart.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        roundTripStart.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    var roundTripResults = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Totals:Opti:Results")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        roundTripResults.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        roundTripResults.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    var roundTripMin = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Totals:Opti:Min")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        roundTripMin.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        roundTripMin.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    var roundTripMax = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Totals:Opti:Max")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        roundTripMax.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        roundTripMax.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    var roundTripCommit = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Totals:Opti:Committed")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        roundTripCommit.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        roundTripCommit.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    var requestsCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Management:Comment")];
                    if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"])
                    {
                        requestsCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                        requestsCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                    }

                    roundTripStart.Style.Font.Size = 7;
                    roundTripStart.Style.Font.Bold = false;
                    roundTripStart.Value = startTime.ToSmartString();

                    roundTripResults.Style.Font.Size = 7;
                    roundTripResults.Style.Font.Bold = false;
                    // The results cell holds the debug identifiers on the first line and the
                    // formatted search statistics below them.
                    roundTripResults.Value = debugInfo + "\n" + startEstimations;

                    roundTripMin.Style.Font.Size = 7;
                    roundTripMin.Style.Font.Bold = false;
                    // When the routing value is positive, a line is added with routing / (start +
                    // routing) * 100. A routing value of 500 with a start price of 9500 shows 5%.
                    roundTripMin.Value = minimumPrice + (firstRouting != null && firstRouting.Price > 0
                        ? $"\nМар-т: { firstRouting.Price / (firstSheetResult!.Price + firstRouting.Price) * 100 }%"
                        : "");
                    roundTripMin.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(minimumPrice.Currency).ScreenSymbol}";

                    roundTripMax.Style.Font.Size = 7;
                    roundTripMax.Style.Font.Bold = false;
                    roundTripMax.Value = maximumPrice + (firstRouting != null && firstRouting.Price > 0
                        ? $"\nМар-т: { firstRouting.Price / (firstSheetResult!.Price + firstRouting.Price) * 100 }%"
                        : "");

                    roundTripMax.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(maximumPrice.Currency).ScreenSymbol}";
                    // The max cell links to another booking view with the colour and type
                    // parameters given here, again through a javascript window call.
                    _ = roundTripMax.RichText.CreateHyperLink(LinkProvider.GetLinkFor(LinkType.K_3, (DataObject) booking, 0, false,
                        ("Parameters[color_id]", "3"), ("Parameters[type]", "All")),
                        $"javascript: openAddWindow('{LinkProvider.GetLinkFor(LinkType.K_3, (DataObject) booking, 0, false, ("Parameters[color_id]", "3"), ("Parameters[type]", "All"))}', '1024', '600')",
                        true);

                    roundTripCommit.Style.Font.Size = 7;
                    roundTripCommit.Style.Font.Bold = true;
                    roundTripCommit.Value = committedTotalPrice.ToString();

                    roundTripCommit.Style.Numberformat.Format = $@"[$-ru-RU,1049]#,##0.00\ {CurrenciesHelper.ParseCurrency(committedTotalPrice.Currency).ScreenSymbol}";

                    requestsCell.Style.Font.Size = 8;
                    requestsCell.Value = requestsCommentBuilder.ToString();
                }
                else
                {
                    // Rows without summaries are dropped the same way as rows without a
                    // fare-update colour.
                    TableRows.Remove(row);
                    removedRowIndexes.Add(row.RowIndex);
                    continue;
                }

                // Read from a property of the shared service after this row's service calls, for
                // the orange marking below.
                var canMoveFlags = optimserv.LastGdsCanMoveFlagsDTO;

                var npsiCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:CSD:NPSI")];
                // The red fill for all six flag cells keys on the NPSI cell's existing boolean
                // value, which is read before this row assigns it.
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"] && npsiCell.Value as bool? == true)
                {
                    npsiCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    npsiCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                npsiCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                npsiCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                npsiCell.Value = instance.NPSI.GetValueOrDefault();

                var nbsiCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:CSD:NBSI")];
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"] && npsiCell.Value as bool? == true)
                {
                    nbsiCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    nbsiCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                nbsiCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                nbsiCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                nbsiCell.Value = instance.NBSI.GetValueOrDefault();

                var nbifCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:CSD:NBIF")];
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"] && npsiCell.Value as bool? == true)
                {
                    nbifCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    nbifCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                nbifCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                nbifCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                nbifCell.Value = instance.NBIF.GetValueOrDefault();

                var nbrzCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:CSD:NBRZ")];
                if (instance.StartParameters != null && (bool)instance.StartParameters["manualupdate"] && npsiCell.Value as bool? == true)
                {
                    nbrzCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    nbrzCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                nbrzCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                nbrzCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                nbrzCell.Value = instance.NBRZ.GetValueOrDefault();

                var nfmsCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:CSD:NFMS")];
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"] && npsiCell.Value as bool? == true)
                {
                    nfmsCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    nfmsCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                nfmsCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                nfmsCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                nfmsCell.Value = instance.NFMS.GetValueOrDefault();

                var fclCell = worksheet.Cells[row.RowIndex, ColumnsIndexesResolver.Get("Title:CSD:FCL")];
                if (instance.StartParameters != null && (bool) instance.StartParameters["manualupdate"] && npsiCell.Value as bool? == true)
                {
                    fclCell.Style.Fill.BackgroundColor.SetColor(Color.Red);
                    fclCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                }
                fclCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                fclCell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                // The FCL cell shows "wsf" when the fare-not-in-current-currency flag is set, and
                // "s/t" otherwise.
                fclCell.Value = instance.FareNotInCurrentCurrencyFlag ? "wsf" : "s/t";

                #endregion

                #region GDS Canmove

                //for NPSI, NBSI, NBIF, NBRZ, NFMS, FCL
                var gdsFlags = new[]
                {
                    canMoveFlags.NPSI,
                    canMoveFlags.NBSI,
                    canMoveFlags.NBIF,
                    canMoveFlags.NBRZ,
                    canMoveFlags.NFMS,
                    true
                };

                // The flag list ends with a constant true, so any flag that is true turns orange.
                // A false flag turns orange when at least one can-move flag is false. Orange is
                // applied after the red fills, so it replaces red where both apply.
                if (gdsFlags.Any(x => x == instance.NPSI)) npsiCell.Style.Fill.BackgroundColor.SetColor(Color.Orange);
                if (gdsFlags.Any(x => x == instance.NBSI)) nbsiCell.Style.Fill.BackgroundColor.SetColor(Color.Orange);
                if (gdsFlags.Any(x => x == instance.NBIF)) nbifCell.Style.Fill.BackgroundColor.SetColor(Color.Orange);
                if (gdsFlags.Any(x => x == instance.NBRZ)) nbrzCell.Style.Fill.BackgroundColor.SetColor(Color.Orange);
                if (gdsFlags.Any(x => x == instance.NFMS)) nfmsCell.Style.Fill.BackgroundColor.SetColor(Color.Orange);
                if (instance.FareNotInCurrentCurrencyFlag) fclCell.Style.Fill.BackgroundColor.SetColor(Color.Orange);

                // The solid pattern is set on all six flag cells whichever fills were chosen
                // above.
                npsiCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                nbsiCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                nbifCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                nbrzCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                nfmsCell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                fclCell.Style.Fill.PatternType = ExcelFillStyle.Solid;

                #endregion
            }
        }
        while (pageCount * ++pageIndex < total);

        // Deleting from the highest index down keeps the lower indexes valid. With rows 5 and 8
        // removed, row 8 goes first, then row 5.
        foreach (var rowIndex in removedRowIndexes.OrderByDescending(x => x))
        {
            worksheet.DeleteRow(rowIndex);
        }

        #endregion


        package.Workbook.CalcMode = ExcelCalcMode.Auto;
        package.Workbook.CalculateAllOnLoad = true;
        package.Workbook.Properties.Keywords = "update";
    }

    /// <summary>
    /// Получение комментария к бронированию, который содержит информацию об изменениях, которые внесла система в оптимизируемое бронь.
    /// Сюда же суммируются изменения от актуального бронирования.
    /// </summary>
    /// <param name="context">Текущий контекст.</param>
    /// <param name="booking">Бронирование.</param>
    /// <param name="schemeId">Идентификатор схемы, по которой ведется оптимизация.</param>
    /// <param name="instanceId">Идентификатор попытки, по которой ведется оптимизация.</param>
    /// <param name="homePcc">PCC ПМ.</param>
    /// <param name="alienPcc">PCC, в котором выполняется бронирование с наилучшим тарифом.</param>
    /// <param name="type">Тип изменений, информацию о которых нужно включить в комментарий.</param>
    /// <param name="currency">Целевая валюта для приведение сумм изменений к единому виду.</param>
    /// <param name="cell">Отчетная ячейка.</param>
    /// <param name="ct">Токен контроля отмены операции.</param>
    /// <returns>Разница между первоначальной и оптимизированной ценами.</returns>
    private async Task<double> GetRebookCommentForBookingAsync(DataContext context, GdsBooking booking, Guid schemeId, Guid instanceId,
        string homePcc, string alienPcc, ChangeType type, string currency,
        ExcelRange cell, CancellationToken ct)
    {
        // Keys are change timestamps, so facts sharing a timestamp share one comment block. Each
        // value mixes strings, written as text runs, with true markers, each written as a line
        // break.
        var optFacts = new Dictionary<DateTime, List<object>>();

        // ret adds up decreases from the optimisation and email facts and subtracts the increases
        // of profit facts; it becomes the method's return value.
        var ret = 0d;

        var gds = await GdsBookingOptimizationData.GetCostsChangeFactsAsync(context, booking.Id, ct).ConfigureAwait(false);
        // With Guid.Empty every fact counts. Otherwise only facts with no instance id or with the
        // given one are kept.
        var allFacts = gds
            .Where(x => instanceId == Guid.Empty || x.InstanceId == null || x.InstanceId == instanceId)
            .ToList();

        if (booking.PNR == "Q7KG2G") System.Diagnostics.Debugger.Break();

        // Keeps facts of a system change type with a negative increase. OfficeChange also needs
        // the rebook PCC to equal the pricing PCC. Alien needs different PCCs, with the rebook PCC
        // equal to alienPcc. For every other type the list is empty.
        var gdsOptFacts = allFacts.Where(x => 
            _systemChangeTypes.Any(t => t == x.ChangeType) && (type == ChangeType.OfficeChange && x.RebookPcc == x.PricingPcc ||
            type == ChangeType.Alien && x.RebookPcc != x.PricingPcc && x.RebookPcc == alienPcc) && x.Increase < 0).ToList();

        if (gdsOptFacts.Any())
        {
            foreach (var fact in gdsOptFacts)
            {
                if (!optFacts.ContainsKey(fact.Changed)) optFacts[fact.Changed] = new List<object>();
                // A decrease is added as a positive amount: an increase of -250 adds 250.
                ret += Convert.ToDouble(-fact.Increase);

                optFacts[fact.Changed].Add(new MoneyValue(-fact.Increase, fact.Currency)
                                                           .ToMoneyString(MoneyStyles.ShortStyle));
                optFacts[fact.Changed].Add(true);

                // The fact's details supply per-passenger segments. Child and infant presence
                // decides whether adult fare bases get an "ADT:" prefix.
                var details = await fact.GetDetailsAsync(context, ct).ConfigureAwait(false);
                var cldExist = details.Any(x => PaxTypeHelper.NormalizePaxType(x.PaxType) == "CHD");
                var infExist = details.Any(x => PaxTypeHelper.NormalizePaxType(x.PaxType) == "INF");

                var segmentsInfo = new Dictionary<string, List<string>>();

                foreach (var detail in details.OrderBy(x => x.Index))
                {
                    foreach (var segInfo in detail.Segments.OrderBy(x => x.OldNumber))
                    {
                        // Segments whose fare basis and booking class are both unchanged are
                        // skipped.
                        if (segInfo.FromFarebasis == segInfo.ToFarebasis && segInfo.FromBookingClass == segInfo.ToBookingClass) continue;

                        string fareBasisChange = null;

                        // The flight number, departure time and booking class are padded so lines
                        // align in the monospaced comment font. "@PaxInfo" stays in the key as a
                        // placeholder.
                        var seg = $"{segInfo.NewNumber} {segInfo.CarrierCode}{segInfo.FlightNumber.PadLeft(4, ' ')} {segInfo.DepartureLocal.ToSmartString(GlobalSettings.BackofficeCulture).PadRight(16, ' ')} {segInfo.DepartureCode}{segInfo.ArrivalCode} {(segInfo.FromBookingClass != segInfo.ToBookingClass ? segInfo.FromBookingClass + "->" + segInfo.ToBookingClass : (segInfo.ToBookingClass ?? segInfo.FromBookingClass).PadRight(4, ' '))} @PaxInfo {segInfo.Status}";
                        // TryAdd keeps the first entry for a segment line, so several passenger
                        // types on the same segment share one list. Adult and child changes on one
                        // segment appear as "(ADT:Y->B, CHD:Y->BCH)".
                        segmentsInfo.TryAdd(seg, new List<string>());
                        if (segInfo.FromFarebasis != segInfo.ToFarebasis)
                        {
                            if (PaxTypeHelper.NormalizePaxType(detail.PaxType) == "ADT") fareBasisChange = (cldExist || infExist ? "ADT:" : "") + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                            else if (PaxTypeHelper.NormalizePaxType(detail.PaxType) == "CHD") fareBasisChange = "CHD:" + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                            if (PaxTypeHelper.NormalizePaxType(detail.PaxType) == "INF") fareBasisChange = "INF:" + segInfo.FromFarebasis + "->" + segInfo.ToFarebasis;
                        }

                        if (fareBasisChange != null)
                        {
                            segmentsInfo[seg].Add(fareBasisChange);
                        }
                        else
                        {
                            // When only the booking class changed, the current fare basis is
                            // listed, or the old one when no new one is set.
                            segmentsInfo[seg].Add(segInfo.ToFarebasis ?? segInfo.FromFarebasis);
                        }

                        fareBasisChange = null;
                    }

                }

                foreach (string segInfo in segmentsInfo.Keys)
                {
                    // The placeholder is replaced by the non-blank fare basis entries, joined in
                    // brackets.
                    optFacts[fact.Changed].Add(segInfo.Replace("@PaxInfo", "(" + string.Join(", " , segmentsInfo[segInfo].Where(x=> !string.IsNullOrWhiteSpace(x))) + ")"));
                    optFacts[fact.Changed].Add(true);
                }

                // An extra break separates each fact from the next in the same block.
                optFacts[fact.Changed].Add(true);
            }
        }

        if (type == ChangeType.Email)
        {
            // For the email type, rebook cost-change facts with a negative increase are added:
            // those of the whole booking for Guid.Empty, otherwise those of the given instance.
            var costsChangeFacts = (instanceId == Guid.Empty
                ? (await GdsBookingCostsChangeFact.FindAsync(context, booking.Id, ct)
                    .ConfigureAwait(false))
                : await GdsBookingCostsChangeFact.FindForInstanceAsync(context, booking.Id, instanceId, ct).ConfigureAwait(false))
                .Where(x => x.ChangeType == BookingCostsChangeTypeEnum.Rebook && x.Increase < 0).ToList();

            if (costsChangeFacts.Any())
            {
                foreach (var changeFact in costsChangeFacts)
                {
                    if (changeFact == null) continue;

                    if (!optFacts.ContainsKey(changeFact.Changed)) optFacts[changeFact.Changed] = new List<object>();
                    // The matched fact is the one nearest in time among facts dated less than 1500
                    // ms after the change or any time before it. Its increase is summed when one
                    // is found. The displayed amount is always the change fact's own.
                    var rebookFactFromChangeFact = allFacts.Where(x=>(x.Changed - changeFact.Changed).TotalMilliseconds < 1500).OrderBy(x => Math.Abs((x.Changed - changeFact.Changed).TotalMilliseconds)).FirstOrDefault();
                    ret += Convert.ToDouble((rebookFactFromChangeFact?.Increase ?? changeFact.Increase) * -1);
                    optFacts[changeFact.Changed].Add((new MoneyValue(changeFact.Increase * -1, changeFact.Currency)).ToMoneyString(MoneyStyles.ShortStyle));
                    optFacts[changeFact.Changed].Add(true);
                    // The reason appears on its own line, followed by a blank line.
                    optFacts[changeFact.Changed].Add(changeFact.Reason);
                    optFacts[changeFact.Changed].Add(true);
                    optFacts[changeFact.Changed].Add(true);
                }
            }
        }
        
        // A comment already on the cell is extended. Otherwise a new comment starts empty, and its
        // first run is removed so the text holds only the runs added below.
        var comment = cell.Comment;
        if (comment == null)
        {
            comment = cell.AddComment("", "Report generator");
            comment.RichText.RemoveAt(0);
        }

        // Blocks are written in time order. Adding stops once the text exceeds 25000 characters,
        // and the check runs before each block, so the last block written can go past that length.
        foreach (var fact in optFacts.OrderBy(x=>x.Key))
        {
            if(comment.RichText.Text.Length > 25000)
            {
                break;
            }

            // Each block starts with its timestamp in bold 8-point Courier New, in back-office
            // time.
            var mainRt = comment.RichText.Add((fact.Key.ToBackOfficeTime().ToSmartString(BrivoLio.Settings.GlobalSettings.BackofficeCulture) ?? ""));
            mainRt.FontName = "Courier New";
            mainRt.Bold = true;
            mainRt.Size = 8;


            // When optimisation facts exist and alienPcc differs from the home PCC, every block's
            // header gets the first fact's rebook PCC and its country.
            if (gdsOptFacts.Any() && !string.IsNullOrWhiteSpace(alienPcc) && homePcc != alienPcc)
            {
                var pcc = gdsOptFacts.FirstOrDefault()?.RebookPcc;
                var pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, booking.GdsType, pcc, false, ct).ConfigureAwait(false);
                var pccPlace = await Place.FindOrCreatePlaceByIataCodeAsync(pccInfo?.HomeCityCode, 'C', context, ct).ConfigureAwait(false);
                var rt = comment.RichText.Add($" ({pcc} - {pccPlace.CountryName})");
                rt.FontName = "Courier New";
                rt.Bold = false;
                rt.Size = 8;
            };
            comment.RichText.Add("\n");

            // Strings become plain 8-point runs and each true marker becomes a line break.
            foreach (var line in fact.Value)
            {
                if (line is bool)
                {
                    comment.RichText.Add("\n");
                }
                else
                {
                    var rt = comment.RichText.Add(line as string);
                    rt.FontName = "Courier New";
                    rt.Bold = false;
                    rt.Size = 8;
                }
            }
        }

        // For office, fare and rate types, the matching profit setting also pulls in cost-change
        // facts of the four listed change types. Facts must have a positive increase and, when an
        // instance id is given, belong to that instance or to none.
        if ((GDSCommonSettings.OfficeChangeIsSystemProfit && type == ChangeType.OfficeChange)
            || (GDSCommonSettings.FareChangeIsSystemProfit && type == ChangeType.FareChange)
            || (GDSCommonSettings.CurrencyRateChangeIsSystemProfit && type == ChangeType.Rate))
        {
            var searchParams = new List<BackendParameter>
            {
                new ("bookingid", booking.Id),
                new(null, new List<BackendParameter>
                {
                    new ("changetype", BookingCostsChangeTypeEnum.ReRated),
                    new ("changetype", BookingCostsChangeTypeEnum.ChangedWithoutRule),
                    new ("changetype", BookingCostsChangeTypeEnum.FareChanged),
                    new ("changetype", BookingCostsChangeTypeEnum.OfficeChanged)
                }, BackendParameterCompareEnum.In),
                new ("increase", 0, BackendParameterCompareEnum.Greater)
            };
            if (instanceId != Guid.Empty)
            {
                searchParams.Add(new BackendParameter(null, new List<BackendParameter>
                {
                    new ("InstanceId", instanceId),
                    new ("InstanceId", null)
                }, BackendParameterCompareEnum.In));
            }

            var officeChanges = (await ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParams, context, false, ct).ConfigureAwait(false)).ToArray();
            foreach (var changeFact in officeChanges)
            {
                var rt = comment.RichText.Add((changeFact.Changed.ToBackOfficeTime().ToSmartString(BrivoLio.Settings.GlobalSettings.BackofficeCulture) + "\n"));
                rt.FontName = "Courier New";
                rt.Bold = true;
                rt.Size = 8;
                rt = comment.RichText.Add((new MoneyValue(changeFact.Increase * -1, changeFact.Currency)).ToMoneyString(MoneyStyles.ShortStyle) + "\n");
                rt.FontName = "Courier New";
                rt.Bold = false;
                rt.Size = 8;
                rt = comment.RichText.Add(changeFact.Reason + "\n");
                rt.FontName = "Courier New";
                rt.Bold = false;
                rt.Size = 8;
                // These facts lower the total: an increase of 100 subtracts 100 from ret and is
                // shown as -100.
                ret += Convert.ToDouble(changeFact.Increase * -1);
                comment.RichText.Add("\n");
                comment.RichText.Add("\n");
            }
        }

        // A comment with nothing added still gets one empty run, so it never has zero runs.
        if (comment.RichText.Count == 0)
        {
            comment.RichText.Add("");
        }

        comment.AutoFit = true;

        // For example, office decreases of 250 and 100 and one profit fact of 50 return 300.
        return ret;
    }
}
