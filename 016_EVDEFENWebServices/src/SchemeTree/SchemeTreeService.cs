/*
 * Builds the folder tree of workflow schemes shown to a user, then searches, sorts and pages what
 * it holds. Scheme rows loaded through ObjectFabric become SchemeTreeItemScheme versions. These
 * are grouped by scheme Guid into SchemeTreeItem entries that carry active-instance counts from a
 * direct SQL query, then narrowed by the filter and the search text. CreateTree places the entries
 * into the user's folders from SchemeFolderHelper, and CleanSchemeTree prunes what does not match.
 * The public entry points return that tree, or flatten it and page it with GetSchemes. The tree
 * and its items are changed in place by each step, so the steps depend on the order each entry
 * point calls them in.
 */
namespace EVDEFEN.Web.Services.SchemeTree
{
    using CsQuery.ExtensionMethods.Internal;

    using NodaTime;

    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Linq;

    using BrivoLio;
    using BrivoLio.Settings.Data;
    using BelbeRix;
    using EVDEFEN.Processor.WF;
    using InstanceStateEnum = EVDEFEN.Processor.WorkItemStateEnum;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.Extensions;
    using EVDEFEN.Travel.Processor.WF;
    using EVDEFEN.Travel.Services.Data;
    using EVDEFEN.Travel.Services.Schemes;
    using EVDEFEN.Travel.Services.Schemes.Data;
    using EVDEFEN.Web.Services.Helpers;
    using EVDEFEN.Web.Services.SchemeTree.Data;

    public static class SchemeTreeService
    {
        public static SchemeTreeFolder GetTreeWithoutSchemes(
            SchemeFilter filter,
            string search,
            string userName,
            DataContext context)
        {
            // fillFoundFolders is true, so a folder whose name matches the search is kept with its
            // whole subtree.
            var rootTreeFolder = GetTree(filter, search, userName, context, SchemeSearchMatch.All, true, true);
            // Every scheme gets the Id of the folder that holds it, so the folder stays known
            // after the tree is flattened or its schemes are dropped.
            AssignSchemeFolders(rootTreeFolder);
            rootTreeFolder.SortFolders();
            // The value is thrown away; the property is read while the schemes are still attached,
            // before ClearSchemes removes them on the next line.
            var _ = rootTreeFolder.ActiveReservationCount;
            rootTreeFolder.ClearSchemes();
            return rootTreeFolder;
        }

        /// <summary>
        /// Получаем список подходящих папок, элементов всех папок и количество подходящих элементов
        /// </summary>
        public static (IList<SearchSchemeTreeFolder> Folders, IList<SchemeTreeItem> Schemes, int SchemeCount) GetSearchTree(
            SchemeFilter filter,
            string search,
            string sort,
            string order,
            int offset,
            int limit,
            string userName,
            DataContext context)
        {
            // fillFoundFolders is false, so folders are pruned by
            // IsFolderMatchForSchemeListSearch, which also drops non-matching schemes inside
            // folders whose own name matches.
            var rootTreeFolder = GetTree(filter, search, userName, context, SchemeSearchMatch.All, false, true);
            AssignSchemeFolders(rootTreeFolder);
            // Folders are matched by name against the user's full folder list, not the pruned
            // tree, so a matching folder is returned even when it holds no matching scheme.
            var folders = CollectSearchFolders(search, userName);
            var schemes = CollectSearchSchemes(rootTreeFolder);
            // The total is taken before paging, so the caller gets the full match count alongside
            // one page of schemes.
            var schemeCount = schemes.Count;
            schemes = GetSchemes(schemes, sort, order, offset, limit);
            return (folders, schemes, schemeCount);
        }

        private static IList<SearchSchemeTreeFolder> CollectSearchFolders(string search, string userName)
        {
            // The match is a case-insensitive substring test on the folder name, and results are
            // ordered by name.
            return SchemeFolderHelper.GetList(userName).Where(n => n.Name.Contains(search.ToLower(), StringComparison.InvariantCultureIgnoreCase))
                .Select(n => new SearchSchemeTreeFolder { Id = n.Id, ParentId = n.ParentId, Name = n.Name })
                .OrderBy(n => n.Name)
                .ToList();
        }

        private static IList<SchemeTreeItem> CollectSearchSchemes(SchemeTreeFolder rootTreeFolder)
        {
            var result = new List<SchemeTreeItem>();
            CollectSearchSchemes(rootTreeFolder, result);
            return result;
        }

