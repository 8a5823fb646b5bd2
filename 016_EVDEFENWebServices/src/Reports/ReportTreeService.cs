/*
 * Assembles the report browser's folder trees: generated report instances, templates, scheduled
 * configs and a virtual "Scheduled" tree grouped by report type. Virtual folders have no database
 * rows; their ids encode either a report id at or above 100,000,000 or a type slot at or above
 * 200,000,000. Paths through real folders are delegated to FolderTreeService, and root and
 * instance listings use SQL from ReportSqlCreator. Each item becomes a FolderTreeItem through a
 * creator callback. The callback is run concurrently, each call with its own DataContext. Items
 * that fail or are deleted become null and are dropped.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Services.Data;
using BrivoLio.Services.Folders;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Web.Services.Reports.Data;
using EVDEFEN.Web.Services.User;
using static BrivoLio.SqlHelper;
using static EVDEFEN.Reports.V2.ReportInstanceChangeReceiver;

namespace EVDEFEN.Web.Services.Reports
{
    public static class ReportTreeService
    {
        /// <summary>
        /// Report 42 maps to folder 100,000,042. Report ids must stay below 100,000,000 so they do
        /// not reach the type folder range.
        /// </summary>
        private const int VirtualReportInstanceFolderBaseId = 1_00_00_00_00;
        private const int VirtualReportTypeFolderBaseId = 2_00_00_00_00;

        public static bool IsVirtualReportTypeFolderId(int folderId) => folderId >= VirtualReportTypeFolderBaseId;

        /// <summary>
        /// Any id at or above 200,000,000 also satisfies this test, because the type range starts
        /// above the instance range.
        /// </summary>
        public static bool IsVirtualReportInstanceFolderId(int folderId) => folderId >= VirtualReportInstanceFolderBaseId;

        public static int GetVirtualReportInstanceFolderIdByReportId(int reportId) => VirtualReportInstanceFolderBaseId + reportId;

        public static async Task<PageItems<FolderTreeItem>> GetFolderInstanceTreeNodeListAsync(
            int folderId,
            PageParams pageParams,
            DataContext context,
            ILogger logger,
            CancellationToken ct)
        {
            var pageItems = new PageItems<FolderTreeItem>();

            // Virtual folder ids are turned back into a report id. Any other id, including 0 for
            // the root, goes through real FolderItem membership.
            var sql = IsVirtualReportInstanceFolderId(folderId)
                ? ReportSqlCreator.GetVirtualFolderInstanceIdList(GetReportIdByVirtualReportInstanceFolderId(folderId), pageParams)
                : ReportSqlCreator.GetFolderInstanceIdList(folderId, pageParams);

            // Item1 is the paged id query and Item2 the count query. TotalCount is therefore the
            // size of the whole filtered set, not the number of items on this page.
            var idList = SqlHelper.GetIdList(sql.Item1, typeof(ReportInstance), context);
            var instances = await SqlHelper.GetObjectsAsync<FolderTreeItem>(idList, InstanceItemCreatorAsync, logger, ct).ConfigureAwait(false);

            foreach (var instance in instances) pageItems.Items.Add(instance);
            pageItems.TotalCount = SqlHelper.GetCount(sql.Item2, typeof(ReportInstance), context);

            return pageItems;
        }

        private static async Task<FolderTreeItem> InstanceItemCreatorAsync(string id, DataContext context, CancellationToken ct)
        {
            var reportInstance = await ReportService.GetReportInstanceAsync(Guid.Parse(id), context, ct).ConfigureAwait(false);
            return ReportInstanceItem.Create(reportInstance, context);
        }

        /// <summary>
        ///     Check if any report instance with state change from querying state. 
        /// </summary>
        public static async Task<IList<ReportInstanceChanges>> CheckInstanceChanges(List<Guid> reportInstanceIdList, DateTime sinceUtc, CancellationToken ct)
        {
            List<ReportInstanceStatusChange> changes;

            try
            {
                // If the wait is cancelled or times out through cancellation, the result is an
                // empty list, not an exception.
                changes = await GetChangedIdsAsync(reportInstanceIdList, sinceUtc, GlobalSettings.BookingChangesMillisecondsTimeout, ct);
            }
            catch (OperationCanceledException)
            {
                changes = new List<ReportInstanceStatusChange>();
            }

            var changeBag = new ConcurrentDictionary<Guid, ReportInstanceChanges>();

            foreach (var change in changes)
            {
                // TryAdd keeps the first change recorded for an id. A later duplicate for the same
                // id is ignored here, but its task below rebuilds the same entry.
                changeBag.TryAdd(change.ChangedId, new ReportInstanceChanges(change.ChangedId, change.ChangeTime, change.NewState));
            }

            var tasks = changes.Select(async n =>
            {
                // Each concurrent load gets its own context, so the tasks share no DataContext.
                await using var context = DataContext.WebDataContext($"Report instance \"{n}\" is requesting.");
                // database could be not refilled with new instance state
                context.CacheUse = CacheUseHint.Ignored;
                var item = changeBag[n.ChangedId];
                item.Item = await InstanceItemCreatorAsync(n.ChangedId.ToString(), context, ct).ConfigureAwait(false);
            });

            await Task.WhenAll(tasks).ConfigureAwait(false);
            return changeBag.Values.ToList();
        }

        /// <summary>
        /// Builds Scheduled (200,000,000), then one folder per report type, then one virtual folder
        /// per config that has live instances. Child lists are sorted by name at both levels.
        /// </summary>
        public static FolderTreeNode CreateScheduledGeneratedReportFolder(DataContext context)
        {
            var typeList = ReportService.GetAllReportTypes().ToList();
            var newTypeCounter = 0;

            var typeFolderDictionary = new Dictionary<string, FolderTreeNode>();

            var generatedReportGroups = ReportSqlCreator.GetGeneratedReportGroups();

            var scheduledGeneratedReportGroups = GetScheduledGeneratedReportGroups(generatedReportGroups, context);

            foreach (var group in scheduledGeneratedReportGroups)
            {
                var virtualReportInstanceFolderId = GetVirtualReportInstanceFolderIdByReportId(group.ReportId);

                // Keeps the text after the last dot, so "A.B.SalesReport" gives "SalesReport". A
                // type with no dot stays whole, because LastIndexOf returns -1 and -1 + 1 is 0.
                var reportTypeName = group.ReportType?.Substring(group.ReportType.LastIndexOf('.') + 1);

                var reportNode = new FolderTreeNode(virtualReportInstanceFolderId)
                {
                    Name = group.ReportName ?? reportTypeName, 
                    IsPublic = true,
                    Created = group.Start,
                    CreatedBy = group.CreatedBy,
                    IsVirtual = true
                };

                // Type folders are keyed by the full ReportType string. Their Created and
                // CreatedBy come from the first group of that type met in the query results.
                if (!typeFolderDictionary.TryGetValue(group.ReportType, out var typeFolder))
                {
                    var existingTypeIndex = typeList.FindIndex(n => n.Value.EqualsIgnoreCase(reportTypeName));

                    if (existingTypeIndex == -1)
                    {
                        newTypeCounter++;
                    }

                    // A known type at index 3 gets 200,000,004. With 10 known types, the first
                    // unknown one gets 200,000,011 and the second 200,000,012, so known and new
                    // types never collide.
                    var typeFolderId = existingTypeIndex != -1 
                        ? VirtualReportTypeFolderBaseId + existingTypeIndex + 1 
                        : VirtualReportTypeFolderBaseId + typeList.Count + newTypeCounter;

                    var typeName = existingTypeIndex != -1 ? typeList[existingTypeIndex].Text : reportTypeName;

                    typeFolder = new FolderTreeNode(typeFolderId)
                    {
                        ParentId = VirtualReportTypeFolderBaseId, 
                        Name = typeName,
                        IsPublic = true,
                        Created = group.Start,
                        CreatedBy = group.CreatedBy,
                        IsVirtual = true
                    };

                    typeFolderDictionary.Add(group.ReportType, typeFolder);
                }

                reportNode.ParentId = typeFolder.Id;
                typeFolder.Folders.Add(reportNode);
            }

            foreach (var typeFolder in typeFolderDictionary.Values)
            {
                typeFolder.Folders = typeFolder.Folders.OrderBy(n => n.Name).ToList();
            }

            var scheduledRootFolder = new FolderTreeNode(VirtualReportTypeFolderBaseId)
            {
                ParentId = 0, 
                Name = "Scheduled",
                IsPublic = true,
                Created = DateTime.MinValue,
                IsVirtual = true
            };

            scheduledRootFolder.Folders.AddRange(typeFolderDictionary.Values.OrderBy(n => n.Name));

            return scheduledRootFolder;
        }

        private static IEnumerable<GeneratedReportGroup> GetScheduledGeneratedReportGroups(string sql, DataContext context)
        {
            var sw = Stopwatch.StartNew();

            try
            {
                var conn = DatabaseHelper.GetDbConnection(context);

                using var cmd = conn.Command(sql);
                using var reader = cmd.ExecuteReader();

                var list = new List<GeneratedReportGroup>();

                while (reader.Read())
                {
                    // The columns are read by position and must match the SELECT order in
                    // ReportSqlCreator.GetGeneratedReportGroups. Only name and creator are checked
                    // for NULL.
                    list.Add(new GeneratedReportGroup
                    {
                        ReportId = reader.GetInt32(0),
                        Count = reader.GetInt32(1),
                        ReportType = reader.GetString(2),
                        Start = reader.GetDateTime(3),
                        Finish = reader.GetDateTime(4),
                        ReportName = reader.IsDBNull(5) ? null : reader.GetString(5),
                        CreatedBy = reader.IsDBNull(6) ? null : reader.GetString(6)
                    });
                }

                return list;
            }
            catch (Exception ex)
            {
                // Any failure, including opening or reading, is rethrown with the elapsed
                // milliseconds and the SQL attached, and the original exception is kept as the
                // inner one.
                throw new Exception($"SqlHelper.GetScheduledGeneratedReportGroups failed (time={sw.ElapsedMilliseconds}, SQL=\"{sql}\").", ex);
            }
        }

        public static async Task<FolderTreeNode> GetTemplateTreeNodeAsync(int folderId, string search, string userName, DataContext context, ILogger logger, CancellationToken ct)
        {
            // Folder 0 is the template root, built from unfiled configs. Any other id is a real
            // ReportTemplate folder resolved by FolderTreeService with the same item creator.
            var rootFolderNode = folderId == 0
                ? await GetTemplateRootTreeNodeAsync(search, userName, context, logger, ct).ConfigureAwait(false)
                : await FolderTreeService.GetFolderTreeNodeAsync(context, FolderType.ReportTemplate, folderId, userName, TemplateCreatorAsync, logger, ct).ConfigureAwait(false);

            return rootFolderNode;
        }

        private static async Task<FolderTreeItem> TemplateCreatorAsync(string id, DataContext context, CancellationToken ct)
        {
            var config = await ReportService.GetSavedReportConfigAsync(id.Parse<long>(), context, ct).ConfigureAwait(false);
            // A deleted config yields null, which GetTreeNodeItemsAsync filters out.
            if (config.Deleted.HasValue) return null;

            return ReportTemplateItem.Create(config);
        }

        private static async Task<FolderTreeNode> GetTemplateRootTreeNodeAsync(string search, string userName, DataContext context, ILogger logger, CancellationToken ct)
        {
            var rootFolder = FolderTreeService.GetRootFolderTreeNode(FolderType.ReportTemplate, userName);
            var itemIdListSql = ReportSqlCreator.GetTemplateRootFolderIdList();
            var rootFolderItems = await GetTreeNodeItemsAsync(itemIdListSql, TemplateCreatorAsync, context, logger, ct).ConfigureAwait(false);
            rootFolder.Items = rootFolderItems.ToList();
            // The count is taken after failed and deleted items have been dropped, so it matches
            // Items.
            rootFolder.TotalItemCount = rootFolder.Items.Count;

            return rootFolder;
        }

        public static async Task<FolderTreeNode> GetScheduledTreeNodeAsync(int folderId, string search, string userName, DataContext context, ILogger logger, CancellationToken ct)
        {
            var rootFolderNode = folderId == 0
                ? await GetScheduledRootTreeNodeAsync(search, userName, context, logger, ct).ConfigureAwait(false)
                : await FolderTreeService.GetFolderTreeNodeAsync(context, FolderType.ScheduledReport, folderId, userName, ScheduledCreatorAsync, logger, ct).ConfigureAwait(false);

            return rootFolderNode;
        }

        private static async Task<FolderTreeNode> GetScheduledRootTreeNodeAsync(string search, string userName, DataContext context, ILogger logger, CancellationToken ct)
        {
            var rootFolder = FolderTreeService.GetRootFolderTreeNode(FolderType.ScheduledReport, userName);
            var itemIdListSql = ReportSqlCreator.GetScheduledRootFolderIdList();

            var rootFolderItems = await GetTreeNodeItemsAsync(itemIdListSql, ScheduledCreatorAsync, context, logger, ct).ConfigureAwait(false);
            rootFolder.Items = rootFolderItems.ToList();
            rootFolder.TotalItemCount = rootFolder.Items.Count;

            return rootFolder;
        }

        /// <summary>
        /// The current user comes from UserContext.Current, not from a parameter, and is passed on
        /// so the scheduled item can be built for that user.
        /// </summary>
        private static async Task<FolderTreeItem> ScheduledCreatorAsync(string id, DataContext context, CancellationToken ct)
        {
            var config = await ReportService.GetSavedReportConfigAsync(id.Parse<long>(), context, ct).ConfigureAwait(false);
            if (config.Deleted.HasValue) return null;

            var currentUserId = UserContext.Current.GetUserId();
            return await ReportScheduledItem.CreateAsync(config, currentUserId, context, ct).ConfigureAwait(false);
        }

        private static int GetReportIdByVirtualReportInstanceFolderId(int folderId)
        {
            if (folderId < VirtualReportInstanceFolderBaseId)
                throw new Exception($"{folderId} isn't virtual report instance folder Id.");

            // For example, 100,000,042 gives report id 42. Ids below the base are rejected.
            return folderId - VirtualReportInstanceFolderBaseId;
        }

        private static async Task<List<FolderTreeItem>> GetTreeNodeItemsAsync(
            string itemIdListSql,
            Func<string, DataContext, CancellationToken, Task<FolderTreeItem>> itemCreatorAsync,
            DataContext context, 
            ILogger logger, 
            CancellationToken ct)
        {
            var itemIdList = SqlHelper.GetIdList(itemIdListSql, typeof(ReportInstance), context);

            // The semaphore caps how many creators run at once, however many threads PLINQ uses to
            // start them.
            var parallelism = new SemaphoreSlim(Utils.GetDegreeOfParallelism(4));

            var tasks = itemIdList
                .AsParallel()
                .WithCancellation(ct)
                .Select(async itemId =>
                {
                    // A cancellation here throws before the inner catch, so it reaches the caller
                    // instead of being logged.
                    await parallelism.WaitAsync(ct).ConfigureAwait(false);

                    try
                    {
                        await using var internalContext = new DataContext();
                        try
                        {
                            return await itemCreatorAsync(itemId, internalContext, ct).ConfigureAwait(false);
                        }
                        catch (Exception ex)
                        {
                            // A failing item is logged and becomes null, so one bad item does not
                            // fail the whole listing.
                            logger.Error(ex, $"Unable to create folder tree item with Id \"{itemId}\".");
                            return null;
                        }
                    }
                    finally
                    {
                        parallelism.Release();
                    }
                })
                .ToList();

            await Task.WhenAll(tasks).ConfigureAwait(false);
            // WhenAll has already completed every task, so Result does not block. Nulls from
            // deleted or failing items are removed. PLINQ without AsOrdered does not keep the
            // order of the id list.
            return tasks.Select(n => n.Result).Where(n => n != null).ToList();
        }
    }
}
