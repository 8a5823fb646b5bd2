/*
 * Describes an export of unused-ticket data as a task bound to the UnusedTicketExportAction type.
 * It carries the requesting user's details, the selected ticket ids, filters, criteria and sort
 * settings. Each value is a public property tagged with a mapping attribute keyed by its own name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.Services.UnusedTickets.Data;

namespace EVDEFEN.Travel.Tasks;

/// <summary>
/// 未输出完票返回数据导出任务
/// </summary>
public class UnusedTicketExportTask : GdsTaskBase
{
    /// <summary>
    /// Binds the task to UnusedTicketExportAction through the base constructor and leaves every
    /// property at its default. The full constructor chains here through this(), so both ways of
    /// building the task bind the same action type.
    /// </summary>
    public UnusedTicketExportTask() : base(typeof(UnusedTicketExportAction))
    {
    }

    /// <summary>
    /// 未输出完票返回数据导出任务
    /// </summary>
    /// <param name="totalCount">总数</param>
    /// <param name="userName">用户名</param>
    /// <param name="userEmail">用户邮箱</param>
    /// <param name="userCulture">用户文化名称</param>
    /// <param name="unusedTicketIdList">未输出完票数据Id集合</param>
    /// <param name="filters">查询参数</param>
    /// <param name="criteria">三方查询查询参数</param>
    /// <param name="sortField">排序字段</param>
    /// <param name="isDescending">是否为降序</param>
    /// <param name="needSort">多航段是否需要排序</param>
    public UnusedTicketExportTask(int totalCount, string userName, string userEmail, string userCulture, IList<string> unusedTicketIdList, UnusedTicketFilters filters, IList<Tuple<string, string>> criteria, string sortField, bool isDescending, bool needSort) : this()
    {
        // Arguments are stored as given, with no null or range checks. The two lists and the
        // filters object are kept by reference, so later changes the caller makes to them show
        // through these properties.
        TotalCount = totalCount;
        UserName = userName;
        UserEmail = userEmail;
        UserCulture = userCulture;
        UnusedTicketIdList = unusedTicketIdList;
        Filters = filters;
        Criteria = criteria;
        SortField = sortField;
        IsDescending = isDescending;
        NeedSort = needSort;
    }

    /// <summary>
    /// Each mapping key comes from nameof, so renaming a property also renames its key.
    /// </summary>
    [TaskActionMapping(nameof(TotalCount))]
    public int TotalCount { get; set; }

    [TaskActionMapping(nameof(UserName))]
    public string UserName { get; set; }

    [TaskActionMapping(nameof(UserEmail))]
    public string UserEmail { get; set; }

    [TaskActionMapping(nameof(UserCulture))]
    public string UserCulture { get; set; }

    [TaskActionMapping(nameof(UnusedTicketIdList))]
    public IList<string> UnusedTicketIdList { get; set; }

    [TaskActionMapping(nameof(Filters))]
    public UnusedTicketFilters Filters { get; set; }

    [TaskActionMapping(nameof(Criteria))]
    public IList<Tuple<string, string>> Criteria { get; set; }

    [TaskActionMapping(nameof(SortField))]
    public string SortField { get; set; }

    [TaskActionMapping(nameof(IsDescending))]
    public bool IsDescending { get; set; }

    [TaskActionMapping(nameof(NeedSort))]
    public bool NeedSort { get; set; }

    /// <summary>
    /// Fixed text, the same for every instance whatever its parameters.
    /// </summary>
    public override string Description => "Unused ticket export";
}