        /// <summary>
        /// Depth-first walk: a folder's own schemes are appended before those of its subfolders, so
        /// the result follows the tree order until GetSchemes re-sorts it.
        /// </summary>
        private static void CollectSearchSchemes(SchemeTreeFolder treeFolder, ICollection<SchemeTreeItem> schemes)
        {
            schemes.AddRange(treeFolder.Schemes);
            foreach (var subFolder in treeFolder.Folders)
            {
                CollectSearchSchemes(subFolder, schemes);
            }

        }

        /// <summary>
        /// Получаем список элементов папки и их общее количество
        /// </summary>
        public static (IList<SchemeTreeItem> Schemes, int SchemeCount) GetTreeSchemes(
            SchemeFilter filter,
            int? folderId,
            string sort,
            string order,
            int offset,
            int limit,
            string userName,
            DataContext context)
        {
            // An empty search skips ApplySearchCriteria, so only a non-empty filter can prune the
            // tree here.
            var rootTreeFolder = GetTree(filter, string.Empty, userName, context, SchemeSearchMatch.All, true, true);
            // A null folderId is looked up as 0.
            var treeFolder = rootTreeFolder.FindFolder(folderId ?? 0);
            // An unknown folder id gives an empty page and a count of 0 instead of an error.
            if (treeFolder == null) return (new List<SchemeTreeItem>(), 0);
            var schemeCount = treeFolder.Schemes.Count;
            var schemes = GetSchemes(treeFolder.Schemes, sort, order, offset, limit);
            return (schemes, schemeCount);
        }

        /// <summary>
        /// Получаем архивные схемы и их общее количество
        /// </summary>
        public static (IList<SchemeTreeItem> Schemes, int SchemeCount) GetArchivedTreeSchemes(
            string sort,
            string order,
            int offset,
            int limit,
            DataContext context)
        {
            // With an empty filter whose state is Archived, GetSchemeList keeps every state,
            // because Archived falls to the default branch of its switch.
            var schemeFilter = SchemeFilter.GetEmpty();
            schemeFilter.State = SchemeFilterState.Archived;
            // FilterSchemesOfTree is not applied here, so the period, priority and GDS conditions
            // play no part for archived schemes.
            var schemeInfoList = GetSchemeInfoList(schemeFilter, context, true);
            var schemeCount = schemeInfoList.Count;
            var schemes = GetSchemes(schemeInfoList, sort, order, offset, limit);
            return (schemes, schemeCount);
        }

        public static List<SchemeTreeItem> GetSchemes(IList<SchemeTreeItem> schemes, string sort, string order, int offset, int limit)
        {
            // Sorting builds new lists and leaves the caller's list unchanged.
            switch (sort)
            {
                case "modified":
                    // Only the exact text "ASC" sorts ascending; any other order value, null
                    // included, sorts descending.
                    schemes = order == "ASC"
                        ? schemes.OrderBy(n => n.Modified).ToList()
                        : schemes.OrderByDescending(n => n.Modified).ToList();
                    break;
                case "name":
                // Any sort key other than "modified", null included, sorts by name.
                default:
                    schemes = order == "ASC"
                        ? schemes.OrderBy(n => n.Actual != null ? n.Actual.Name : n.Draft.Name).ToList()
                        : schemes.OrderByDescending(n => n.Actual != null ? n.Actual.Name : n.Draft.Name).ToList();
                    break;
            }

            // For example, offset 20 and limit 10 return the 21st to 30th items; an offset past
            // the end returns an empty list.
            return schemes.Skip(offset).Take(limit).ToList();
        }

        private static void AssignSchemeFolders(SchemeTreeFolder treeFolder)
        {
            foreach (var scheme in treeFolder.Schemes)
            {
                scheme.FolderId = treeFolder.Id;
            }

            foreach (var subFolder in treeFolder.Folders)
            {
                AssignSchemeFolders(subFolder);
            }
        }

