/*
 * Builds the admin's menus for the user in UserContext.Current. The main menu and the grouped
 * settings menu keep only the items whose roles that user passes, in the order they are written.
 * The user menu and the booking addresses are the same for everyone. Item and Add make the role
 * check, and AddGroup drops refused items and any group left empty.
 */
using System.Collections.Generic;
using System.Globalization;
using Microsoft.AspNetCore.Mvc;
using BelbeRix;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Services.Navigation.Data;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Services.Navigation
{
    /// <summary>
    /// The menus of the admin's pages for the signed-in back-office user: each item is offered only
    /// to the roles that its page's controller admits (the same roles that pick the start page).
    /// </summary>
    public class NavigationService
    {
        public List<MenuItem> GetMainMenu(IUrlHelper url)
        {
            var items = new List<MenuItem>();
            // Each call checks its own role list through Add, so the order of these lines is the
            // order of the menu. A user who passes no list gets an empty menu.
            Add(items, "Monitor", url.Monitor(), "icon-monitor", ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.Manager);
            Add(items, "Dashboard", url.Dashboard(), "icon-dashboard", ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.Manager);
            Add(items, "Schemes", url.Schemes(), "icon-scheme", ApplicationUserRoleEnum.SchemeSetting_Read, ApplicationUserRoleEnum.Scheme_EditOnly, ApplicationUserRoleEnum.Scheme_View, ApplicationUserRoleEnum.Accountant);
            Add(items, "Statistics", url.Statistics(), "icon-statistics", ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.StatisticsViewer);
            Add(items, "Reports", url.Reports(), "icon-reports", ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.Manager, ApplicationUserRoleEnum.Accountant);
            Add(items, "Documents", url.DocumentsMain(), "icon-documents", ApplicationUserRoleEnum.Documents);
            Add(items, "Calendar", url.Calendar(), "icon-calendar", ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.Manager);
            Add(items, "Journal", url.Journal(), "icon-journal", ApplicationUserRoleEnum.Administrator);
            Add(items, "Radar", url.FlightRadar(), "icon-radar", ApplicationUserRoleEnum.Administrator, ApplicationUserRoleEnum.Manager);
            return items;
        }

        public List<MenuGroup> GetSettingsMenuGrouped(IUrlHelper url)
        {
            var groups = new List<MenuGroup>();
            // Item returns null for a refused entry and AddGroup filters those out. If IsInRoles
            // passed only for UserManager, the result would be a single Administration group
            // holding Users alone, with no Processing or Dictionaries group.
            AddGroup(groups, "Processing", Item("Variables", url.Variables(), ApplicationUserRoleEnum.SchemeSetting_Read), Item("Templates", url.Templates(), ApplicationUserRoleEnum.SettingsViewer));
            AddGroup(groups, "Dictionaries", Item("Carriers", url.Carriers(), ApplicationUserRoleEnum.SettingsViewer), Item("Places", url.Places(), ApplicationUserRoleEnum.SettingsViewer), Item("Countries", url.Countries(), ApplicationUserRoleEnum.SettingsViewer), Item("Translations", url.Translations(), ApplicationUserRoleEnum.Administrator));
            AddGroup(groups, "Administration", Item("Users", url.Users(), ApplicationUserRoleEnum.UserManager), Item("Reports", url.ReportSettings(), ApplicationUserRoleEnum.Administrator), Item("Support", url.SupportSettings(), ApplicationUserRoleEnum.SupportManager), Item("Settings", url.Settings(), ApplicationUserRoleEnum.SettingsViewer));
            return groups;
        }

        public List<MenuItem> GetUserMenu(IUrlHelper url)
        {
            // No role check here: every signed-in user gets their settings, a separator, then log
            // out, in that order.
            return new List<MenuItem>
            {
                new() { Title = "My settings", Url = url.MySettings(), Icon = "icon-user" },
                new() { IsSeparator = true },
                new() { Title = "Log out", Url = url.Logout(), Icon = "icon-logout" },
            };
        }

        /// <summary>
        /// The addresses of the booking API's sections, in the current culture; the client adds the booking's id.
        /// </summary>
        public BookingAPIUrls GetBookingUrls()
        {
            // IfEmpty supplies en-GB when the culture name is empty, as for the invariant culture;
            // under de-DE the client address becomes "/de-DE/booking-api/client".
            var root = $"/{CultureInfo.CurrentUICulture.Name.IfEmpty("en-GB")}/booking-api";
            return new BookingAPIUrls
            {
                Client = root + "/client", Remarks = root + "/remarks", Trip = root + "/trip", Tickets = root + "/tickets",
                Info = root + "/info", Other = root + "/other", Emails = root + "/emails",
            };
        }

        /// <summary>
        /// Returns null rather than an item when the user fails the roles, leaving AddGroup to
        /// filter it out.
        /// </summary>
        private static MenuItem Item(string title, string url, params ApplicationUserRoleEnum[] roles)
            => UserContext.Current.IsInRoles(roles) ? new MenuItem { Title = title, Url = url } : null;

        private static void Add(List<MenuItem> items, string title, string url, string icon, params ApplicationUserRoleEnum[] roles)
        {
            if (UserContext.Current.IsInRoles(roles))
                items.Add(new MenuItem { Title = title, Url = url, Icon = icon });
        }

        /// <summary>
        /// Copies the non-null items in order and adds the group only if at least one remains, so
        /// the settings menu never shows a heading with nothing under it.
        /// </summary>
        private static void AddGroup(List<MenuGroup> groups, string name, params MenuItem[] items)
        {
            var group = new MenuGroup { GroupName = name };
            group.Items.AddRange(System.Linq.Enumerable.Where(items, n => n != null));
            if (group.Items.Count > 0)
                groups.Add(group);
        }
    }
}
