/*
 * Serves paged log-record searches. GetList turns caller criteria, given as name and value pairs,
 * into back-end parameters through CreateSearchParams, counts every match and then appends paging
 * and ordering to fetch one page. CreateSearchParams also yields the snapshot time, the upper time
 * bound of the query in back-office time, which GetList returns so callers can repeat the same
 * window. Both searches run inside one DataContext that GetList opens and disposes.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Services.Administration.Data;
using EVDEFEN.Web.Services.Helpers;

namespace EVDEFEN.Web.Services.Logs
{
    public static class LogService
    {
        // This regex tests for a valid GUID string.
        private static readonly Regex _contextIdRegex = new Regex(
                        "^\\s*([0-9a-f]{8}-[0-9a-f]{4}-[1-5][0-9a-f]{3}-[89ab][0-9a-f]{3}-[0-9a-f]{12})\\s*$",
                        RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Pages are numbered from 1. The out value snapshotTime is whatever CreateSearchParams
        /// settled on, whether or not a date criterion was given.
        /// </summary>
        public static IList<LogRecord> GetList(IList<Tuple<string, string>> searchCriteria, bool isDescending, int page, int pageSize, out int totalItems, out DateTime snapshotTime)
        {
            using (var context = DataContext.WebDataContext("Logs are requesting.", null))
            {
                var backendSearchCriteria = CreateSearchParams(searchCriteria, context, out snapshotTime);

                // The count runs before Top, Order and Offset are appended, so totalItems covers
                // every match and not just one page.
                totalItems = ObjectFabric.SearchIds(typeof(LogRecord), backendSearchCriteria, context, false).Count();

                backendSearchCriteria.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.Top));
                // Date is added before Id, so it is the first sort key given to the back end.
                backendSearchCriteria.Add(new BackendParameter("Date", isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order));
                backendSearchCriteria.Add(new BackendParameter("Id", isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order)); // ensure result records ordered by id.
                // Skips the earlier pages: page 3 with pageSize 50 gives an offset of 100, and
                // page 1 gives 0.
                backendSearchCriteria.Add(new BackendParameter(null, (page - 1) * pageSize, BackendParameterCompareEnum.Offset));

                // OfType drops any returned object that is not a LogRecord.
                var list = ObjectFabric.SearchObjects(typeof(LogRecord), backendSearchCriteria, context, false).OfType<LogRecord>().ToList();

                return list;
            }
        }

        private static List<BackendParameter> CreateSearchParams(IList<Tuple<string, string>> searchCriteria, DataContext context, out DateTime snapshotTime)
        {
            // This is the default upper bound. The enddate and snapshottime cases in the loop can
            // replace it, and the last assignment wins.
            snapshotTime = DateTime.UtcNow.ToBackOfficeTime();

            var backendSearchCriteria = new List<BackendParameter>();
            // Keys are matched case-insensitively here and in the switch, and with duplicate keys
            // only the first one counts for the compact filter.
            var server = searchCriteria.FirstOrDefault(n => n.Item1.ToLower() == "server");
            var process = searchCriteria.FirstOrDefault(n => n.Item1.ToLower() == "process");
            var processId = searchCriteria.FirstOrDefault(n => n.Item1.ToLower() == "processid");

            var processFilterIsCompact = server is not null && process is not null && processId is not null;
            // With all three parts known, Process is matched exactly as server:process:processId,
            // for example web1:svc:42, and the per-part cases below then add nothing.
            if (processFilterIsCompact)
            {
                backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Process), $"{server.Item2}:{process.Item2}:{processId.Item2}", BackendParameterCompareEnum.EQ));
            }

            foreach (var crit in searchCriteria)
            {
                switch (crit.Item1.ToLower())
                {
                    case "startdate":
                        // Criteria dates arrive in back-office time and are converted to UTC
                        // before they are compared with stored dates.
                        backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Date), crit.Item2.Parse<DateTime>().BackOfficeTimeToUtc(), BackendParameterCompareEnum.MoreThanEqual));
                        break;

                    case "enddate":
                        // Kept in back-office time so that the caller gets back the bound it
                        // supplied.
                        snapshotTime = crit.Item2.Parse<DateTime>();
                        backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Date), snapshotTime.BackOfficeTimeToUtc(), BackendParameterCompareEnum.LessThanEqual));
                        break;

                    case "periodtype":
                        // A snapshottime criterion anchors the period. Without one, the current
                        // time or an enddate seen earlier in the loop is used.
                        var snapshotTimeCrit = searchCriteria.FirstOrDefault(n => n.Item1.ToLower() == "snapshottime");

                        if (snapshotTimeCrit != null)
                            snapshotTime = snapshotTimeCrit.Item2.Parse<DateTime>();

                        var snapshotTimeUtc = snapshotTime.BackOfficeTimeToUtc();
                        // The window runs from the period's start time up to the snapshot, with
                        // both ends in UTC.
                        var startTime = DateRangeHelper.GetStartTime(crit.Item2, snapshotTimeUtc);

                        backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Date), startTime, BackendParameterCompareEnum.MoreThanEqual));
                        backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Date), snapshotTimeUtc, BackendParameterCompareEnum.LessThanEqual));
                        break;

                    case "server":
                        // Prefix match on the first colon-separated segment: web1 becomes
                        // web1%:%:%.
                        if (!processFilterIsCompact)
                            backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Process), crit.Item2 + "%:%:%", BackendParameterCompareEnum.Like));
                        break;

                    case "process":
                        // Prefix match on the middle segment: svc becomes %:svc%:%.
                        if(!processFilterIsCompact)
                            backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Process), "%:" + crit.Item2 + "%:%", BackendParameterCompareEnum.Like));
                        break;

                    case "processid":
                        // Exact match on the last segment: 42 becomes %:%:42.
                        if(!processFilterIsCompact)
                            backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Process), "%:%:" + crit.Item2, BackendParameterCompareEnum.Like));
                        break;

                    case "threadid":
                        backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.Thread), crit.Item2, BackendParameterCompareEnum.EQ));
                        break;

                    case "level":
                        // Find all Log Levels possible from the selected level. For example, for Warning level,
                        // find Warning + all levels more severe than that level.
                        var subsetLevels = new List<BackendParameter>();
                        // Values are walked in declaration order and each one is added before the
                        // check, so the matching level is included. A value that names no level
                        // adds every level.
                        foreach (LogLevelEnum level in Enum.GetValues(typeof(LogLevelEnum)))
                        {
                            string levelStr = level.ToString();
                            subsetLevels.Add(new BackendParameter(nameof(LogRecord.Level), level.ToString(), BackendParameterCompareEnum.EQ));
                            if (levelStr.EqualsIgnoreCase(crit.Item2))
                            {
                                break;
                            }
                        }

                        // The collected equality tests are ORed into a single condition.
                        backendSearchCriteria.Add(new BackendParameter(null, subsetLevels, BackendParameterCompareEnum.CombineOR));

                        break;

                    case "context":
                        // No wildcards are added here, so only wildcards inside the trimmed value
                        // itself widen the match.
                        backendSearchCriteria.Add(new BackendParameter(nameof(LogRecord.ContextId), crit.Item2.Trim(), BackendParameterCompareEnum.Like));
                        break;

                    case "snapshottime":
                        // already handled in 'periodtype'
                        break;

                    default:
                        // Any other key is used as the field name with a contains match, so key
                        // Message with value timeout becomes Message LIKE %timeout%.
                        backendSearchCriteria.Add(new BackendParameter(crit.Item1, "%" + crit.Item2 + "%", BackendParameterCompareEnum.Like));
                        break;
                }
            }

            return backendSearchCriteria;
        }
    }
}