        public static SchemeTreeFolder GetTree(
            SchemeFilter filter,
            string search,
            string userName,
            DataContext context,
            SchemeSearchMatch schemeSearchMatch = SchemeSearchMatch.All,
            bool fillFoundFolders = true,
            bool notExcludeFromReports = true)
        {
            // The search flag is passed as searchArchived, so with a search the query asks for
            // archived schemes and without one for non-archived ones.
            var containsNameFilter = search.IsNotEmpty();
            var schemeInfoList = GetSchemeInfoList(filter, context, containsNameFilter);
            // Runs before the search is applied, so only schemes that pass the filter get search
            // flags.
            schemeInfoList = FilterSchemesOfTree(schemeInfoList, filter);
            if (search.IsNotEmpty())
            {
                ApplySearchCriteria(schemeInfoList, search, context, schemeSearchMatch);
            }

            var folders = SchemeFolderHelper.GetList(userName);
            var schemeTree = CreateTree(folders, schemeInfoList);
            // Pruning runs only when there is a search or a non-empty filter; otherwise every
            // folder is kept, empty ones included.
            if (search.IsNotEmpty() || !filter.Empty)
            {
                CleanSchemeTree(schemeTree, search, fillFoundFolders);
            }
            
            if (notExcludeFromReports)
            {
                // Only the Actual versions of the root's schemes and of its direct subfolders'
                // schemes get ExcludeFromReports reset; folders deeper down are not visited.
                if (schemeTree?.Folders != null)
                {
                    foreach (var folder in schemeTree.Folders.Where(f => f?.Schemes != null))
                    {
                        foreach (var scheme in folder.Schemes.Where(s => s?.Actual != null))
                        {
                            scheme.Actual.ExcludeFromReports = false;
                        }
                    }
                }

                if (schemeTree?.Schemes != null)
                {
                    foreach (var scheme in schemeTree.Schemes.Where(s => s?.Actual != null))
                    {
                        scheme.Actual.ExcludeFromReports = false;
                    }
                }
            }

            return schemeTree;
        }

        public static SchemeTreeFolder CreateSchemeTreeFolder(SchemeFolder folder)
        {
            // Copies the folder's own fields only; its subfolders and schemes are filled in later
            // by CreateTree.
            return new SchemeTreeFolder(folder.Id)
                {
                    ParentId = folder.ParentId,
                    Name = folder.Name,
                    IsPublic = folder.IsPublic,
                    Created = folder.Created,
                    CreatedBy = folder.CreatedBy,
                    Owner = folder.Owner
                };
        }

        public static SchemeTreeItem CreateSchemeTreeItem(Scheme scheme, DataContext context)
        {
            var schemeVersion = CreateSchemeTreeItemScheme(scheme);

            var schemeInfo = new SchemeTreeItem(schemeVersion);
            // Runs the full grouped count query and uses only the entry for this one scheme.
            CalculateActiveReservationCount(new List<SchemeTreeItem> { schemeInfo }, context);

            return schemeInfo;
        }

        private static SchemeTreeItemScheme CreateSchemeTreeItemScheme(Scheme scheme)
        {
            var schemeTreeItemScheme = new SchemeTreeItemScheme
                {
                    Guid = scheme.SchemeGuid,
                    Version = scheme.VersionNumber,
                    Name = scheme.Name,
                    Description = scheme.Description,
                    State = scheme.State,
                    QueuePriority = scheme.QueuePriority,
                    GdsType = scheme.GetGdsType(),
                    MainItemTypeName = scheme.GetMainItemTypeName(),
                    Created = scheme.Created,
                    CreatedBy = scheme.CreatedBy,
                    Modified = scheme.LastSave,
                    ModifiedBy = scheme.Author,
                    SchemeType = scheme.SchemeTypeName,
                    Archived = scheme.Archived == true,
                    ArchivedTime = scheme.ArchiveTime,
                    ArchivedBy = scheme.ArchivedBy,
                    ExcludeFromReports = scheme.DryRun || (scheme.SchemeType?.ExcludeFromReports == true),
                    DryRun = scheme.DryRun
                };

            // System-type schemes are never excluded by the global dry-run setting; other GDS
            // types are excluded when GdsActionStepBase reports a global dry run for that type.
            if (schemeTreeItemScheme.GdsType != GdsEnum.System && GdsActionStepBase.IsGlobalDryRun(schemeTreeItemScheme.GdsType))
            {
                schemeTreeItemScheme.ExcludeFromReports = true;
            }

            return schemeTreeItemScheme;
        }

        private static void CalculateActiveReservationCount(IList<SchemeTreeItem> schemeInfoList, DataContext context)
        {
            var stateDict = GetActiveReservationCount(context);
            foreach (var schemeInfo in schemeInfoList)
            {
                // Counts are keyed by the Guid text from the query, so the lookup uses
                // SchemeGuid.ToString().
                if (stateDict.TryGetValue(schemeInfo.SchemeGuid.ToString(), out var stateCount))
                {
                    schemeInfo.ActiveReservationCount = stateCount;
                }
                else if (schemeInfo.Actual != null)
                {
                    schemeInfo.ActiveReservationCount = 0;
                }
            }
        }

