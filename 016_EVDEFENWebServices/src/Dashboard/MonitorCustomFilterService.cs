/*
 * Manages saved custom monitor filters kept in two stores: private filters in the current user's
 * settings, and shared (global) filters serialized as JSON in DashboardSettings. Each operation
 * loads both stores into one list sorted by name, finds a filter by CustomId, and checks that the
 * caller is its creator before changing it. It then writes the whole list back through SaveList,
 * which splits it again by the Global flag. Because of that split, changing a filter's Global flag
 * moves it to the other store on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;
namespace EVDEFEN.Web.Services.Dashboard;
//EVDEFEN.Web.Services.Dashboard.MonitorCustomFilterService
public static class MonitorCustomFilterService
{
    /// <summary>
    /// Fills display-only fields: global filters get their creator's full name from IUserService
    /// and are editable only by their creator, while local filters belong to the caller.
    /// </summary>
    public static IList<PriceOptimizerMonitorFilters> GetListView(string userName, string fullUserName, DataContext context)
    {
        using IServiceScope scope = ServiceActivator.GetScope();
        IUserService service = scope.ServiceProvider.GetService<IUserService>();
        IList<PriceOptimizerMonitorFilters> list = GetList(userName);
        List<string> globalCreators = (from n in list
                              where n.Global
                              select n.Creator).ToList();
        // Fetches the names for all global creators in one call; a creator missing from the result
        // keeps whatever CreatorFullName it already had.
        IDictionary<string, string> userNames = service.GetUserNames(globalCreators, context);
        foreach (PriceOptimizerMonitorFilters item in list)
        {
            if (item.Global)
            {
                if (userNames.TryGetValue(item.Creator, out var value))
                {
                    item.CreatorFullName = value;
                }
                item.Editable = item.Creator == userName;
            }
            else
            {
                item.CreatorFullName = fullUserName;
                item.Editable = true;
            }
        }
        return list;
    }

    public static PriceOptimizerMonitorFilters GetDetails(string filterId, string userName)
    {
        IList<PriceOptimizerMonitorFilters> filters = GetList(userName);
        return GetFilter(filterId, filters);
    }

    public static PriceOptimizerMonitorFilters Create(PriceOptimizerMonitorFilters filter, string name, string userName, string fullUserName)
    {
        // New filters get a fresh GUID as their id and always start private, so SaveList writes
        // them to the user's settings.
        filter.CustomId = Guid.NewGuid().ToString();
        filter.CustomName = name;
        filter.Creator = userName;
        filter.CreatorFullName = fullUserName;
        filter.Global = false;
        filter.Editable = true;
        IList<PriceOptimizerMonitorFilters> list = GetList(userName);
        list.Add(filter);
        SaveList(list);
        return filter;
    }

    public static void Update(string filterId, PriceOptimizerMonitorFilters filter, string userName)
    {
        IList<PriceOptimizerMonitorFilters> list = GetList(userName);
        int filterIndex = GetFilterIndex(filterId, list);
        if (list[filterIndex].Creator != userName)
        {
            throw new Exception(StringExtender.FormatWith("Unable to change \"{0}\" filter (filter owner is \"{1}\".)", list[filterIndex].CustomName, list[filterIndex].Creator));
        }
        // The incoming filter replaces the stored one, but its id, name, creator and scope are
        // copied from the stored entry, so Update changes only the remaining fields. Names and
        // scope change through Rename and ChangeScope.
        filter.CustomId = list[filterIndex].CustomId;
        filter.CustomName = list[filterIndex].CustomName;
        filter.Creator = list[filterIndex].Creator;
        filter.CreatorFullName = list[filterIndex].CreatorFullName;
        filter.Global = list[filterIndex].Global;
        filter.Editable = true;
        list[filterIndex] = filter;
        SaveList(list);
    }

    public static void Rename(string filterId, string newName, string userName)
    {
        IList<PriceOptimizerMonitorFilters> list = GetList(userName);
        PriceOptimizerMonitorFilters filter = GetFilter(filterId, list);
        if (filter.Creator != userName)
        {
            throw new Exception(StringExtender.FormatWith("Unable to rename \"{0}\" filter (filter owner is \"{1}\".)", filter.CustomName, filter.Creator));
        }
        filter.CustomName = newName;
        SaveList(list);
    }

    public static PriceOptimizerMonitorFilters ChangeScope(string filterId, bool global, string userName, string fullUserName)
    {
        IList<PriceOptimizerMonitorFilters> list = GetList(userName);
        PriceOptimizerMonitorFilters filter = GetFilter(filterId, list);
        if (filter.Creator != userName)
        {
            throw new Exception(StringExtender.FormatWith("Unable to change scope of \"{0}\" filter (filter owner is \"{1}\".)", filter.CustomName, filter.Creator));
        }
        // Setting Global to true makes SaveList move the filter from user settings to
        // DashboardSettings; setting it to false moves it back.
        filter.Global = global;
        filter.CreatorFullName = fullUserName;
        SaveList(list);
        return filter;
    }

    public static void Delete(string filterId, string userName)
    {
        IList<PriceOptimizerMonitorFilters> list = GetList(userName);
        PriceOptimizerMonitorFilters filter = GetFilter(filterId, list);
        if (filter.Creator != userName)
        {
            throw new Exception(StringExtender.FormatWith("Unable to delete \"{0}\" filter (filter owner is \"{1}\".)", filter.CustomName, filter.Creator));
        }
        list.Remove(filter);
        SaveList(list);
    }

    private static IList<PriceOptimizerMonitorFilters> GetList(string userName)
    {
        IList<PriceOptimizerMonitorFilters> localList = GetLocalList(userName);
        IList<PriceOptimizerMonitorFilters> globalList = GetGlobalList();
        // Union also drops entries that are equal under the type's equality, and the combined
        // result is sorted by CustomName.
        return localList.Union(globalList).OrderBy((PriceOptimizerMonitorFilters n) => n.CustomName).ToList();
    }

    private static void SaveList(IList<PriceOptimizerMonitorFilters> filters)
    {
        // The global part includes other users' filters read from DashboardSettings, so rewriting
        // the global store keeps them.
        List<PriceOptimizerMonitorFilters> filters2 = filters.Where((PriceOptimizerMonitorFilters n) => !n.Global).ToList();
        SaveLocalList(filters2);
        List<PriceOptimizerMonitorFilters> filters3 = filters.Where((PriceOptimizerMonitorFilters n) => n.Global).ToList();
        SaveGlobalList(filters3);
    }

    private static IList<PriceOptimizerMonitorFilters> GetLocalList(string userName)
    {
        // Filters with no Creator are assigned the given user, so ownership checks against
        // userName pass for that user's own private filters.
        IList<PriceOptimizerMonitorFilters> monitorFilterList = UserContext.Current.GetSettings().MonitorFilterList;
        foreach (PriceOptimizerMonitorFilters item in monitorFilterList)
        {
            if (StringExtender.IsEmpty(item.Creator))
            {
                item.Creator = userName;
            }
        }
        return monitorFilterList;
    }

    private static void SaveLocalList(IList<PriceOptimizerMonitorFilters> filters)
    {
        // Writes to the settings of the current user context, not of any user named by a
        // parameter.
        UserContext.Current.GetSettings().MonitorFilterList = filters;
    }

    private static IList<PriceOptimizerMonitorFilters> GetGlobalList()
    {
        string filters = DashboardSettings.Filters;
        // An empty setting means there are no global filters, matching SaveGlobalList, which
        // writes an empty string instead of an empty JSON array.
        IList<PriceOptimizerMonitorFilters> list = (StringExtender.IsEmpty(filters) ? new List<PriceOptimizerMonitorFilters>() : JsonHelper.JsonToObject<IList<PriceOptimizerMonitorFilters>>(filters));
        // Applies UserSettings.FixFilterVersion to each deserialized global filter before it is
        // used.
        list.ForEach(EVDEFEN.Web.Services.User.UserSettings.FixFilterVersion);
        return list;
    }

    private static void SaveGlobalList(IList<PriceOptimizerMonitorFilters> filters)
    {
        DashboardSettings.Filters = ((!filters.Any()) ? string.Empty : JsonHelper.ObjectToJson(filters));
    }

    private static PriceOptimizerMonitorFilters GetFilter(string filterId, IList<PriceOptimizerMonitorFilters> filters)
    {
        int filterIndex = GetFilterIndex(filterId, filters);
        return filters[filterIndex];
    }

    /// <summary>
    /// Linear search by CustomId where the first match wins; an unknown id throws
    /// ApplicationException, so callers fail before changing or saving anything.
    /// </summary>
    private static int GetFilterIndex(string filterId, IList<PriceOptimizerMonitorFilters> filters)
    {
        for (int i = 0; i < filters.Count; i++)
        {
            if (filters[i].CustomId == filterId)
            {
                return i;
            }
        }
        throw new ApplicationException(StringExtender.FormatWith("Unable to get custom monitor filter with Id \"{0}\".", filterId));
    }
}
