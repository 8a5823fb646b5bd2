/*
 * Builds the PostgreSQL text that the report tree runs to list report templates, scheduled configs
 * and generated report instances. Folder membership lives in FolderItem rows whose ItemId holds
 * the report id as text, so every join compares against id::text. The instance queries come as
 * list-and-count pairs that share one WHERE fragment from CreateWhereStatement. The list query
 * adds the ORDER BY from CreateOrderByStatement plus limit and offset, so a page and its total
 * stay consistent.
 */
using BrivoLio;
using BrivoLio.Services.Data;
using BrivoLio.Services.Folders.Data;
using BelbeRix;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Web.Services.Reports;

public static class ReportSqlCreator
{
    /// <summary>
    /// Templates are configs with no BuildCron that no ReportTemplate FolderItem refers to. These
    /// are the items shown directly under the template root.
    /// </summary>
    private static readonly string TemplateRootFolder = $"select Id from SavedReportConfig src where Deleted is null and BuildCron is null and not exists (select * from FolderItem where FolderType = {(int)FolderType.ReportTemplate} and ItemId = src.id::text)";

    /// <summary>
    /// Same shape as the template query, but it selects configs that do have a BuildCron and are
    /// not filed in any ScheduledReport folder.
    /// </summary>
    private static readonly string ScheduledRootFolder = $"select Id from SavedReportConfig src where Deleted is null and BuildCron is not null and not exists (select * from FolderItem where FolderType = {(int)FolderType.ScheduledReport} and ItemId = src.id::text)";

    /// <summary>
    /// Doubled braces survive interpolation as {0}..{3}, and are filled later by
    /// InvariantFormatWith. FolderType is baked in once at type initialization. Only instances with
    /// no config, or with an unscheduled config, qualify. Instances of scheduled configs are listed
    /// through the virtual folders.
    /// </summary>
    private static readonly string SqlRootFolderItemListTemplate = $"SELECT ri.Id FROM ReportInstance ri " +
                                                                   $"WHERE (ri.ReportId is null or ri.ReportId in (select Id from SavedReportConfig where BuildCron is null)) AND NOT EXISTS (SELECT * FROM FolderItem WHERE FolderType = {(int)FolderType.Report} AND ItemId = ri.id::text) AND {{0}} AND Deleted is null " +
                                                                   $"ORDER BY {{1}} LIMIT {{2}} OFFSET {{3}}";

    /// <summary>
    /// Its WHERE clause must stay identical to the list template above, or the total count will not
    /// match the pages.
    /// </summary>
    private static readonly string SqlRootFolderItemCountTemplate = $"SELECT COUNT(*) FROM ReportInstance ri " +
                                                                    $"WHERE (ri.ReportId is null or ri.ReportId in (select Id from SavedReportConfig where BuildCron is null)) AND NOT EXISTS (SELECT * FROM FolderItem WHERE FolderType = {(int)FolderType.Report} AND ItemId = ri.id::text) AND {{0}} AND Deleted is null ";

    /// <summary>
    /// Placeholders are {0} folder id, {1} search filter, {2} order, {3} limit and {4} offset.
    /// </summary>
    private static readonly string SqlFolderItemListTemplate = $"select ri.Id from FolderItem fi " +
                                                               $"inner join ReportInstance ri on fi.ItemId = ri.id::text " +
                                                               $"where (ri.ReportId is null or ri.ReportId in (select Id from SavedReportConfig where BuildCron is null)) AND FolderType = {(int)FolderType.Report} and FolderId = {{0}} AND {{1}} AND Deleted is null " +
                                                               $"order by {{2}} limit {{3}} offset {{4}}";

    private static readonly string SqlFolderItemCountTemplate = $"select count(*) from FolderItem fi " +
                                                                $"inner join ReportInstance ri on fi.ItemId = ri.id::text " +
                                                                $"where (ri.ReportId is null or ri.ReportId in (select Id from SavedReportConfig where BuildCron is null)) AND FolderType = {(int)FolderType.Report} and FolderId = {{0}} AND {{1}} AND Deleted is null ";

    /// <summary>
    /// Lists every live instance of one saved config, identified by its ReportId. Folder membership
    /// plays no part here.
    /// </summary>
    private static readonly string SqlVirtualFolderItemListTemplate = "select ri.Id from ReportInstance ri where ReportId = {0} AND {1} AND Deleted is null order by {2} limit {3} offset {4}";