        private static Dictionary<string, int> GetActiveReservationCount(DataContext context)
        {
            var backend = ObjectFabric.DefaultDbBackend;
            var connection = backend.CreateConnectionForContext(context);
            // The length of a Guid in its default text form, 36 characters, is used to cut the
            // scheme Guid off the front of ParentId.
            var sqlGuidLength = Guid.Empty.ToString().Length;
            // AND binds tighter than OR in SQL, so an instance is counted if it is not Finished
            // and has a NextRun, or if it is Running or Suspended, whatever its NextRun.
            var sql =
                $@"select substring(ParentId from 1 for {sqlGuidLength}), count(*)
from SchemeInstance
where
	NextRun is not null and State != {(int)InstanceStateEnum.Finished} or
	State = {(int)InstanceStateEnum.Running} or
	State = {(int)InstanceStateEnum.Suspended}
group by substring(ParentId from 1 for {sqlGuidLength})";
            using var command = connection.Command(sql);
            var result = new Dictionary<string, int>();
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Add would throw on a repeated key, but the GROUP BY gives each prefix only once.
                result.Add(reader.GetString(0), reader.GetInt32(1));
            }

            return result;
        }

        private static SchemeTreeFolder CreateTree(IList<SchemeFolder> folders, IList<SchemeTreeItem> items)
        {
            var folderDict = new Dictionary<int, SchemeTreeFolder>();
            // Keys are upper-cased Guid texts, so a scheme listed in several folders is placed
            // only in the first folder processed, and any scheme listed nowhere goes to the root.
            var processedSchemeDict = new Dictionary<string, bool>();
            foreach (var folder in folders)
            {
                var schemeTreeFolder = CreateSchemeTreeFolder(folder);
                var folderItems = GetFolderItems(folder.Schemes, items, processedSchemeDict);
                schemeTreeFolder.Schemes.AddRange(folderItems);
                // Add throws if two folders share an Id.
                folderDict.Add(schemeTreeFolder.Id, schemeTreeFolder);
            }

            // Linking is a second pass so that every parent already exists in folderDict, whatever
            // order the list has.
            foreach (var folder in folders)
            {
                // A ParentId of 0 marks a top-level folder.
                if (folder.ParentId == 0) continue;
                if (folderDict.ContainsKey(folder.ParentId))
                {
                    folderDict[folder.ParentId].Folders.Add(folderDict[folder.Id]);
                }
                else
                {
                    // A folder whose parent is not in the user's list is promoted to the top level
                    // by resetting its ParentId, which lets the root query below pick it up.
                    folderDict[folder.Id].ParentId = 0;
                }
            }

            var rootTreeFolder = SchemeTreeFolder.GetRootFolder();
            // Top-level folders end up in dictionary order, which is the order of the input list.
            var rootSubfolders = folderDict.Values.Where(n => n.ParentId == 0).ToList();
            rootTreeFolder.Folders.AddRange(rootSubfolders);

            foreach (var item in items)
            {
                // Schemes that no folder claimed become direct children of the root.
                if (!processedSchemeDict.ContainsKey(item.SchemeGuid.ToString().ToUpper()))
                {
                    rootTreeFolder.Schemes.Add(item);
                }
            }

            return rootTreeFolder;
        }

        private static IEnumerable<SchemeTreeItem> GetFolderItems(IList<string> schemeGuidList, IList<SchemeTreeItem> items, IDictionary<string, bool> processedSchemeDict)
        {
            var folderItems = new List<SchemeTreeItem>();
            foreach (var schemeGuid in schemeGuidList)
            {
                // страховка на случай, если у нас окажется две папки с одним и тем же вложенным ID
                if (processedSchemeDict.ContainsKey(schemeGuid.ToUpper())) continue;
                // A linear, case-insensitive search; Guids in the folder that match no loaded
                // item, for example ones removed by the filter, are skipped.
                var item = items.FirstOrDefault(n => n.SchemeGuid.ToString().EqualsIgnoreCase(schemeGuid));
                if (item != null)
                {
                    folderItems.Add(item);
                    // The scheme is marked only when found, so a Guid a folder lists but that was
                    // not loaded can still be placed by a later folder.
                    processedSchemeDict[schemeGuid.ToUpper()] = true;
                }
            }

            return folderItems;
        }

