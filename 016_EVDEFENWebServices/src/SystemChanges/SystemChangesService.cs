/*
 * Reads the change journal in three ways: a fixed list of type filters, a paged and filtered list
 * of entries, and a single entry by id. GetListAsync turns the optional arguments into exact-match
 * filters and adds ordering and paging. It loads the page through ObjectFabric, wraps each entry
 * in a SystemChangeListItem and replaces logins with full names from IUserService. It then counts
 * the matches with the same filters but without paging. GetDetailsAsync loads and wraps one entry
 * without the name lookup.
 */
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Services.SystemChanges.Data;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Services.SystemChanges;

public static class SystemChangesService
{
    /// <summary>
    /// Upper bound on page size; larger requests are cut down to it, so 250 becomes 100.
    /// </summary>
    private const int MAX_SYSTEM_CHANGES_LIMIT = 100;
    // Public Methods (3)

    public static List<ListItem> GetTypeNames()
    {
        // Fixed list of six entries, built anew on each call so a caller may change it freely.
        List<ListItem> list =
        [
            new ListItem
            {
                Text = "Carrier",
                Value = "Carrier",
            },
            new ListItem
            {
                Text = "Carrier details",
                Value = "CarrierDetails",
            },
            new ListItem
            {
                Text = "Office",
                Value = "GdsOfficeInfo",
            },
            new ListItem
            {
                Text = "System setting",
                Value = "SysSetting",
            },
            new ListItem
            {
                Text = "Agency",
                Value = "TgAgency",
            },
            new ListItem
            {
                Text = "Web link",
                Value = "WebLink",
            },
        ];

        return list;
    }

    public static async Task<(SystemChangeListItem[] Items, long TotalCount)> GetListAsync(int page, int pageSize, string search,
        string userName, string typeName, DataContext context, CancellationToken ct)
    {
        if (pageSize > MAX_SYSTEM_CHANGES_LIMIT) pageSize = MAX_SYSTEM_CHANGES_LIMIT;

        List<BackendParameter> filterParams = [];

        // Each filter is added only when its argument has content, and every one matches exactly
        // (EQ), so search must equal a whole ObjectId rather than part of one.
        if (search.IsNotEmpty())
            filterParams.Add(new BackendParameter(nameof(ChangeJournal.ObjectId), search,
                BackendParameterCompareEnum.EQ));
        if (userName.IsNotEmpty())
            filterParams.Add(new BackendParameter(nameof(ChangeJournal.UserName), userName,
                BackendParameterCompareEnum.EQ));
        if (typeName.IsNotEmpty())
            filterParams.Add(new BackendParameter(nameof(ChangeJournal.TypeName), typeName,
                BackendParameterCompareEnum.EQ));

        // Ordering and paging go only into this list, and filterParams stays without them, so
        // GetTotalCount counts every matching entry. Example: page 3 with pageSize 20 gives Top 20
        // and Offset 40, newest EventTime first.
        List<BackendParameter> searchParams =
        [
            ..filterParams,
            new BackendParameter("EventTime", "DESC", BackendParameterCompareEnum.ORDER_BY),
            new BackendParameter(null, pageSize , BackendParameterCompareEnum.Top),
            new BackendParameter(null, ( (page-1) * pageSize) , BackendParameterCompareEnum.OFFSET)
        ];

        List<ChangeJournal> changes = await ObjectFabric
            .SearchObjectsAsync<ChangeJournal>(searchParams, context, false, ct)
            .ConfigureAwait(false);

        SystemChangeListItem[] listItems = changes.Select(n => new SystemChangeListItem(n, context)).ToArray();
        // Runs after wrapping, so each UserName on the page becomes a full name where the user
        // service knows the login and stays raw otherwise.
        AssignUserNames(listItems, context);
        long totalCount = GetTotalCount(filterParams, context);
        return (listItems, totalCount);
    }

    public static async Task<SystemChangeListItem> GetDetailsAsync(long systemChangeId, DataContext context, CancellationToken ct)
    {
        var change = await ObjectFabric.GetObjectAsync<ChangeJournal>(systemChangeId.ToString(), context, false, ct)
            .ConfigureAwait(false);
        // A missing entry raises an exception instead of returning null; unlike the list, the user
        // name is not resolved here.
        if (change is null)
            throw new Exception($"Unable to get system change with Id {systemChangeId}.");
        return new SystemChangeListItem(change, context);
    }

    // Private Methods (2)

    private static void AssignUserNames(SystemChangeListItem[] items, DataContext context)
    {
        // Empty names are dropped and duplicates removed, so each login is sent to the user
        // service once.
        List<string> userNames = items
            .Where(n => n.UserName.IsNotEmpty())
            .Select(n => n.UserName).Distinct().ToList();

        using IServiceScope scope = ServiceActivator.GetScope();
        IUserService userService = scope.ServiceProvider.GetService<IUserService>();
        IDictionary<string, string> dict = userService.GetUserNames(userNames, context);
        // Items whose login is absent from the returned dictionary keep their original UserName.
        foreach (SystemChangeListItem item in items)
            if (item.UserName.IsNotEmpty() &&
                dict.TryGetValue(item.UserName, out string? userFullName))
                item.UserName = userFullName;
    }

    private static long GetTotalCount(List<BackendParameter> filterParams, DataContext context)
    {
        return ObjectFabric.GetCount(typeof(ChangeJournal), filterParams, context);
    }
}