    private static readonly string SqlVirtualFolderItemCountTemplate = "select count(*) from ReportInstance ri where ReportId = {0} AND {1} AND Deleted is null";

    /// <summary>
    /// Groups live instances by config. The min() calls only pick the single value shared by every
    /// row of the group. The column order is read by position in
    /// ReportTreeService.GetScheduledGeneratedReportGroups, so reordering it breaks that reader.
    /// </summary>
    private const string GeneratedReportGroups = "select ri.ReportId, " +
                                                 "count(*), " +
                                                 "min(src.ReportType), " +
                                                 "min(ri.Created), " +
                                                 "max(ri.Created), " +
                                                 "Min(src.Name), " +
                                                 "MIN(src.CreatedBy) " +
                                                 "from ReportInstance ri " +
                                                 "join SavedReportConfig src on ri.ReportId = src.Id " +
                                                 "where ri.Deleted is null and ri.ReportId is not null group by ri.ReportId";

    public static string GetTemplateRootFolderIdList() => TemplateRootFolder;

    public static string GetScheduledRootFolderIdList() => ScheduledRootFolder;

    /// <summary>
    /// Returns (page id query, total count query) for a virtual folder. The caller passes the
    /// report id already decoded from the folder id.
    /// </summary>
    public static (string, string) GetVirtualFolderInstanceIdList(int reportId, PageParams pageParams)
    {
        var where = CreateWhereStatement(pageParams.Search);
        var orderBy = CreateOrderByStatement(pageParams.Sort, pageParams.IsDesc);

        var idListSql = SqlVirtualFolderItemListTemplate.InvariantFormatWith(reportId, where, orderBy, pageParams.Limit, pageParams.Offset);
        var countSql = SqlVirtualFolderItemCountTemplate.InvariantFormatWith(reportId, where);

        return (idListSql, countSql);
    }

    public static (string, string) GetFolderInstanceIdList(int folderId, PageParams pageParams)
    {
        var where = CreateWhereStatement(pageParams.Search);
        var orderBy = CreateOrderByStatement(pageParams.Sort, pageParams.IsDesc);

        string idListSql, countSql;

        // Folder id 0 stands for the root, which holds the instances absent from every Report
        // folder.
        if (folderId == 0)
        {
            idListSql = SqlRootFolderItemListTemplate.InvariantFormatWith(where, orderBy, pageParams.Limit, pageParams.Offset);
            countSql = SqlRootFolderItemCountTemplate.InvariantFormatWith(where);
        }
        else
        {
            idListSql = SqlFolderItemListTemplate.InvariantFormatWith(folderId, where, orderBy, pageParams.Limit, pageParams.Offset);
            countSql = SqlFolderItemCountTemplate.InvariantFormatWith(folderId, where);
        }

        return (idListSql, countSql);
    }

    private static string CreateOrderByStatement(string sort, bool isDesc)
    {
        // An unknown or null sort key falls back to Created. For "name", concat skips a null JSON
        // value, so either casing of the key sorts.
        var basicOrderBy = sort switch
        {
            "name" => "LOWER(concat((Config::json->>'Name')::text, (Config::json->>'name')::text))",
            "state" => "State",
            "created" => "Created",
            _ => "Created"
        };

        // For example, sort "state" with isDesc false gives "State ASC NULLS FIRST". In both
        // directions, nulls come on the side where the lowest values are.
        return isDesc ? $"{basicOrderBy} DESC NULLS LAST" : $"{basicOrderBy} ASC NULLS FIRST";
    }

    private static string CreateWhereStatement(string search)
    {
        search = search.SafeTrim();
        // Without a search term, the fragment is the literal "true", so the "AND {0}" in the
        // templates stays valid SQL. Otherwise it matches either JSON casing of the name key,
        // without regard to case.
        return search.IsEmpty()
            ? "true"
            : $"((Config::json->'Name')::text ILIKE '%{search.ToSafeLike()}%' OR (Config::json->'name')::text ILIKE '%{search.ToSafeLike()}%')";
    }

    public static string GetGeneratedReportGroups() => GeneratedReportGroups;
}