        public static IList<SchemeTreeItem> GetSchemeInfoList(SchemeFilter filter, DataContext context, bool searchArchived)
        {
            var schemeVersionList = GetSchemeVersionInfoList(filter, context, searchArchived);
            var schemeInfoList = new List<SchemeTreeItem>();
            foreach (var schemeVersion in schemeVersionList)
            {
                // Versions are grouped by Guid with a linear search over the list built so far.
                var schemeInfo = schemeInfoList.FirstOrDefault(i => i.SchemeGuid == schemeVersion.Guid);
                if (schemeInfo == null)
                {
                    // The first version seen for a Guid creates the entry; the constructor decides
                    // whether it becomes Actual or Draft.
                    schemeInfo = new SchemeTreeItem(schemeVersion);
                    schemeInfoList.Add(schemeInfo);
                }
                else
                {
                    if (schemeVersion.State == SchemeStateEnum.Draft)
                    {
                        // When a scheme has several drafts, the last one read wins.
                        schemeInfo.Draft = schemeVersion;
                    }
                    else
                    {
                        // в принципе, в базе не должны встречаться одинаковые schemeGuid с одинаковыми schemeVersion
                        if (schemeInfo.Actual == null || schemeInfo.Actual.Version < schemeVersion.Version)
                        {
                            schemeInfo.Actual = schemeVersion;
                        }
                    }
                }
            }

            // Counts are attached after grouping so that each Guid is looked up once.
            CalculateActiveReservationCount(schemeInfoList, context);
            return schemeInfoList;
        }

        private static IEnumerable<SchemeTreeItemScheme> GetSchemeVersionInfoList(SchemeFilter filter, DataContext context, bool searchArchived)
        {
            var schemeList = GetSchemeList(filter, context, searchArchived);
            return schemeList.Select(CreateSchemeTreeItemScheme).ToList();
        }

        /// <summary>
        /// Every version (drafts included) of the schemes that are not deleted, archived or not as
        /// asked, of the filter's scheme types (all when none), whose state fits the filter's:
        /// drafts are always kept; Active and Enabled keep enabled versions, Activated keeps
        /// activated and enabled ones, any other state keeps all.
        /// </summary>
        private static List<Scheme> GetSchemeList(SchemeFilter filter, DataContext context, bool searchArchived)
        {
            // Deleted rows are always excluded; the Archived condition asks for archived rows when
            // searchArchived is true and for non-archived ones otherwise.
            var backendParameters = new List<BackendParameter>
            {
                new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ),
                new BackendParameter("Archived", true, searchArchived ? BackendParameterCompareEnum.EQ : BackendParameterCompareEnum.NEQ)
            };
            if (filter.SchemeTypes?.Count > 0)
            {
                // The per-type EQ conditions are nested under one CombineOR parameter with no
                // field name, so a scheme matches if its type equals any one of them.
                backendParameters.Add(new BackendParameter(null, filter.SchemeTypes.Select(schemeType =>
                    new BackendParameter("SchemeType", schemeType, BackendParameterCompareEnum.EQ)).ToList(), BackendParameterCompareEnum.CombineOR));
            }

