/*
 * Provides helpers around the current user's roles and user lists. GDS types are kept only when
 * the user holds the matching group role, and that filter also decides whether offices may be
 * edited. Full names are filled in bulk for any item type through IUserService. In a user list,
 * the current user can be moved to the top.
 */
using Microsoft.Extensions.DependencyInjection;

using System;
using System.Collections.Generic;
using System.Linq;

using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;

using EVDEFEN.Web.TravelAdmin.Services.Users;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Helpers;

public static class UserHelper
{
    /// <summary>
     /// Gets user GDS groups affordable to display on UI.
     /// </summary>
    public static IList<GdsEnum> GetUserGdsList(IList<GdsEnum> gdsTypes)
    {
        var gdsList = new List<GdsEnum>();
        // Each type is kept only if it is in the input and the user holds its role; output order
        // follows these checks, not the input, and Av1a, AvOne and Result1a all depend on
        // AllianceGroup.
        if (gdsTypes.Contains(GdsEnum.Sabre) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.SabreGroup)) gdsList.Add(GdsEnum.Sabre);
        if (gdsTypes.Contains(GdsEnum.Amadeus) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.AmadeusGroup)) gdsList.Add(GdsEnum.Amadeus);
        if (gdsTypes.Contains(GdsEnum.Galileo) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.GalileoGroup)) gdsList.Add(GdsEnum.Galileo);
        if (gdsTypes.Contains(GdsEnum.Worldspan) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.WorldspanGroup)) gdsList.Add(GdsEnum.Worldspan);
        if (gdsTypes.Contains(GdsEnum.Topas) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.TopasGroup)) gdsList.Add(GdsEnum.Topas);
        if (gdsTypes.Contains(GdsEnum.Av1a) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.AllianceGroup)) gdsList.Add(GdsEnum.Av1a);
        if (gdsTypes.Contains(GdsEnum.AvOne) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.AllianceGroup)) gdsList.Add(GdsEnum.AvOne);
        if (gdsTypes.Contains(GdsEnum.Result1a) && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.AllianceGroup)) gdsList.Add(GdsEnum.Result1a);
        return gdsList;
    }

    public static bool CanEditOffices()
    {
        // Editing offices needs at least one permitted GDS among PossibleGdsTypes plus the
        // Settings role.
        var gdsList = GetUserGdsList(GdsBackendBase.PossibleGdsTypes);
        return gdsList.Any() && User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.Settings);
    }

    public static void FillUserNames<T>(IEnumerable<T> list, Func<T, string> getUserName, Action<T, string> setFullName)
    {
        using var context = new DataContext();
        using var s = ServiceActivator.GetScope();
        var users = s.ServiceProvider.GetService<IUserService>();
        // Distinct user names are resolved in one service call; if the service returned a name
        // twice, ToDictionary would throw.
        var usernames = list.Select(n => getUserName(n)).Distinct().ToList();
        var fullNames = users!.GetUserFullNames(usernames, context).ToDictionary(n => n.userName, n => n.fullName);
        foreach (var item in list)
        {
            // Items whose user name has no full name are left unchanged.
            if (fullNames.TryGetValue(getUserName(item), out var fullName))
                setFullName(item, fullName);
        }
    }
    public static IList<ApplicationUser> ReorderToMoveCurrentOnTop(IList<ApplicationUser> users)
    {
        var currenUserName = User.UserContext.Current.UserName;
        var currentUser = users.FirstOrDefault(n => n.UserName.EqualsIgnoreCase(currenUserName));
        // If the current user is not in the list, the list comes back as given and unsorted.
        // Otherwise a new list is built: the other users sorted by full name, then e-mail, with
        // the current user inserted at index 0. The passed list is not modified.
        if (currentUser != null)
        {
            users = users.Where(n => !n.UserName.EqualsIgnoreCase(EVDEFEN.Web.Services.User.UserContext.Current.UserName))
                .OrderBy(n => n.GetFullName())
                .ThenBy(n => n.Email)
                .ToList();
            users.Insert(0, currentUser);
        }
        return users;
    }
}