            var schemeList = ObjectFabric.SearchObjects<Scheme>(backendParameters, context, false);
            return schemeList.Where(scheme => scheme.State == SchemeStateEnum.Draft || filter.State switch
            {
                SchemeFilterState.Active or SchemeFilterState.Enabled => scheme.State == SchemeStateEnum.Enabled,
                SchemeFilterState.Activated => scheme.State is SchemeStateEnum.Activated or SchemeStateEnum.Enabled,
                _ => true
            }).ToList();
        }

        private static IList<SchemeTreeItem> FilterSchemesOfTree(IList<SchemeTreeItem> schemeInfoList, SchemeFilter filter)
        {
            // An empty filter returns the same list instance unchanged.
            if (!filter.Empty)
            {
                var schemeList = schemeInfoList.Where(schemeInfo =>
                    IsSchemeInfoMatch(schemeInfo, filter)).ToList();
                return schemeList;
            }

            return schemeInfoList;
        }

        private static bool IsSchemeInfoMatch(SchemeTreeItem schemeInfo, SchemeFilter filter)
        {
            // The entry-level period check must pass first; the entry is then kept if its Actual
            // or its Draft meets the priority and GDS conditions.
            if (!MatchFilter(schemeInfo, filter)) return false;
            if (schemeInfo.Actual != null && MatchFilter(schemeInfo.Actual, filter)) return true;
            if (schemeInfo.Draft != null && MatchFilter(schemeInfo.Draft, filter)) return true;
            return false;
        }

        private static bool MatchFilter(SchemeTreeItem schemeInfo, SchemeFilter filter)
        {
            // Only the Modified period type with a set range restricts anything; every other
            // combination accepts the entry.
            if (filter.PeriodType != FilterSchemePeriodType.Modified || filter.PeriodTimeLimit.Type == DateRangeType.None) return true;
            var (dateTimeFrom, dateTimeTo) = GetPeriodDatesUtc(filter.PeriodTimeLimit);
            // The range is half-open: a time equal to dateTimeFrom passes, one equal to dateTimeTo
            // fails.
            if (schemeInfo.Modified < dateTimeFrom || schemeInfo.Modified >= dateTimeTo) return false;
            return true;

        }

        private static bool MatchFilter(SchemeTreeItemScheme schemeVersionInfo, SchemeFilter filter)
        {
            // A specific priority requires a queue priority with the same integer value; a version
            // with no queue priority fails.
            if (filter.Priority != FilterSchemePriority.Default &&
                (!schemeVersionInfo.QueuePriority.HasValue ||
                 (int)schemeVersionInfo.QueuePriority.Value != (int)filter.Priority))
            {
                return false;
            }

            // Selecting no GDS types, or every possible one, leaves GDS unrestricted; only a
            // partial selection is checked.
            if (filter.GDSTypes.Count > 0 && filter.GDSTypes.Count < GdsBackendBase.PossibleGdsTypes.Length)
            {
                if (!filter.GDSTypes.Contains(schemeVersionInfo.GdsType))
                {
                    return false;
                }
            }

            return true;
        }

        private static (DateTime dateTimeFrom, DateTime dateTimeTo) GetPeriodDatesUtc(DateRange period)
        {
            DateTime dateTimeFrom, dateTimeTo;
            // An exact-date range covers whole days: a StartDate of day 10 at 15:00 and an EndDate
            // of day 12 at 09:00 give day 10 00:00 up to, but not including, day 13 00:00.
            if (period.Type == DateRangeType.ExactDate)
            {
                dateTimeFrom = period.StartDate.Date;
                dateTimeTo = period.EndDate.AddDays(1).Date;
            }
            else
            {
                // Other range types keep their times exactly as given.
                dateTimeFrom = period.StartDate;
                dateTimeTo = period.EndDate;
            }

            // Both bounds are converted with BackOfficeTimeToUtc before they are compared with the
            // scheme times.
            dateTimeFrom = (dateTimeFrom).BackOfficeTimeToUtc();
            dateTimeTo = (dateTimeTo).BackOfficeTimeToUtc();
            return (dateTimeFrom, dateTimeTo);
        }

        private static IList<SchemeSearchSteps> SearchByStages(string search, DataContext context)
        {
            var searchResults = new Dictionary<string, SchemeSearchSteps>();
            var backend = ObjectFabric.DefaultDbBackend;
            var connection = backend.CreateConnectionForContext(context);
            var sql = SchemeSqlCreator.GetConditionStepSearchSql(search);
            // Condition steps and note steps are searched by two queries into one dictionary, so
            // hits from both merge under the same scheme version.
            AddSearchResults(connection, sql, search, searchResults, "Conditions");
            sql = SchemeSqlCreator.GetNoteStepSearchSql(search);
            AddSearchResults(connection, sql, search, searchResults, "Info");

            // Results are ordered by Guid and then by version.
            return searchResults.Select(n => n.Value).OrderBy(n => n.SchemeGuid).ThenBy(n => n.SchemeVersion).ToList();
        }

        private static void AddSearchResults(DbConnection connection, string sql, string search, IDictionary<string, SchemeSearchSteps> searchResults, string defaultStepTitle)
        {
            // The search text goes in through a bound parameter built by
            // SchemeSqlCreator.GetSearchPattern.
            using var command = connection.Command(sql).Parameter(SchemeSqlCreator.SearchParameterName, SchemeSqlCreator.GetSearchPattern(search));
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Columns are read by position: scheme Guid, version, step id and step title.
                var schemeGuid = reader.GetGuid(0);
                var schemeVersion = reader.GetInt32(1);
                var stepId = reader.GetString(2);
                var stepTitle = reader.GetString(3);
                // A step with an empty title is labelled with the default title given for its
                // query.
                if (stepTitle.IsEmpty()) stepTitle = defaultStepTitle;
                var key = GetSchemeVersionKey(schemeGuid, schemeVersion);
                // The first hit for a scheme version creates its entry, and later hits add further
                // steps to it.
                if (searchResults.ContainsKey(key))
                {
                    searchResults[key].Steps.Add(new SchemeSearchStep(stepId, stepTitle));
                }
                else
                {
                    searchResults.Add(key, new SchemeSearchSteps(schemeGuid, schemeVersion, stepId, stepTitle));
                }
            }
        }

        private static string GetSchemeVersionKey(Guid schemeGuid, int schemeVersion)
        {
            // For example, Guid G and version 4 give the key "G_4", so each version of a scheme is
            // kept apart.
            return schemeGuid + "_" + schemeVersion;
        }

        private static void ApplySearchCriteria(IEnumerable<SchemeTreeItem> schemeTreeItemList, string search, DataContext context, SchemeSearchMatch schemeSearchMatch)
        {
            // The step queries run only when step matching is asked for; otherwise no scheme can
            // get the Steps flag.
            var searchedSchemes = schemeSearchMatch.HasFlag(SchemeSearchMatch.Steps)
                ? SearchByStages(search, context)
                : new List<SchemeSearchSteps>();
            foreach (var schemeTreeItem in schemeTreeItemList)
            {
                // The Actual and Draft versions are matched on their own, so each carries its own
                // SearchMatch flags.
                if (schemeTreeItem.Actual != null)
                {
                    schemeTreeItem.Actual.SearchMatch = SearchMatch(schemeTreeItem.Actual, search, searchedSchemes, schemeSearchMatch);
                }

                if (schemeTreeItem.Draft != null)
                {
                    schemeTreeItem.Draft.SearchMatch = SearchMatch(schemeTreeItem.Draft, search, searchedSchemes, schemeSearchMatch);
                }
            }
        }

        private static SchemeSearchMatch SearchMatch(SchemeTreeItemScheme scheme, string search, IEnumerable<SchemeSearchSteps> searchedSchemes, SchemeSearchMatch schemeSearchMatch)
        {
            var searchMatch = SchemeSearchMatch.None;
            // The flags combine: a version whose name and description both match gets Name and
            // Description together.
            if (schemeSearchMatch.HasFlag(SchemeSearchMatch.Name) && scheme.Name.IsMatch(search)) searchMatch |= SchemeSearchMatch.Name;
            if (schemeSearchMatch.HasFlag(SchemeSearchMatch.Description) && scheme.Description.IsMatch(search)) searchMatch |= SchemeSearchMatch.Description;
            if (schemeSearchMatch.HasFlag(SchemeSearchMatch.Steps))
            {
                // A step hit must belong to the same Guid and the same version number, so steps
                // found in another version do not count.
                var schemeSteps = searchedSchemes.FirstOrDefault(n => n.SchemeGuid == scheme.Guid && n.SchemeVersion == scheme.Version && n.Steps.Any());
                if (schemeSteps != null)
                {
                    searchMatch |= SchemeSearchMatch.Steps;
                    // The matching steps are stored on the version so the caller can show where
                    // the text was found.
                    scheme.SearchSteps = schemeSteps.Steps;
                }
            }

            return searchMatch;
        }

        /// <summary>
        /// Убираем папки и схемы, не подходящие под условие поиска
        /// </summary>
        private static void CleanSchemeTree(SchemeTreeFolder rootFolder, string search, bool fillFoundFolders)
        {
            // Iterates backwards so that RemoveAt does not shift the folders still to be checked.
            for (var i = rootFolder.Folders.Count - 1; i >= 0; i--)
            {
                if (fillFoundFolders)
                {
                    if (!IsFolderMatch(rootFolder.Folders[i], search)) rootFolder.Folders.RemoveAt(i);
                }
                else
                {
                    if (!IsFolderMatchForSchemeListSearch(rootFolder.Folders[i], search)) rootFolder.Folders.RemoveAt(i);
                }
            }

            // Root schemes are pruned only for a non-empty search; a filter alone leaves them in
            // place.
            if (search.IsNotEmpty()) RemoveUnsearchSchemes(rootFolder.Schemes);
        }

        private static bool IsFolderMatch(SchemeTreeFolder treeFolder, string search)
        {
            // A folder whose name matches is kept whole, with none of its subfolders or schemes
            // pruned.
            if (treeFolder.Name.IsMatch(search)) return true;
            for (var i = treeFolder.Folders.Count - 1; i >= 0; i--)
            {
                // Subfolders are pruned first, so a folder survives if any descendant matched.
                if (!IsFolderMatch(treeFolder.Folders[i], search)) treeFolder.Folders.RemoveAt(i);
            }

            // With an empty search, any scheme keeps the folder; with a search, only a scheme
            // whose SearchMatch is set keeps it.
            if (treeFolder.Folders.Count == 0 &&
                !treeFolder.Schemes.Any(n => search.IsEmpty() || n.SearchMatch)) return false;
            // A folder kept for its contents loses its non-matching schemes.
            if (search.IsNotEmpty()) RemoveUnsearchSchemes(treeFolder.Schemes);
            return true;
        }

        private static bool IsFolderMatchForSchemeListSearch(SchemeTreeFolder treeFolder, string search)
        {
            for (var i = treeFolder.Folders.Count - 1; i >= 0; i--)
            {
                // Subfolders are still pruned with IsFolderMatch, so in nested folders a matching
                // name keeps the whole subtree.
                if (!IsFolderMatch(treeFolder.Folders[i], search)) treeFolder.Folders.RemoveAt(i);
            }
            // Unlike IsFolderMatch, non-matching schemes are removed even from a folder whose own
            // name matches.
            if (search.IsNotEmpty()) RemoveUnsearchSchemes(treeFolder.Schemes);
            return treeFolder.Name.IsMatch(search) || treeFolder.Folders.Count > 0 || treeFolder.Schemes.Any(n => search.IsEmpty() || n.SearchMatch);
        }

        private static void RemoveUnsearchSchemes(IList<SchemeTreeItem> schemes)
        {
            for (var i = schemes.Count - 1; i >= 0; i--)
            {
                if (!schemes[i].SearchMatch) schemes.RemoveAt(i);
            }
        }

        public static SchemeTreeFolder GetActivatedTree(
            string userName,
            DataContext context,
            string[] schemeTypes,
            GdsEnum[] gdsTypeList,
            string search)
        {
            // No filter cleaning or reservation counts are applied; the query and GDS list alone
            // choose the schemes.
            var schemeInfoList = GetSchemeInfoList(context, schemeTypes, gdsTypeList, search);
            // Folders are sorted by name before building, so top-level folders appear
            // alphabetically.
            var folders = SchemeFolderHelper.GetList(userName).OrderBy(n => n.Name).ToList();
            var schemeTree = CreateTree(folders, schemeInfoList);
            return schemeTree;
        }

        private static IList<SchemeTreeItem> GetSchemeInfoList(
            DataContext context,
            string[] schemeTypes,
            GdsEnum[] gdsTypeList,
            string search)
        {
            var backendParameters = new List<BackendParameter>
                {
                    new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ),
                    new BackendParameter("Archived", false, BackendParameterCompareEnum.ArchivedNotFalse),
                    new BackendParameter("State", SchemeStateEnum.Draft)
                };
            if (schemeTypes.Length > 0)
            {
                var schemeTypesBackendParams = schemeTypes.Select(schemeType =>
                    new BackendParameter("SchemeType", schemeType, BackendParameterCompareEnum.EQ)).ToList();
                backendParameters.Add(new BackendParameter(null, schemeTypesBackendParams, BackendParameterCompareEnum.CombineOR));
            }

            if (search.IsNotEmpty())
            {
                backendParameters.Add(new BackendParameter(
                    "Name",
                    $"%{search.ToLower().ToSqlLikeSafe()}%",
                    BackendParameterCompareEnum.ILIKE));
            }

            var schemeList = ObjectFabric.SearchObjects<Scheme>(backendParameters, context, false).ToList();
            var schemeVersionList = schemeList.Select(CreateSchemeTreeItemScheme).ToList();
            // GDS filtering happens in memory after loading, and an empty list keeps every GDS
            // type.
            if (gdsTypeList.Any()) schemeVersionList = schemeVersionList.Where(n => gdsTypeList.Contains(n.GdsType)).ToList();

            // Each scheme row becomes its own SchemeTreeItem, with no grouping by Guid, and the
            // items are ordered by name.
            return schemeVersionList.OrderBy(n => n.Name).Select(schemeTreeItemScheme =>
                new SchemeTreeItem(schemeTreeItemScheme)).ToList();
        }
    }
}
